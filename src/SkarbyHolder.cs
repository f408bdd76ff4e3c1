/*
 * Draws an amount of money as three piles of pre-placed coin objects worth 1000, 50 and 1,
 * switching them on and off rather than creating them. Every frame Update starts
 * WezwanieDoPrzelcizenia, which compares the shown amount SprawdzamKase with Master.Kasa. When
 * they differ, it hides every coin and redraws the whole amount through WydawanieKasy, split
 * greedily into thousands, fifties and ones. On Master.PodStrona 2, a pending win taken from
 * Master.Wynik in Start is counted in coin by coin with a rising tone, moving its value from
 * KasaWynik into Master.Kasa, and the total is saved once KasaWynik reaches 0. While coins are
 * added, full sets are carried upward (50 ones into a fifty, 20 fifties into a thousand); the
 * removal path borrows downward when enough slots stand empty.
 */
using System.Collections;
using UnityEngine;

/// <summary>
/// The Wydawanie methods place coins and carry upward, while the methods ending in 1 or 2 belong to
/// the removal path started by OdejmowanieKasy and borrow from the next larger coin.
/// </summary>
[System.Serializable]
public class SkarbyHolder : MonoBehaviour
{
    /// <summary>
    /// KasaWynik is static, so every instance shares one pending win; Start loads it from
    /// Master.Wynik and the counting coroutines lower it coin by coin until PrzeliczanieWyniku sees
    /// 0.
    /// </summary>
    [System.NonSerialized]
    public static float KasaWynik;//ile mamy odczajania do przliczenia
    public float KasaDoOdjecia;//ile odejmujemy
    public float KasaDoPrzeliczenia;//edytowalne
    public float MojaKasa;
    /// <summary>
    /// Holds the amount the piles were last drawn for; WezwanieDoPrzelcizenia redraws when this
    /// differs from Master.Kasa.
    /// </summary>
    public float SprawdzamKase;//Ile mamy naprawde kasy 
    /// <summary>
    /// Filled once in Awake; every loop takes the first matching slots, so array order decides
    /// which coin is placed or removed first.
    /// </summary>
    public GameObject[] DJedynki;//zapisyuje sie var tablicy gameobiekotw ktore maja ta same tabele
    public GameObject[] DPiedziesiatki;
    public GameObject[] DTysiace;
    /// <summary>
    /// Results of the last greedy split; jedynka is what is left under 50, e.g. 2375 gives tysiak
    /// 2, piedziesiatka 7, jedynka 25.
    /// </summary>
    public float jedynka;
    public float piedziesiatka;
    public float tysiak;

    public bool a;
    /// <summary>
    /// a2 blocks the grow redraw for a second after it starts; b does the same for the shrink
    /// redraw and also arms Odejmowanie.
    /// </summary>
    public bool a2;
    public bool b;
    /// <summary>
    /// b4 asks WezwanieDoPrzelcizenia to release a2 and b; b5 limits that to once per stay on
    /// Master.PodStrona 2.
    /// </summary>
    public bool b4;
    public bool b5;
    /// <summary>
    /// While true, every coin placed by the 000 coroutines moves its value from KasaWynik into
    /// Master.Kasa and SprawdzamKase.
    /// </summary>
    public bool przliczanieWyniku;
    public float MojeTys;
    /// <summary>
    /// MojePiec and MojeJed hold shown coins after SprawdzCzyMamTylePiec or
    /// SprawdzCzyMamTyleJedynek, but empty slots after the versions ending in 2, so their meaning
    /// depends on which ran last.
    /// </summary>
    public float MojePiec;
    public float MojeJed;
    /// <summary>
    /// Counted coins are moved to this position as they appear.
    /// </summary>
    public Transform Spawner;
    public AudioClip AudioDzwiek;
    
    public GameObject AudioSorceMoj;
    /// <summary>
    /// Raised by one per counted coin across all three denominations; pitch is 1 + dzwiekFloat /
    /// 50, so with 25 coins already counted from 0 the clip plays at 1.5.
    /// </summary>
    public float dzwiekFloat;
    public bool przeliczanieZakonczone;

