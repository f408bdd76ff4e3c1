/*
 * Tracks hits per shot and a no-miss streak, and drives the sound, pooled bonus pickups and
 * indicator dots for both. Other code writes the shared static counters: IDStrzalu,
 * ZliczaneStrzaly, BezPudla and BoomPozycja. Each frame, Update first runs ZliczanieRozwalonych,
 * which turns new hits into rising-pitch sounds and bonus spawns. It then starts KropkiTrafienia,
 * which lights one dot per streak step, arms special shots at 5 and 9, and clears the dots when
 * the streak resets. The three SpawnBonus methods recycle fixed pools of tagged objects that Awake
 * collects and hides.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using Boo.Lang;

[Serializable]
public class OrganizerM2 : UnityEngine.MonoBehaviour {
    [NonSerialized]
    public static UnityEngine.Vector3 BoomPozycja;
    [NonSerialized]
    public static float ZliczanieTrafien;
    [NonSerialized]
    public static int IDStrzalu;
    [NonSerialized]
    public static int[] ZliczaneStrzaly;
    [NonSerialized]
    public static int[] ZliczaneStrzaly2;
    [NonSerialized]
    public static float Strzaly;
    [NonSerialized]
    public static int BezPudla;
    /// <summary>
    /// Number of streak steps already shown as dots; it trails BezPudla by at most one step per
    /// frame.
    /// </summary>
    private int BezPudla2;
    [NonSerialized]
    public static bool BezPudlaReset;
    /// <summary>
    /// Set once IDStrzalu reaches 10, which allows the tally when IDStrzalu returns to 0.
    /// </summary>
    public bool przeszlaKolejka;
    /// <summary>
    /// Latch that makes the tally run once while IDStrzalu stays 0; it clears when IDStrzalu
    /// becomes 1.
    /// </summary>
    public bool poczekacz;
    public float Punkty;
    public UnityEngine.GameObject AudioSource2;
    public UnityEngine.GameObject AudioSource1;
    public UnityEngine.AudioClip AudioBonus;
    public UnityEngine.AudioClip AudioBonus2;
    public UnityEngine.GameObject[] bonus_1;
    public UnityEngine.GameObject[] bonus_2;
    public UnityEngine.GameObject[] bonus_3;
    /// <summary>
    /// Ring indices into the bonus pools; they are stored as float and cast to int on use.
    /// </summary>
    public float liczudloDiamenty1 = 0;
    public float liczudloDiamenty2 = 0;
    public float liczudloDiamenty3 = 0;
    /// <summary>
    /// Streak dots; indices 0..8 are used, so at least nine entries are needed.
    /// </summary>
    public UnityEngine.GameObject[] Kropki;
    public UnityEngine.GameObject KropkaDzialko;
    public UnityEngine.GameObject KropkaAmmo1;
    public UnityEngine.GameObject KropkaAmmo2;
    [NonSerialized]
    public static int Wystrzal;
    public UnityEngine.AudioClip specjalnyStrzal;
    public UnityEngine.AudioClip BezOudlaSound;
    public UnityEngine.GameObject KropkaBoom;
    public UnityEngine.Transform Okrag20;
    [NonSerialized]
    public static bool Strzal;
    [NonSerialized]
    public static bool ZebranyD;
    [NonSerialized]
    public static bool StrzelaPustymi;
    
    [NonSerialized]
    public static float Ammo = 5;
    
    /// <summary>
    /// Pools must be found before any SpawnBonus call, and every pooled object starts hidden.
    /// </summary>
    public virtual void Awake() {
        bonus_1 = UnityEngine.GameObject.FindGameObjectsWithTag("BPrawy");
        bonus_2 = UnityEngine.GameObject.FindGameObjectsWithTag("BPrawy2");
        bonus_3 = UnityEngine.GameObject.FindGameObjectsWithTag("BPrawy3");
        // Eleven slots hold shot indices 0..10.
        ZliczaneStrzaly = new int[11];
        ZliczaneStrzaly2 = new int[11];
        int i = 0;
        for ((i) = 0; ((i) <= (bonus_1.Length - 1)); (i)++) {
            bonus_1[i].SetActive(false);
        }
        (i) = 0;
        for ((i) = 0; ((i) <= (bonus_2.Length - 1)); (i)++) {
            bonus_2[i].SetActive(false);
        }
        (i) = 0;
        for ((i) = 0; ((i) <= (bonus_3.Length - 1)); (i)++) {
            bonus_3[i].SetActive(false);
        }
    }
    
    public virtual void Start() {
        OrganizerM2.Ammo = 0;
    }
    
    /// <summary>
    /// Shows the current pool slot at x and moves the index on, wrapping from 19 back to 0, so the
    /// pool needs at least 20 objects. It then hides the object at the next index, so the oldest
    /// pickup is the one reused.
    /// </summary>
    public virtual void SpawnBonus1(UnityEngine.Vector3 x) {
        bonus_1[(int)liczudloDiamenty1].SetActive(true);
        bonus_1[(int)liczudloDiamenty1].transform.position = x;
        if ((liczudloDiamenty1 != 19)) {
            liczudloDiamenty1 += 1;
        } else {
            liczudloDiamenty1 = 0;
        }
        bonus_1[(int)liczudloDiamenty1].SetActive(false);
    }
    
    public virtual void SpawnBonus2(UnityEngine.Vector3 x) {
        bonus_2[(int)liczudloDiamenty2].SetActive(true);
        bonus_2[(int)liczudloDiamenty2].transform.position = x;
        if ((liczudloDiamenty2 != 19)) {
            liczudloDiamenty2 += 1;
        } else {
            liczudloDiamenty2 = 0;
        }
        bonus_2[(int)liczudloDiamenty2].SetActive(false);
    }
    
    public virtual void SpawnBonus3(UnityEngine.Vector3 x) {
        bonus_3[(int)liczudloDiamenty3].SetActive(true);
        bonus_3[(int)liczudloDiamenty3].transform.position = x;
        if ((liczudloDiamenty3 != 19)) {
            liczudloDiamenty3 += 1;
        } else {
            liczudloDiamenty3 = 0;
        }
        bonus_3[(int)liczudloDiamenty3].SetActive(false);
    }
    
    /// <summary>
    /// Same ring step as SpawnBonus3, but the pickup also gets an explosion force of 200 from the
    /// world origin with radius 20.
    /// </summary>
    public virtual void SpawnBonus3Bonus(UnityEngine.Vector3 x) {
        bonus_3[(int)liczudloDiamenty3].SetActive(true);
        bonus_3[(int)liczudloDiamenty3].transform.position = x;
        UnityEngine.Vector3 vectorZero;
        vectorZero = UnityEngine.Vector3.zero;
        bonus_3[(int)liczudloDiamenty3].rigidbody.AddExplosionForce(200, vectorZero, 20);
        if ((liczudloDiamenty3 != 19)) {
            liczudloDiamenty3 += 1;
        } else {
            liczudloDiamenty3 = 0;
        }
        bonus_3[(int)liczudloDiamenty3].SetActive(false);
    }
    
    public virtual void Update() {
        ZliczanieRozwalonych();
        // A new coroutine run starts every frame. Runs that reach a yield go on in later frames
        // alongside newer ones. BezPudla2 is raised before any yield, so the next run sees the new
        // value.
        StartCoroutine(KropkiTrafienia());
    }
    
    public virtual System.Collections.IEnumerator KropkiTrafienia() {
        // Advances the shown streak by only one step per run, and only while BezPudla is between 1
        // and 9.
        if (((BezPudla != BezPudla2) 
                    && ((BezPudla <= 9) 
                    && (BezPudla != 0)))) {
            (BezPudla2)++;
            if ((BezPudla2 <= 9)) {
                float liczba = 0;
                // Step n lights dot n-1, so step 1 lights dot 0 and step 9 lights dot 8.
                liczba = (BezPudla2 - 1);
                (((UISprite)Kropki[(int)liczba].GetComponent(typeof(UISprite)))).color = new UnityEngine.Color(0.3f, 0.3f, 0.3f, 1);
                Kropki[(int)liczba].SetActive(true);
            }
            if ((BezPudla2 == 5)) {
                OrganizerM2.Wystrzal = 1;
                KropkaAmmo1.SetActive(true);
                // The indicator grows from zero scale to (22,22,1) over 0.5 seconds with a bounce
                // ease.
                KropkaAmmo1.transform.localScale = UnityEngine.Vector3.zero;
                Hashtable hash1 = new Hashtable();
                hash1.Add("x", 22);
                hash1.Add("y", 22);
                hash1.Add("z", 1);
                hash1.Add("time", 0.5f);
                hash1.Add("easetype", "easeOutBounce");
                iTween.ScaleTo(KropkaAmmo1, hash1);
                AudioSource2.audio.clip = specjalnyStrzal;
                AudioSource2.audio.pitch = 0.9f;
                AudioSource2.audio.Play();
                // Lets the sound start before the cannon indicator appears.
                yield return new UnityEngine.WaitForSeconds(0.2f);
                KropkaDzialko.SetActive(true);
            }
            if ((BezPudla2 == 9)) {
                OrganizerM2.Wystrzal = 2;
                KropkaAmmo2.SetActive(true);
                KropkaAmmo2.transform.localScale = UnityEngine.Vector3.zero;
                Hashtable hash2 = new Hashtable();
                hash2.Add("x", 22);
                hash2.Add("y", 22);
                hash2.Add("z", 1);
                hash2.Add("time", 0.5f);
                hash2.Add("easetype", "easeOutBounce");
                iTween.ScaleTo(KropkaAmmo2, hash2);
                AudioSource2.audio.clip = specjalnyStrzal;
                AudioSource2.audio.pitch = 1.2f;
                AudioSource2.audio.Play();
                yield return new UnityEngine.WaitForSeconds(0.2f);
                KropkaDzialko.SetActive(true);
                yield return new UnityEngine.WaitForSeconds(0.2f);
                // Goes from dot 8 down to dot 0, adding a burst and a tier-3 pickup at each dot.
                int i = 8;
                while (i >= 0) {
                    UnityEngine.GameObject korp = ((UnityEngine.GameObject)UnityEngine.Object.Instantiate(KropkaBoom, new UnityEngine.Vector3(Kropki[i].transform.position.x, Kropki[i].transform.position.y, (Kropki[i].transform.position.z - 1)), Kropki[i].transform.rotation));
                    korp.transform.parent = Okrag20;
                    // The burst is set again to the dot's exact position after parenting to
                    // Okrag20, so the z offset applies only when it is first created.
                    korp.transform.position = Kropki[i].transform.position;
                    korp.transform.localScale = new UnityEngine.Vector3(10, 10, 1);
                    AudioSource2.audio.clip = BezOudlaSound;
                    // Pitch falls as the loop goes on: dot 8 gives 0.7 + 0.8 = 1.5, and dot 0
                    // gives 0.7.
                    AudioSource2.audio.pitch = (0.7f + (i / 10f));
                    AudioSource2.audio.Play();
                    yield return new UnityEngine.WaitForSeconds(0.03f);
                    SpawnBonus3Bonus(Kropki[i].transform.position);
                    (i)--;
                }
                yield return new UnityEngine.WaitForSeconds(0.2f);
                // Resets both counters before the dots are hidden, so the first check in later
                // runs stays false until BezPudla rises again.
                BezPudla = 0;
                BezPudla2 = 0;
                for (int i3 = 8; i3 >= 0; i3--) {
                    if (Kropki[i3].activeSelf) {
                        yield return new UnityEngine.WaitForSeconds(0.03f);
                        Kropki[i3].SetActive(false);
                    }
                }
            }
        }
        // Hides the special-shot indicators once other code sets Wystrzal back to 0.
        if (((Wystrzal==0) 
                    && (KropkaDzialko.activeSelf))) {
            KropkaDzialko.SetActive(false);
        }
        if ((((Wystrzal==0) 
                    && (KropkaAmmo1.activeSelf)) 
                    || ((KropkaAmmo1.activeSelf) 
                    && (Wystrzal==0)))) {
            KropkaAmmo1.SetActive(false);
            KropkaAmmo2.SetActive(false);
        }
        // BezPudla falling to 0 while dots are still shown means other code broke the streak. The
        // indicators are cleared, and the dots go out one at a time.
        if (((BezPudla==0) 
                    && (BezPudla2 != 0))) {
            BezPudla2 = 0;
            KropkaAmmo1.SetActive(false);
            KropkaDzialko.SetActive(false);
            KropkaAmmo2.SetActive(false);
            for (int i2 = 8; i2 >= 0; i2--) {
                if (Kropki[i2].activeSelf) {
                    yield return new UnityEngine.WaitForSeconds(0.03f);
                    AudioSource2.audio.clip = BezOudlaSound;
                    // Pitch falls from 1.0 at dot 8 to 0.2 at dot 0.
                    AudioSource2.audio.pitch = (0.2f + (0.1f * i2));
                    AudioSource2.audio.Play();
                    Kropki[i2].SetActive(false);
                }
            }
        }
    }
    
    /// <summary>
    /// Called every frame from Update before KropkiTrafienia starts.
    /// </summary>
    public virtual void ZliczanieRozwalonych() {
        if ((IDStrzalu == 10)) {
            przeszlaKolejka = true;
        }
        // End of a round: IDStrzalu went up to 10 and back to 0. The processed hits are added to
        // Punkty once, and both arrays are cleared.
        if ((((IDStrzalu == 0) 
                    && (przeszlaKolejka)) 
                    && !poczekacz)) {
            poczekacz = true;
            int i = 0;
            for ((i) = 0; ((i) < 11); (i)++) {
                Punkty += ZliczaneStrzaly2[i];
            }
            (i) = 0;
            for ((i) = 0; ((i) < 11); (i)++) {
                ZliczaneStrzaly[i] = 0;
                ZliczaneStrzaly2[i] = 0;
            }
        }
        if (((IDStrzalu == 1) 
                    && (poczekacz))) {
            poczekacz = false;
        }
        // When a shot has new hits, only one is processed per frame. For example, three hits
        // recorded at once play out over three frames with pitches 0.8, 0.9 and 1.0.
        if ((ZliczaneStrzaly[IDStrzalu] != ZliczaneStrzaly2[IDStrzalu])) {
            ZliczaneStrzaly2[IDStrzalu] = (ZliczaneStrzaly2[IDStrzalu] + 1);
            ZliczanieTrafien = ZliczaneStrzaly2[IDStrzalu];
            // Tiers by count: 1–2 give sound only, 3–5 give tier 1, 6–10 give tier 2, 11–14 give
            // tier 1 again, and 15 or more give tier 3.
            if ((ZliczanieTrafien == 1)) {
                AudioSource2.audio.pitch = 0.8f;
                AudioSource2.audio.clip = AudioBonus;
                AudioSource2.audio.Play();
            }
            if ((ZliczanieTrafien == 2)) {
                AudioSource2.audio.pitch = 0.9f;
                AudioSource2.audio.clip = AudioBonus;
                AudioSource2.audio.Play();
            }
            if ((ZliczanieTrafien == 3)) {
                SpawnBonus1(BoomPozycja);
                AudioSource2.audio.pitch = 1;
                AudioSource2.audio.clip = AudioBonus;
                AudioSource2.audio.Play();
            }
            if ((ZliczanieTrafien == 4)) {
                SpawnBonus1(BoomPozycja);
                AudioSource2.audio.pitch = 1.1f;
                AudioSource2.audio.clip = AudioBonus;
                AudioSource2.audio.Play();
            }
            if ((ZliczanieTrafien == 5)) {
                SpawnBonus1(BoomPozycja);
                AudioSource2.audio.pitch = 1.2f;
                AudioSource2.audio.clip = AudioBonus;
                AudioSource2.audio.Play();
            }
            // The first tier-2 step also plays the second clip on the other source.
            if ((ZliczanieTrafien == 6)) {
                AudioSource1.audio.pitch = 1;
                AudioSource1.audio.clip = AudioBonus2;
                AudioSource1.audio.Play();
                SpawnBonus2(BoomPozycja);
                AudioSource2.audio.pitch = 1.3f;
                AudioSource2.audio.clip = AudioBonus;
                AudioSource2.audio.Play();
            }
            if ((ZliczanieTrafien == 7)) {
                SpawnBonus2(BoomPozycja);
                AudioSource2.audio.pitch = 1.4f;
                AudioSource2.audio.clip = AudioBonus;
                AudioSource2.audio.Play();
            }
            if ((ZliczanieTrafien == 8)) {
                SpawnBonus2(BoomPozycja);
                AudioSource2.audio.pitch = 1.6f;
                AudioSource2.audio.clip = AudioBonus;
                AudioSource2.audio.Play();
            }
            if ((ZliczanieTrafien == 9)) {
                SpawnBonus2(BoomPozycja);
                AudioSource2.audio.pitch = 1.7f;
                AudioSource2.audio.clip = AudioBonus;
                AudioSource2.audio.Play();
            }
            if ((ZliczanieTrafien == 10)) {
                SpawnBonus2(BoomPozycja);
                // ZliczanieTrafien is a float, so the division keeps its fraction: 10 gives 1.7 +
                // 0.1 = 1.8.
                AudioSource2.audio.pitch = (1.7f + (ZliczanieTrafien / 100));
                AudioSource2.audio.clip = AudioBonus;
                AudioSource2.audio.Play();
                AudioSource1.audio.pitch = 1.4f;
                AudioSource1.audio.clip = AudioBonus2;
                AudioSource1.audio.Play();
            }
            if (((ZliczanieTrafien >= 11) 
                        && (ZliczanieTrafien < 15))) {
                SpawnBonus1(BoomPozycja);
                // Pitch rises by 0.01 per hit: 11 gives 1.81, and 14 gives 1.84.
                AudioSource2.audio.pitch = (1.7f + (ZliczanieTrafien / 100));
                AudioSource2.audio.clip = AudioBonus;
                AudioSource2.audio.Play();
            }
            if ((ZliczanieTrafien == 15)) {
                SpawnBonus3(BoomPozycja);
                // 15 gives 1.9 + 0.15 = 2.05, and the second clip plays at 1.6.
                AudioSource2.audio.pitch = (1.9f + (ZliczanieTrafien / 100));
                AudioSource2.audio.clip = AudioBonus;
                AudioSource2.audio.Play();
                AudioSource1.audio.pitch = 1.6f;
                AudioSource1.audio.clip = AudioBonus2;
                AudioSource1.audio.Play();
            }
            if ((ZliczanieTrafien >= 16)) {
                SpawnBonus3(BoomPozycja);
                // 16 gives 2.16. The pitch keeps rising with every further hit, with no cap here.
                AudioSource2.audio.pitch = (2 + (ZliczanieTrafien / 100));
                AudioSource2.audio.clip = AudioBonus;
                AudioSource2.audio.Play();
            }
        }
    }
}
