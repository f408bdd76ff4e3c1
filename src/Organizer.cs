/*
 * Runs the gameplay side of a level: it resets shared static state on load, pauses the game and
 * its music, counts down a timed armour power-up, plays the level-up and achievement banners with
 * iTween, and recycles pooled explosion and small-UFO objects. Most game state lives in public
 * static fields, so other scripts read and write it directly without a reference to this
 * component. Awake must run first, because it allocates the shot arrays, collects the explosion
 * pool and resets the statics that persist from earlier scene loads. The coroutines each hold a
 * flag while they wait, so overlapping calls can tell a wait is already in progress.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public partial class Organizer : MonoBehaviour {
    public float lewell;
    [System.NonSerialized]
    public static bool pauza;
    [System.NonSerialized]
    public static float pudla;
    [System.NonSerialized]
    public static float OddanyStrzal;
    public bool przygotKolory;
    [System.NonSerialized]
    public static float LiczbaPartikli;
    [System.NonSerialized]
    public static float SpeedP;
    private bool ooddalanie;
    [System.NonSerialized]
    public static bool wciskanybyn;
    [System.NonSerialized]
    public static float Sterowanie;
    [System.NonSerialized]
    public static float ZliczanieTrafien;
    [System.NonSerialized]
    public static int IDStrzalu;
    /// <summary>
    /// Both shot-count arrays are allocated with 11 entries in Awake, so they are null until that
    /// runs.
    /// </summary>
    [System.NonSerialized]
    public static int[] ZliczaneStrzaly;
    [System.NonSerialized]
    public static int[] ZliczaneStrzaly2;
    public bool przeszlaKolejka;
    public bool poczekacz;
    [System.NonSerialized]
    public static float Punkty;
    [System.NonSerialized]
    public static float Strzaly;
    [System.NonSerialized]
    public static Vector3 BoomPozycja;
    [System.NonSerialized]
    public static Vector3 BoomPozycja2;
    public AudioClip Puff;
    public AudioClip AudioBonus;
    public AudioClip AudioBonus2;
    [System.NonSerialized]
    public static float Ammo;
    [System.NonSerialized]
    public static int BezPudla;
    private int BezPudla2;
    [System.NonSerialized]
    public static int BezPudlaIlosc;
    [System.NonSerialized]
    public static bool BezPudlaReset;
    [System.NonSerialized]
    public static float GlobalOdlegosc;
    public AudioClip BezOudlaSound;
    public AudioClip specjalnyStrzal;
    public bool ResetPudlo;
    public GameObject Bonus1;
    public GameObject Bonus2;
    public GameObject Bonus3;
    public GameObject AudioSource2;
    public GameObject AudioSource3;
    public GameObject[] Kropka;
    public GameObject Kropka5e;
    public GameObject Kropka10e;
    public GameObject Kropka15e;
    public GameObject Kropka0e;
    public GameObject Kropka5e2;
    public GameObject Panel2;
    public GameObject BoomKropka;
    public Transform Panel3Ziemia;
    public float PredkoscPrzyb = 5;
    public GameObject Menu;
    public GameObject MaskaKolo;
    public GameObject menu2;
    public GameObject Kolki2;
    public GameObject Kolko1;
    public GameObject PanelgGry;
    public Transform Spawner;
    public Transform Panel3;
    public GameObject Bonus3_menu;
    public float liczudloDiamenty1;
    public float liczudloDiamenty2;
    public float liczudloDiamenty3;
    public GameObject[] bonus_1;
    public GameObject[] bonus_2;
    public GameObject[] bonus_3;
    public Transform[] UfoSpawnery;
    public bool bnaliczanie;
    public float blokada1;
    public float blokada2;
    [System.NonSerialized]
    public static bool quit;
    [System.NonSerialized]
    public static float Lewel;
    [System.NonSerialized]
    public static float wynik;
    public float naliczanie;
    /// <summary>
    /// The armour countdown starts at 15 and loses 0.1 per 0.1-second tick in Zbroja.
    /// </summary>
    private bool koniecZapisany;
    private bool odliczaniePartikli;
    [System.NonSerialized]
    public static int Wystrzal;
    [System.NonSerialized]
    public static float LiczbaUfo;
    public float LiczbaUfo2;
    private bool spawnowanieUfo;
    private float WysraneUfoLicz;
    public GameObject UfoDuze;
    public GameObject UfoMale;
    public GameObject lebel2Obj;
    public GameObject Unlock;
    public GameObject UnlockGora;
    public GameObject[] IkonkaAmmo;
    public GameObject KlotkoKont;
    public AudioClip OdblokowanieAudio;
    public AudioClip OdbloAudio2;
    public GameObject KamHolder;
    [System.NonSerialized]
    public static bool Strzal;
    [System.NonSerialized]
    public static bool ZebranyD;
    [System.NonSerialized]
    public static bool StrzelaPustymi;
    public GameObject[] maleUfo;
    public Ufo_male[] maleUfoS;
    /// <summary>
    /// Cursor into the parallel maleUfo and maleUfoS pools; slot naliczanieUfo - 1 is the one most
    /// recently used.
    /// </summary>
    public float naliczanieUfo;
    [System.NonSerialized]
    public static Color kolorIkonek;
    public float MaxUfo = 10;
    public GameObject ufoBoss_;
    public GameObject ufoBoss2_;
    public GameObject ufoExtra;
    public GameObject ufoExtra4;
    public float bossLevel;
    public float ufobNumer;
    public float ufobNumer2;
    public GameObject[] boomObject;
    /// <summary>
    /// Counts the Boom-tagged objects found in Awake; it is added to rather than assigned, so it
    /// also includes the value set in the Inspector.
    /// </summary>
    public float iloscBoom;
    /// <summary>
    /// Cursor into boomObject for SpamowanieBoom.
    /// </summary>
    public float naliczanieBoomow;
    public bool koniecLewelu;
    public bool koniecLewelu_flaga;
    public float iloscEkstraU;
    public bool ufoExtraWysrane;
    [System.NonSerialized]
    public static float iloscUfoExtra;
    [System.NonSerialized]
    public static float iloscUfoBoss;
    public float licznUfodoStworzenia = 20;
    public GameObject levelTytul;
    public GameObject levelL;
    public GameObject levelN;
    public UILabel levelNUI;
    public UILabel levelUI;
    public GameObject levelUGameObjectprzodL;
    public UILabel levelUNprzodL;
    public GameObject partikleLewel;
    public GameObject partikleLewelGreen;
    public GameObject tla;
    public AudioClip audioLevel;
    public AudioClip audioBloop;
    public bool lewelShow;
    public float PlayTime;
    public float TheHDwithOneShoot;
    [System.NonSerialized]
    public static bool NowyLewel;
    public AudioClip audioUfoCrash;
    public AudioClip audioUfoCrash2;
    public AudioClip audioPrzyblizanie;
    public AudioClip audioOddalanie;
    public AudioClip audioNoc;
    public GameObject combo;
    public GameObject comboSrodek;
    public UILabel combNr;
    public GameObject celBonus;
    public float theHComboHit;
    public float theHComboHitTemp;
    public GameObject partiklebonus;
    public bool puszczamAnim;
    public AudioClip AudioCombo;
    public UILabel AchivTytul;
    public GameObject AchivObj;
    public AudioClip audioAchiv;
    public bool Destroued30Enemis;
    public bool Destroued50Enemis;
    public bool Destroued65Enemis;
    public float timeFloat = 1;
    private bool blokadaTemp;
    public GameObject Muzyka;
    [System.NonSerialized]
    public static bool zbroja;
    public bool pomocnikZbroji;
    public GameObject zbrojaObieckt;
    public bool zbrojaObieckt2;
    [System.NonSerialized]
    public static float czasPancerza;
    public UISlider czasZbrojaPrel;
    public float czasRozpDlaPancerza;
    [System.NonSerialized]
    public static float trafioneBonusowe;
    private bool booleanBonus0;
    private bool booleanBonus1;
    public GameObject bonusZbroja;
    public bool podczasPauzy;

    [System.NonSerialized]
    public static int kolor = 1;
    [System.NonSerialized]
    public static float Life = 6;
    [System.NonSerialized]
    public static float SilaPocisku1 = 2;
    [System.NonSerialized]
    public static float MaxRotSpeed = 10;
    [System.NonSerialized]
    public static float MaxSpeed = 0.1f;
    [System.NonSerialized]
    public static float silaOddalnia = 20;

    /// <summary>
    /// A call while no wait is running and the count is above zero holds booleanBonus1 for one
    /// second and then zeroes the count, so that call never reaches the spawn below. A second call
    /// during that second skips the wait, and if the count has reached 2 it zeroes the count and
    /// spawns the armour pickup at BoomPozycja under Panel2.
    /// </summary>
    public virtual IEnumerator BonusPancerz() {
        if (trafioneBonusowe > 0 && !booleanBonus1) {
            booleanBonus1 = true;
            yield return new WaitForSeconds(1f);
            booleanBonus1 = false;
            trafioneBonusowe = 0;
        }
        if (trafioneBonusowe >= 2) {
            trafioneBonusowe = 0;
            GameObject bonosBlachowyy = (GameObject)Instantiate(bonusZbroja, BoomPozycja, bonusZbroja.transform.rotation);
            bonosBlachowyy.transform.parent = Panel2.transform;
            // Reparenting can change the effective scale, so it is set back to 1 in the parent's
            // space.
            bonosBlachowyy.transform.localScale = new Vector3(1, 1, 1);
        }
    }

    /// <summary>
    /// Static fields keep their values for the lifetime of the application rather than the scene,
    /// so every one this level depends on is reset here on each load.
    /// </summary>
    public virtual void Awake() {
        czasPancerza = 15;
        zbroja = false;
        pauza = false;
        AchivObj.SetActive(false);
        combo.SetActive(false);
        Strzal = false;
        silaOddalnia = 20;
        NowyLewel = false;
        pudla = 0;
        OddanyStrzal = 0;
        iloscUfoBoss = 0;
        iloscUfoExtra = 0;
        MaxRotSpeed = 10;
        MaxSpeed = 0.1f;
        MaxSpeed = 0.1f;
        Ammo = 0;
        Lewel = 0;
        kolor = 1;
        MaxRotSpeed = 10;
        kolorIkonek = new Color(0.5f, 0.7f, 0, 1);
        Menu.SetActive(true);
        LiczbaUfo = 0;
        // Caps rendering at 60 frames per second.
        Application.targetFrameRate = 60;
        AudioSource2 = GameObject.Find("AudioSource1");
        AudioSource3 = GameObject.Find("AudioSource2");
        ZliczaneStrzaly = new int[11];
        ZliczaneStrzaly2 = new int[11];
        // Collects the explosion pool once; the objects are then hidden and brought back by
        // SpamowanieBoom instead of being instantiated per hit.
        boomObject = GameObject.FindGameObjectsWithTag("Boom");
        for (int i = 0; i <= boomObject.Length - 1; i++) {
            iloscBoom += 1;
            boomObject[i].SetActive(false);
        }
    }

    /// <summary>
    /// With pauza set, a time scale of 0 stops time-based movement and freezes WaitForSeconds in
    /// every coroutine, including the ones in this class. On resume, music is restarted and the ad
    /// banner call made only when the music is not already playing.
    /// </summary>
    public virtual void Pauza() {
        if (pauza) {
            Time.timeScale = 0;
            Muzyka.audio.Pause();
            if (!podczasPauzy) podczasPauzy = true;
        } else {
            if (!Muzyka.audio.isPlaying) {
                Muzyka.audio.Play();
                AdMobAndroid.hideBanner(false);
            }
            Time.timeScale = 1;
        }
    }

    /// <summary>
    /// Each run moves the armour timer forward by at most one 0.1-second tick; the zbrojaObieckt2
    /// flag stops overlapping runs from adding extra ticks during that wait. Once the time reaches
    /// zero the armour is folded away, the time is reset to 15 and the level label comes back.
    /// </summary>
    public virtual IEnumerator Zbroja() {
        // Shows the remaining fraction of the 15 seconds, e.g. 7.5 left gives a slider value of
        // 0.5.
        if (zbroja) czasZbrojaPrel.sliderValue = czasPancerza / 15;
        if (lebel2Obj.activeSelf && zbroja) lebel2Obj.SetActive(false);
        if (zbroja && !zbrojaObieckt2) {
            zbrojaObieckt2 = true;
            yield return new WaitForSeconds(0.1f);
            czasPancerza -= 0.1f;
            zbrojaObieckt2 = false;
        }
        // pomocnikZbroji makes the unfold message go out only once per armour activation; it is
        // cleared when the armour expires.
        if (!pomocnikZbroji && zbroja) {
            pomocnikZbroji = true;
            zbrojaObieckt.SendMessage("Rozwin");
        }
        if (czasPancerza <= 0 && zbroja) {
            zbrojaObieckt.SendMessage("Zwin");
            zbroja = false;
            czasPancerza = 15;
            pomocnikZbroji = false;
            lebel2Obj.SetActive(true);
        }
    }

    /// <summary>
    /// Plays the level-up sequence, which takes about 3.4 seconds in total: 0.9 s delay, sound, 0.1
    /// s, background and label animations, 0.4 s, number pops in, 1 s, camera back in and title
    /// shrinks, 1 s, clean-up. NowyLewel is true from the sound onward until the camera returns.
    /// The number shown is x, while the record and the sound pitch come from Lewel.
    /// </summary>
    public virtual IEnumerator LevelShow(float x) {
        if (silaOddalnia < 70) silaOddalnia += 2;
        // Stores a new best level and flags it as a record when the current level exceeds the
        // saved best.
        if (Master.TheHDLewel < Lewel) {
            Master.TheHDLewel = Lewel;
            Master.jestLewelRekord = true;
        }
        yield return new WaitForSeconds(0.9f);
        NowyLewel = true;
        lewelShow = true;
        audio.clip = audioLevel;
        audio.pitch = 1;
        audio.Play();
        yield return new WaitForSeconds(0.1f);

        Hashtable tloPowieksz = new Hashtable();
        tloPowieksz.Add("x", 1.3f);
        tloPowieksz.Add("y", 1.3f);
        tloPowieksz.Add("z", 1);
        tloPowieksz.Add("islocal", true);
        tloPowieksz.Add("time", 3);
        tloPowieksz.Add("easetype", "easeOutElastic");
        iTween.ScaleTo(tla, tloPowieksz);

        GameObject partki;
        if (kolor == 2) {
            partki = (GameObject)Instantiate(partikleLewel, levelTytul.transform.position, levelTytul.transform.rotation);
            partki.transform.parent = levelTytul.transform;
            partki.transform.localScale = new Vector3(1, 1, 1);
        }
        if (kolor == 1) {
            partki = (GameObject)Instantiate(partikleLewelGreen, levelTytul.transform.position, levelTytul.transform.rotation);
            partki.transform.parent = levelTytul.transform;
            partki.transform.localScale = new Vector3(1, 1, 1);
        }
        KamHolder.SendMessage("Out");
        levelNUI.text = x.ToString();
        lebel2Obj.SetActive(false);
        levelTytul.SetActive(true);
        // The label is reset to the centre at zero scale so each level-up starts its animation
        // from the same place.
        levelL.transform.localPosition = new Vector3(0, 0, 0);
        levelL.transform.localScale = new Vector3(0, 0, 0);

        Hashtable napisPowieksz = new Hashtable();
        napisPowieksz.Add("x", 24);
        napisPowieksz.Add("y", 24);
        napisPowieksz.Add("z", 1);
        napisPowieksz.Add("islocal", true);
        napisPowieksz.Add("time", 0.8f);
        napisPowieksz.Add("easetype", "easeOutElastic");
        iTween.ScaleTo(levelL, napisPowieksz);
        levelN.SetActive(false);

        Hashtable tytulPokaz = new Hashtable();
        tytulPokaz.Add("x", 1);
        tytulPokaz.Add("y", 1);
        tytulPokaz.Add("z", 1);
        tytulPokaz.Add("time", 0.2f);
        tytulPokaz.Add("easetype", "easeInQuad");
        iTween.ScaleTo(levelTytul, tytulPokaz);
        yield return new WaitForSeconds(0.4f);

        AudioSource2.audio.clip = audioBloop;
        // The pitch rises with the level, e.g. Lewel 5 gives 0.8 and Lewel 10 gives 1.3.
        AudioSource2.audio.pitch = 0.3f + Lewel / 10;
        AudioSource2.audio.Play();

        Hashtable napisPrzesun = new Hashtable();
        napisPrzesun.Add("y", 30);
        napisPrzesun.Add("time", 1f);
        napisPrzesun.Add("islocal", true);
        napisPrzesun.Add("easetype", "easeOutElastic");
        iTween.MoveTo(levelL, napisPrzesun);
        levelN.SetActive(true);
        // The number is activated at zero scale so it grows from nothing instead of showing at
        // full size for a frame.
        levelN.transform.localScale = Vector3.zero;

        Hashtable numerPowieksz = new Hashtable();
        numerPowieksz.Add("x", 50);
        numerPowieksz.Add("y", 50);
        numerPowieksz.Add("z", 1);
        numerPowieksz.Add("islocal", true);
        numerPowieksz.Add("time", 0.27f);
        numerPowieksz.Add("easetype", "easeInQuad");
        iTween.ScaleTo(levelN, numerPowieksz);

        Hashtable tloPomniejsz = new Hashtable();
        tloPomniejsz.Add("x", 1);
        tloPomniejsz.Add("y", 1);
        tloPomniejsz.Add("z", 1);
        tloPomniejsz.Add("islocal", true);
        tloPomniejsz.Add("time", 2.8f);
        tloPomniejsz.Add("easetype", "easeOutElastic");
        iTween.ScaleTo(tla, tloPomniejsz);
        yield return new WaitForSeconds(1f);

        NowyLewel = false;
        KamHolder.SendMessage("In");

        Hashtable tytulUkryj = new Hashtable();
        tytulUkryj.Add("x", 0);
        tytulUkryj.Add("y", 0);
        tytulUkryj.Add("z", 0);
        tytulUkryj.Add("time", 0.2f);
        tytulUkryj.Add("easetype", "easeInOutQuad");
        iTween.ScaleTo(levelTytul, tytulUkryj);
        yield return new WaitForSeconds(1f);

        lewelShow = false;
        levelUGameObjectprzodL.SetActive(false);
        levelTytul.SetActive(false);
        lebel2Obj.SetActive(true);
        // NowyLewel was already cleared earlier in this sequence; it is cleared again here once
        // the title is hidden.
        NowyLewel = false;
    }

    /// <summary>
    /// Slides the achievement banner up from y = -150 to 0 over 0.4 s, saves the unlock under key
    /// "Achiv" plus the number, shows its title, and after 3 s slides it back and hides it. A
    /// number outside 1 to 10 saves nothing and leaves the previous title. All calls share one
    /// banner object, so two running at once animate it against each other.
    /// </summary>
    public virtual IEnumerator AchivShow(float nr) {
        AchivObj.SetActive(true);
        Vector3 pozycja = AchivObj.transform.localPosition;
        pozycja.y = -150;
        AchivObj.transform.localPosition = pozycja;

        Hashtable wjazd = new Hashtable();
        wjazd.Add("y", 0);
        wjazd.Add("islocal", true);
        wjazd.Add("time", 0.4f);
        wjazd.Add("easetype", "easeInOutQuad");
        iTween.MoveTo(AchivObj, wjazd);

        if (nr == 1) {
            Save.SaveBool("Achiv1", Master.Achiv1);
            AchivTytul.text = Master.Achiv1T;
        }
        if (nr == 2) {
            Save.SaveBool("Achiv2", Master.Achiv2);
            AchivTytul.text = Master.Achiv2T;
        }
        if (nr == 3) {
            Save.SaveBool("Achiv3", Master.Achiv3);
            AchivTytul.text = Master.Achiv3T;
        }
        if (nr == 4) {
            Save.SaveBool("Achiv4", Master.Achiv4);
            AchivTytul.text = Master.Achiv4T;
        }
        if (nr == 5) {
            Save.SaveBool("Achiv5", Master.Achiv5);
            AchivTytul.text = Master.Achiv5T;
        }
        if (nr == 6) {
            Save.SaveBool("Achiv6", Master.Achiv6);
            AchivTytul.text = Master.Achiv6T;
        }
        if (nr == 7) {
            Save.SaveBool("Achiv7", Master.Achiv7);
            AchivTytul.text = Master.Achiv7T;
        }
        if (nr == 8) {
            Save.SaveBool("Achiv8", Master.Achiv8);
            AchivTytul.text = Master.Achiv8T;
        }
        if (nr == 9) {
            Save.SaveBool("Achiv9", Master.Achiv9);
            AchivTytul.text = Master.Achiv9T;
        }
        if (nr == 10) {
            Save.SaveBool("Achiv10", Master.Achiv10);
            AchivTytul.text = Master.Achiv10T;
        }
        audio.clip = audioAchiv;
        audio.pitch = 1;
        audio.volume = 1;
        audio.Play();
        yield return new WaitForSeconds(3f);

        Hashtable wyjazd = new Hashtable();
        wyjazd.Add("y", -150);
        wyjazd.Add("islocal", true);
        wyjazd.Add("time", 0.4f);
        wyjazd.Add("easetype", "easeInOutQuad");
        iTween.MoveTo(AchivObj, wyjazd);
        yield return new WaitForSeconds(0.5f);
        AchivObj.SetActive(false);
    }

    /// <summary>
    /// Each achievement flag is set before its banner starts, so later calls skip it and it unlocks
    /// only once. Several can unlock in the same call, which starts one banner coroutine for each.
    /// The level checks use exact equality, so they hold only while Lewel is exactly 5, 20, 30 or
    /// 50.
    /// </summary>
    public virtual void SprawdzanieAchivmentow() {
        if (Lewel == 5 && !Master.Achiv1) {
            Master.Achiv1 = true;
            StartCoroutine(AchivShow(1));
        }
        if (!Master.Achiv2 && PlayTime >= 600) {
            Master.Achiv2 = true;
            StartCoroutine(AchivShow(2));
        }
        if (!Master.Achiv3 && Master.zliczanieOdpalen >= 30) {
            Master.Achiv3 = true;
            StartCoroutine(AchivShow(3));
        }
        if (!Master.Achiv4 && PlayTime >= 1800) {
            Master.Achiv4 = true;
            StartCoroutine(AchivShow(4));
        }
        if (!Master.Achiv5 && Destroued30Enemis) {
            Master.Achiv5 = true;
            StartCoroutine(AchivShow(5));
        }
        if (!Master.Achiv6 && Destroued50Enemis) {
            Master.Achiv6 = true;
            StartCoroutine(AchivShow(6));
        }
        if (!Master.Achiv7 && Destroued65Enemis) {
            Master.Achiv7 = true;
            StartCoroutine(AchivShow(7));
        }
        // Requires the life count to still be at its starting value of 6 on reaching level 30.
        if (!Master.Achiv8 && Life == 6 && Lewel == 30) {
            Master.Achiv8 = true;
            StartCoroutine(AchivShow(8));
        }
        // Requires that no shot has been counted as a miss by level 20.
        if (!Master.Achiv9 && pudla == 0 && Lewel == 20) {
            Master.Achiv9 = true;
            StartCoroutine(AchivShow(9));
        }
        if (Lewel == 50 && !Master.Achiv10) {
            Master.Achiv10 = true;
            StartCoroutine(AchivShow(10));
        }
    }

    /// <summary>
    /// The cursor is advanced before use, so slot 0 is never shown. With 10 pooled objects, calls
    /// show slots 1 to 8, and the call that finds the cursor at 8 only resets it to 0 and shows no
    /// explosion.
    /// </summary>
    public virtual void SpamowanieBoom(Vector3 x) {
        if (naliczanieBoomow < iloscBoom - 2) {
            naliczanieBoomow += 1;
            boomObject[(int)naliczanieBoomow].transform.position = x;
            boomObject[(int)naliczanieBoomow].SetActive(true);
        } else naliczanieBoomow = 0;
    }

    /// <summary>
    /// Reuses the next pooled small UFO at position x and clears the Ufo_male flags so the instance
    /// starts again as newly created. maleUfo and maleUfoS are read at the same index and must list
    /// the same UFOs in the same order.
    /// </summary>
    private void WlaczMaleUfo(Vector3 x) {
        naliczanieUfo += 1;
        int indeks = (int)(naliczanieUfo - 1);
        // Callers have already counted this UFO, so when the slot is still active it is being
        // reused rather than added, and the extra count is taken back.
        if (maleUfo[indeks].activeSelf) LiczbaUfo -= 1;
        maleUfo[indeks].SetActive(true);
        maleUfo[indeks].transform.position = x;
        maleUfoS[indeks].resetuj = false;
        maleUfoS[indeks].Stworzony = true;
        maleUfoS[indeks].a1 = false;
        maleUfoS[indeks].a2 = false;
        maleUfoS[indeks].a3 = false;
    }

    /// <summary>
    /// With the cursor at most 57, one UFO is spawned and the cursor reaches at most 58, so the
    /// pools need 58 entries. Past that limit the call only rewinds the cursor and spawns nothing.
    /// </summary>
    public virtual void SpamowanieUfo2(Vector3 x) {
        if (naliczanieUfo <= 57) {
            LiczbaUfo += 1;
            WlaczMaleUfo(x);
        } else naliczanieUfo = 0;
    }

    public virtual void SpamowanieUfo(Vector3 x) {
        // The integer overload excludes its upper bound, so the result is 1 or 2, each with equal
        // chance, and picks one of the two crash sounds.
        float los = Random.Range(1, 3);
        if (los == 1) {
            KamHolder.SendMessage("OutSpped");
            audio.clip = audioUfoCrash;
            audio.pitch = Random.Range(0.7f, 1.1f);
            audio.volume = 1;
            audio.Play();
        }
        if (los == 2) {
            audio.clip = audioUfoCrash2;
            audio.pitch = Random.Range(0.7f, 1.1f);
            audio.volume = 1;
            audio.Play();
        }
        // Seven UFOs are spawned together; from a cursor of 52 the last one uses index 58, so the
        // pools need 59 entries. Past the limit the call only rewinds the cursor and spawns
        // nothing.
        if (naliczanieUfo <= 52) {
            LiczbaUfo += 7;
            for (int i = 0; i < 7; i++) {
                WlaczMaleUfo(x);
            }
        } else naliczanieUfo = 0;
    }
}