    public virtual void Awake ()//metoda ktora wykonuje sie na wstepie gry
    {
        DJedynki = GameObject.FindGameObjectsWithTag("Jedynki");//znajduemy przed uzyciem bo nie moze tego robic od razu w metodzie start
        DPiedziesiatki = GameObject.FindGameObjectsWithTag("Piedziesiatki");
        DTysiace = GameObject.FindGameObjectsWithTag("Tysiace");
        
        // Hiding must come after the searches, since FindGameObjectsWithTag returns only active
        // objects; coins hidden first would not be found.
        for (var i = 0; i <= DJedynki.Length - 1; i++)
        DJedynki[i].SetActive(false);
        for (var i = 0; i <= DPiedziesiatki.Length - 1; i++)
        DPiedziesiatki[i].SetActive(false);
        for (var i = 0; i <= DTysiace.Length - 1; i++)
        DTysiace[i].SetActive(false);
    }

    public virtual void Start ()
    {
        // Starting at 0 makes the first WezwanieDoPrzelcizenia treat any positive Master.Kasa as
        // growth and draw the full pile.
        SprawdzamKase = 0;
        KasaWynik = Master.Wynik;
        // Zeroing Master.Wynik leaves the win only in KasaWynik, so it is counted in once.
        Master.Wynik = 0;
        przliczanieWyniku = false;
    }

    /// <summary>
    /// Removes an amount using the same split as WydawanieKasy; only the ones path and the
    /// borrowing steps it triggers set Master.Boom at the removed coin.
    /// </summary>
    public virtual void OdejmowanieKasy (float kasa)
    {
        float przele = kasa / 1000;
        tysiak = Mathf.Floor(przele);
        float reszta = kasa - (tysiak * 1000);
        float przele2 = reszta / 50;
        piedziesiatka = Mathf.Floor(przele2);
        float reszta2 = reszta - (piedziesiatka * 50);
        jedynka = reszta2;

        // Each removal runs only for a positive count, thousands first, then fifties, then ones.
        if (!(tysiak <= 0)) OdejmowanieTysiecy2(tysiak);
        if (!(piedziesiatka <= 0)) OdejmowaniePiedziesiatek2(piedziesiatka);
        if (!(jedynka <= 0)) OdejmowanieJedynek2(jedynka);

        
    }

    /// <summary>
    /// Counts empty one-slots; each full 50 of them is refilled with ones and paid for by removing
    /// one fifty, e.g. 57 empty slots give floor(57/50) = 1, so 50 ones are shown and one fifty
    /// goes.
    /// </summary>
    public virtual void SprawdzCzyMamTyleJedynek2 ()
    {
        MojeJed = 0;
        for (var i = 0; i <= DJedynki.Length - 1; i++)
        if (DJedynki[i].activeSelf == false) MojeJed += 1;

        if (MojeJed >= 50)
        {
            print ("MojeJed" + MojeJed);
            float przele = MojeJed / 50;
            var resztaFloat = Mathf.Floor(przele);
            var reszta = resztaFloat * 50;
            DodawanieJedynek2(reszta);
            OdejmowaniePiedziesiatek1(resztaFloat);
        }
    }

    /// <summary>
    /// Shows up to iloscJedynek hidden ones in array order, only while Master.Kasa is above 0; the
    /// loop scans to the end even after the count is met.
    /// </summary>
    public virtual void DodawanieJedynek2(float iloscJedynek)
    {
        float wydane = 0;
        if (!(Master.Kasa <= 0)) {
        for (var i = 0; i <= DJedynki.Length - 1; i++){
        print("dziala?" + i);
            if (DJedynki[i].activeSelf == false){
            if (!(wydane >= iloscJedynek))
            {
                 wydane += 1;
                 DJedynki[i].SetActive(true);
            }
        }}}
    }

    /// <summary>
    /// Hides up to iloscPiedz shown fifties, each marking an explosion at its place through
    /// Master.miejsceEkspolozji and Master.Boom.
    /// </summary>
    public virtual void OdejmowaniePiedziesiatek1 (float iloscPiedz)
    {
        float wydane = 0;
        print("iloscOdejmowanych" + (iloscPiedz));
        // SprawdzCzyMamTylePiec2 runs at the start of every iteration, before that slot is
        // checked, so a thousand is broken into fifties as soon as 20 fifty slots stand empty.
        for (var i = 0; i <= DPiedziesiatki.Length - 1; i++){ SprawdzCzyMamTylePiec2();
        if (DPiedziesiatki[i].activeSelf){
            if (!(wydane >= iloscPiedz))
            {
                 wydane += 1;
                 DPiedziesiatki[i].SetActive(false);
                 Master.miejsceEkspolozji = DPiedziesiatki[i].transform.position;
                 Master.Boom = true;
            }
        }}
    }

    /// <summary>
    /// After each hidden one, SprawdzCzyMamTyleJedynek2 may break a fifty into ones, refilling
    /// slots that this same loop can reach later.
    /// </summary>
    public virtual void OdejmowanieJedynek2 (float iloscJedynek)
    {
        float wydane = 0;
        for (var i = 0; i <= DJedynki.Length - 1; i++)
        if (DJedynki[i].activeSelf){
         if (!(wydane >= iloscJedynek))
        {
            wydane += 1;
            DJedynki[i].SetActive(false);
            SprawdzCzyMamTyleJedynek2();
            Master.miejsceEkspolozji = DJedynki[i].transform.position;
            Master.Boom = true;
        }}
    }

    /// <summary>
    /// Counts empty fifty slots; each full 20 is refilled with fifties and paid for by one
    /// thousand, e.g. 23 empty slots remove 1 thousand and show 20 fifties.
    /// </summary>
    public virtual void SprawdzCzyMamTylePiec2 ()
    {
        MojePiec = 0;
        for (var i = 0; i <= DPiedziesiatki.Length - 1; i++)
        if (DPiedziesiatki[i].activeSelf == false) MojePiec += 1;

        if (MojePiec >= 20)
        {
            float przele = MojePiec / 20;
            var resztaInt = Mathf.Floor(przele);
            var reszta = resztaInt * 20;
            OdejmowanieTysiecy1(resztaInt);
            DodawaniePiedziesiatek2(reszta);
            // to odejmij 1000 jak jest 20// 
        }
    }

    /// <summary>
    /// Thousands counterpart of OdejmowaniePiedziesiatek1, with the same explosion marking.
    /// </summary>
    public virtual void OdejmowanieTysiecy1 (float iloscPiedz)
    {
        float wydane = 0;
        print("iloscOdejmowanych" + (iloscPiedz));
        for (var i = 0; i <= DTysiace.Length - 1; i++)
        if (DTysiace[i].activeSelf){
             if (!(wydane >= iloscPiedz))
            {
                wydane += 1;
                DTysiace[i].SetActive(false);
                Master.miejsceEkspolozji = DTysiace[i].transform.position;
                Master.Boom = true;
            }
        }
    }

    /// <summary>
    /// Same as DodawanieJedynek2 for fifties, but it acts only while Master.Kasa is above 50.
    /// </summary>
    public virtual void DodawaniePiedziesiatek2(float iloscJedynek)
    {
        float wydane = 0;
        if (!(Master.Kasa <= 50)){
        for (var i = 0; i <= DPiedziesiatki.Length - 1; i++){
        print("dziala?" + i);
            if (DPiedziesiatki[i].activeSelf == false){
            if (!(wydane >= iloscJedynek))
            {
                 wydane += 1;
                 DPiedziesiatki[i].SetActive(true);
            }
        }}}
    }

    /// <summary>
    /// Hides fifties without an explosion; SprawdzCzyMamTylePiec2 after each one may break a
    /// thousand into fifties before the next slot.
    /// </summary>
    public virtual void OdejmowaniePiedziesiatek2 (float iloscPiedz)
    {
        float wydane = 0;
        print("lllllllllllllllll" + (iloscPiedz) );
        for (var i = 0; i <= DPiedziesiatki.Length - 1; i++)
        if (DPiedziesiatki[i].activeSelf)
            if (!(wydane >= iloscPiedz))
            {
                print("lllllllllllllllll");
                wydane += 1;
                DPiedziesiatki[i].SetActive(false);
                SprawdzCzyMamTylePiec2();
            }
    }

    public virtual void OdejmowanieTysiecy2 (float iloscTys)
    {
        float wydane = 0;
        for (var i = 0; i <= DTysiace.Length - 1; i++)
        if (DTysiace[i].activeSelf)
             if (!(wydane >= iloscTys))
            {
                wydane += 1;
                DTysiace[i].SetActive(false);
            }
    }

    /// <summary>
    /// Starts the three spawn coroutines together, so thousands, fifties and ones appear at the
    /// same time.
    /// </summary>
    public virtual void WydawanieKasy (float kasa)
    {
        float przele = kasa / 1000;
        tysiak = Mathf.Floor(przele);
        float reszta = kasa - (tysiak * 1000);
        float przele2 = reszta / 50;
        piedziesiatka = Mathf.Floor(przele2);
        float reszta2 = reszta - (piedziesiatka * 50);
        jedynka = reszta2;

        StartCoroutine_Auto (WydawanieTysiecy(tysiak));
        StartCoroutine_Auto (WydawaniePiedziesiatek(piedziesiatka));
        StartCoroutine_Auto (WydawanieJedynek(jedynka));
        
    }
    /// <summary>
    /// Counts shown fifties; at exactly 20 one thousand is spawned and the first 20 shown fifties
    /// are hidden, so it relies on running after each single fifty placed, as both fifty spawn
    /// coroutines do.
    /// </summary>
    public virtual void SprawdzCzyMamTylePiec ()
    {
        MojePiec = 0;
        for (var i = 0; i <= DPiedziesiatki.Length - 1; i++)
        if (DPiedziesiatki[i].activeSelf) MojePiec += 1;
        if (MojePiec == 20)
        {
            StartCoroutine_Auto (WydawanieTysiecy(1));
            OdejmowaniePiedziesiatek(20);
        }
    }
    /// <summary>
    /// Counts shown ones; each full 50 is hidden and replaced by one spawned fifty, e.g. 53 shown
    /// gives 1 fifty spawned and 50 ones hidden, leaving 3.
    /// </summary>
    public virtual void SprawdzCzyMamTyleJedynek ()
    {
        MojeJed = 0;
        for (var i = 0; i <= DJedynki.Length - 1; i++)
        if (DJedynki[i].activeSelf) MojeJed += 1;

        if (MojeJed >= 50)
        {
            float przele = MojeJed / 50;
            var resztaFloat = Mathf.Floor(przele);
            var reszta = resztaFloat * 50;
            OdejmowanieJedynek(reszta);
            StartCoroutine_Auto (WydawaniePiedziesiatek(resztaFloat));
        }
    }

    /// <summary>
    /// Plain hiding of up to iloscTys shown thousands with no effects or borrowing; the fifties and
    /// ones versions below work the same way.
    /// </summary>
    public virtual void OdejmowanieTysiecy (float iloscTys)
    {
        float wydane = 0;
        for (var i = 0; i <= DTysiace.Length - 1; i++)
        if (DTysiace[i].activeSelf)
             if (!(wydane >= iloscTys))
            {
                wydane += 1;
                DTysiace[i].SetActive(false);
            }
    }

    public virtual void OdejmowaniePiedziesiatek (float iloscPiedz)
    {
        float wydane = 0;
        print("iloscOdejmowanych" + (iloscPiedz) );
        for (var i = 0; i <= DPiedziesiatki.Length - 1; i++)
        if (DPiedziesiatki[i].activeSelf)
            if (!(wydane >= iloscPiedz))
            {
                wydane += 1;
                DPiedziesiatki[i].SetActive(false);
                
            }
    }

    public virtual void OdejmowanieJedynek (float iloscJedynek)
    {
        float wydane = 0;
        for (var i = 0; i <= DJedynki.Length - 1; i++)
        if (DJedynki[i].activeSelf)
             if (!(wydane >= iloscJedynek))
            {
                
                wydane += 1;
                DJedynki[i].SetActive(false);
            }
    }

    /// <summary>
    /// Makes a single pass over the thousand slots, waiting before each one, and shows hidden coins
    /// until iloscTys are out; a pass with too few hidden slots ends short.
    /// </summary>
    public virtual IEnumerator WydawanieTysiecy (float iloscTys)
    {
        float wydaneTys = 0;
        var i = 0;
        while (i <= DTysiace.Length - 1)
        {
            yield return new WaitForSeconds (0.005f);

            if (!(DTysiace[i].activeSelf) && !(iloscTys <= wydaneTys) && iloscTys != 0)
            {
                wydaneTys += 1;
                DTysiace[i].SetActive(true);
                
                
                
            }
            i++;
        }
    }

    /// <summary>
    /// Repeats full passes until iloscPiedz fifties are shown; the carry after each placement can
    /// turn 20 fifties into a thousand, freeing slots for the next pass, and each wait yields at
    /// least one frame.
    /// </summary>
    public virtual IEnumerator WydawaniePiedziesiatek (float iloscPiedz)
    {
        float wydanePiedz = 0;
        if (iloscPiedz != 0)
        while (wydanePiedz <= (iloscPiedz - 1))
        {
            var i = 0;
        while (i <= DPiedziesiatki.Length - 1)
        {
            yield return new WaitForSeconds (0.001f);
            if (!(DPiedziesiatki[i].activeSelf) && !(iloscPiedz <= wydanePiedz) && iloscPiedz != 0) {
                wydanePiedz += 1;
                DPiedziesiatki[i].SetActive(true);
                SprawdzCzyMamTylePiec();}
              i++; 
        }
        }
    }

    /// <summary>
    /// Like WydawaniePiedziesiatek for ones, but the carry check runs before every wait, even on
    /// slots where nothing is placed.
    /// </summary>
    public virtual IEnumerator WydawanieJedynek (float iloscJedynek)
    {
        float wydaneJed = 0;
        if (iloscJedynek != 0) 
        while (wydaneJed <= (iloscJedynek - 1)) {
        var i = 0;
        while (i <= DJedynki.Length - 1)
        {


    
            SprawdzCzyMamTyleJedynek();
            yield return new WaitForSeconds (0.001f);
            if (!(DJedynki[i].activeSelf) && !(iloscJedynek <= wydaneJed) && iloscJedynek != 0) {
            
                
                wydaneJed += 1;
                DJedynki[i].SetActive(true);
                
            }


            i++;
        }
        }
    }
    public virtual void WydanaKasas () {
    }
    /// <summary>
    /// Acts only while b is set and clears it first, so one armed b removes KasaDoOdjecia once from
    /// both the piles and MojaKasa.
    /// </summary>
    public virtual void Odejmowanie ()
    {
        if (b){
            b = false;
       OdejmowanieKasy(KasaDoOdjecia);
       MojaKasa -= KasaDoOdjecia;}
    }
    /// <summary>
    /// Started anew every frame by Update, so many instances run at once; a2 and b are what stop
    /// several of them redrawing the same change.
    /// </summary>
    public virtual IEnumerator WezwanieDoPrzelcizenia ()
    {
        if (Master.PodStrona != 2) b5 = false;
        // A b4 request releases both locks one frame later; b5 stays true while Master.PodStrona
        // is 2, so further requests wait until the page changes.
        if (b4 && b5 == false)
        {
            b5 = true;
            b4 = false;
            yield return new WaitForSeconds (0);
            a2 = false;
        b = false;
            
        }
        
    // The two tests amount to SprawdzamKase < Master.Kasa, meaning the amount grew within the cap,
    // e.g. going from 300 to 1200 hides everything and redraws 1 thousand and 4 fifties.
    if (!(SprawdzamKase == Master.Kasa) && !(SprawdzamKase >= Master.Kasa) && Master.Kasa <= 20949 && a2 == false)
    {
        a2 = true;
         SprawdzamKase = Master.Kasa;
        
        for (var i = 0; i <= DJedynki.Length - 1; i++)
        DJedynki[i].SetActive(false);

        for (var i = 0; i <= DPiedziesiatki.Length - 1; i++)
        DPiedziesiatki[i].SetActive(false);

        for (var i = 0; i <= DTysiace.Length - 1; i++)
        DTysiace[i].SetActive(false);

        WydawanieKasy(Master.Kasa);
        // Holding a2 for a second means a further rise within that second is not drawn over coins
        // still being placed; it is picked up after a2 clears.
        yield return new WaitForSeconds (1);
        a2 = false;
    }

    // 20949 is the cap on what the piles show; above it only the difference from the shown amount
    // is spawned once, and SprawdzamKase is pinned at the cap so this does not repeat. A count-up
    // that took SprawdzamKase past the cap is only pinned back, with nothing spawned.
    if (Master.Kasa >= 20949 && SprawdzamKase != 20949)
    {
        float kasadoDodania2 = 20949 - SprawdzamKase;
        if (kasadoDodania2 > 0) WydawanieKasy(kasadoDodania2);
        SprawdzamKase = 20949;
    }

    // Mirror case, SprawdzamKase > Master.Kasa with Master.Kasa between 0 and the cap: the amount
    // fell, and the pile is redrawn from scratch under the b lock.
    if (!(SprawdzamKase == Master.Kasa) && !(SprawdzamKase <= Master.Kasa) && Master.Kasa <= 20949 && b == false && !(Master.Kasa < 0))
    {
         SprawdzamKase = Master.Kasa;
        
        for (var i = 0; i <= DJedynki.Length - 1; i++)
        DJedynki[i].SetActive(false);

        for (var i = 0; i <= DPiedziesiatki.Length - 1; i++)
        DPiedziesiatki[i].SetActive(false);

        for (var i = 0; i <= DTysiace.Length - 1; i++)
        DTysiace[i].SetActive(false);

        WydawanieKasy(Master.Kasa);
        b = true;
        yield return new WaitForSeconds (1);
        b = false;
    }
    }


    /// <summary>
    /// Splits the win like WydawanieKasy but staggers the starts: thousands at once, fifties 0.2 s
    /// later when there are any, ones 0.6 s after that; with no fifties the ones start immediately.
    /// </summary>
    public virtual IEnumerator WydawanieKasyWyniku(float kasa)
    {
        float tys = kasa / 1000;
        tysiak = Mathf.Floor(tys);
        float reszta = kasa - (tysiak * 1000);
        float piedz = reszta / 50;
        piedziesiatka = Mathf.Floor(piedz);
        float reszta2 = reszta - (piedziesiatka * 50);
        jedynka = reszta2;
        

        StartCoroutine_Auto (WydawanieTysiecy000(tysiak));
        if (!(piedziesiatka <= 0))
        {
            yield return new WaitForSeconds (0.2f);
            StartCoroutine_Auto (WydawaniePiedziesiatek000(piedziesiatka));
            yield return new WaitForSeconds (0.6f);
        }
        StartCoroutine_Auto (WydawanieJedynek000(jedynka));
    }

    /// <summary>
    /// Counts thousands into view one slot per 0.06 s wait, playing the clip at a rising pitch and
    /// moving each coin to Spawner.
    /// </summary>
    public virtual IEnumerator WydawanieTysiecy000 (float iloscTys)
    {
        float wydaneTys = 0;
        var i = 0;
        while (i <= DTysiace.Length - 1)
        {
            yield return new WaitForSeconds (0.06f);

            if (!(DTysiace[i].activeSelf) && !(iloscTys < wydaneTys + 1) && iloscTys != 0)
            {
                AudioSorceMoj.audio.clip = AudioDzwiek;
                AudioSorceMoj.audio.pitch = 1 + dzwiekFloat / 50;
                AudioSorceMoj.audio.Play();
                dzwiekFloat += 1;
                wydaneTys += 1;
                DTysiace[i].SetActive(true);
                DTysiace[i].transform.position = Spawner.position;  
                if (przliczanieWyniku)
                {
                    // SprawdzamKase rises together with Master.Kasa, so WezwanieDoPrzelcizenia
                    // keeps seeing them equal and does not redraw the pile during the count.
                    SprawdzamKase += 1000;
                    KasaWynik -= 1000;
                    Master.Kasa += 1000;
                }
                
                
            }
            i++;
        }
        
    }

    /// <summary>
    /// Counting version of WydawaniePiedziesiatek; its carry through SprawdzCzyMamTylePiec spawns
    /// the thousand with WydawanieTysiecy, which moves no money, so the 20 counted fifties are not
    /// counted twice.
    /// </summary>
    public virtual IEnumerator WydawaniePiedziesiatek000 (float iloscPiedz)
    {
        float wydanePiedz = 0;
        if (iloscPiedz != 0)
        while (wydanePiedz <= (iloscPiedz - 1))
        {
            var i = 0;
        while (i <= DPiedziesiatki.Length - 1)
        {
            yield return new WaitForSeconds (0.06f);
            print("petka" + DPiedziesiatki[i].activeSelf + i);
            if (!(DPiedziesiatki[i].activeSelf) && !(iloscPiedz < wydanePiedz + 1) && iloscPiedz != 0) {
                wydanePiedz += 1;
                AudioSorceMoj.audio.clip = AudioDzwiek;
                AudioSorceMoj.audio.pitch = 1 + dzwiekFloat / 50;
                AudioSorceMoj.audio.Play();
                dzwiekFloat += 1;
                DPiedziesiatki[i].SetActive(true);
                DPiedziesiatki[i].transform.position = Spawner.position;
                SprawdzCzyMamTylePiec();
                if (przliczanieWyniku)
                {
                    SprawdzamKase += 50;
                    KasaWynik -= 50;
                    Master.Kasa += 50;
                }
                
            }
              i++; 
        }
        }
    }

    /// <summary>
    /// Counting version of WydawanieJedynek; its carry through SprawdzCzyMamTyleJedynek likewise
    /// spawns the fifty without moving money.
    /// </summary>
    public virtual IEnumerator WydawanieJedynek000 (float iloscJedynek)
    {
        float wydaneJed = 0;
        if (iloscJedynek != 0) 
        while (wydaneJed <= (iloscJedynek - 1)) {
        var i = 0;
        while (i <= DJedynki.Length - 1)
        {
            SprawdzCzyMamTyleJedynek();
            yield return new WaitForSeconds (0.06f);
            if (!(DJedynki[i].activeSelf) && !(iloscJedynek < wydaneJed + 1) && iloscJedynek != 0) {
                AudioSorceMoj.audio.clip = AudioDzwiek;
                AudioSorceMoj.audio.pitch = 1 + dzwiekFloat / 50;
                AudioSorceMoj.audio.Play();
                dzwiekFloat += 1;
                wydaneJed += 1;
                DJedynki[i].SetActive(true);
                DJedynki[i].transform.position = Spawner.position;
                if (przliczanieWyniku)
                {
                    KasaWynik -= 1;
                    SprawdzamKase += 1;
                    Master.Kasa += 1;
                }
            }
            i++;
        }
        }
    }

    /// <summary>
    /// Runs only when the displayed total already matches Master.Kasa (or is pinned at the 20949 cap
    /// above it), so the winnings are counted on top of a settled pile. Saving waits until the coin
    /// coroutines have added all of the winnings to Master.Kasa, that is until KasaWynik is 0.
    /// </summary>
    public virtual IEnumerator PrzeliczanieWyniku() {
        // If neither condition holds, the coroutine ends at once while przliczanieWyniku stays
        // true, so Update does not retry until Master.PodStrona is 1 or KasaWynik is 0.
        if (SprawdzamKase == Master.Kasa || SprawdzamKase == 20949 && Master.Kasa > 20949){
            StartCoroutine_Auto (WydawanieKasyWyniku(KasaWynik));
            while (KasaWynik != 0) yield return null;
            Save.SaveFloat("Kasa", Master.Kasa);}
    }

    public virtual void Update ()
    {
        // A new instance each frame; the flags inside decide whether it does anything.
        StartCoroutine_Auto (WezwanieDoPrzelcizenia());
        
        // przliczanieWyniku keeps a count-up from being started twice for the same win.
        if (KasaWynik != 0 && przliczanieWyniku == false && Master.PodStrona == 2)
        {
            przliczanieWyniku = true;
            StartCoroutine_Auto (PrzeliczanieWyniku());
        }

        // Once the win is fully counted, the guard drops and przeliczanieZakonczone is raised.
        if (KasaWynik == 0) {
            przliczanieWyniku = false;
            przeliczanieZakonczone = true;}

        if (KasaWynik == 0) przliczanieWyniku = false;
        // Leaving for page 1 drops the guard, so coins still placed afterwards move no money, and
        // returning to page 2 starts a new count of what is left in KasaWynik.
        if (Master.PodStrona == 1) przliczanieWyniku = false;
    }
}
