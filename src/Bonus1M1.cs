/*
 * Runs a pickup variant that credits one of two organizers, chosen by the object's name. Awake
 * rewrites names ending in M1 to L and names ending in M2 to R, then picks one of three color
 * objects at random. It also finds the audio object and spins the body. OnCollisionEnter matches
 * the rewritten name and adds 1, 5 or 10 ammo, to OrganizerM1 for L names or to OrganizerM2 for R
 * names.
 */
using System;
using UnityEngine;

[Serializable]
public class Bonus1M1 : MonoBehaviour
{
    public AudioClip AudioClip2;

    public AudioClip AudioClip3;

    public GameObject AudioSourceObj;

    public bool a1;

    public GameObject diamnetyKolory;

    public GameObject diamnetyKolory2;

    public GameObject diamnetyKolory3;

    public virtual void Awake()
    {
        // Only these six exact names are rewritten. Any other name falls through every branch in
        // OnCollisionEnter, so a player hit plays no sound and adds nothing.
        if ((name) == "Bonus1M1") {
            name = "Bonus1L";
        }
        if ((name) == "Bonus2M1") {
            name = "Bonus2L";
        }
        if ((name) == "Bonus3M1") {
            name = "Bonus3L";
        }
        if ((name) == "Bonus1M2") {
            name = "Bonus1R";
        }
        if ((name) == "Bonus2M2") {
            name = "Bonus2R";
        }
        if ((name) == "Bonus3M2") {
            name = "Bonus3R";
        }
        // Integer Random.Range excludes the upper bound, so kolor is 1, 2 or 3; for example, 2
        // shows diamnetyKolory2 and hides the other two. When diamnetyKolory is null, none of the
        // branches runs and all three keep their scene state.
        int kolor = UnityEngine.Random.Range(1, 4);
        if ((kolor == 1) && (diamnetyKolory != null)) {
            diamnetyKolory.SetActive(true);
            diamnetyKolory2.SetActive(false);
            diamnetyKolory3.SetActive(false);
        }
        if ((kolor == 2) && (diamnetyKolory != null)) {
            diamnetyKolory.SetActive(false);
            diamnetyKolory2.SetActive(true);
            diamnetyKolory3.SetActive(false);
        }
        if ((kolor == 3) && (diamnetyKolory != null)) {
            diamnetyKolory.SetActive(false);
            diamnetyKolory2.SetActive(false);
            diamnetyKolory3.SetActive(true);
        }
        AudioSourceObj = GameObject.Find("AudioSource1");
        // The torque is applied in Awake here, so the spin begins when the component awakens,
        // before any Start.
        rigidbody.AddRelativeTorque(0, 0, 3, ForceMode.Impulse);
    }

    public virtual void Update()
    {
    }

    public virtual void OnCollisionEnter(Collision other)
    {
        if ((other.gameObject.tag) == "Player") {
            // The names are checked with separate ifs, but an object carries only one name, so at
            // most one branch runs. The amounts are 1 for Bonus1, 5 for Bonus2 and 10 for Bonus3,
            // on the L or R organizer.
            if ((name) == "Bonus1L") {
                a1 = true;
                AudioSourceObj.audio.clip = AudioClip2;
                AudioSourceObj.audio.volume = UnityEngine.Random.Range(0.2f, 0.6f);
                AudioSourceObj.audio.Play();
                OrganizerM1.ZebranyD = true;
                OrganizerM1.Ammo++;
                gameObject.SetActive(false);
            }
            if ((name) == "Bonus1R") {
                a1 = true;
                AudioSourceObj.audio.clip = AudioClip2;
                AudioSourceObj.audio.volume = UnityEngine.Random.Range(0.2f, 0.6f);
                AudioSourceObj.audio.Play();
                OrganizerM2.ZebranyD = true;
                OrganizerM2.Ammo++;
                gameObject.SetActive(false);
            }
            if ((name) == "Bonus2L") {
                a1 = true;
                AudioSourceObj.audio.clip = AudioClip2;
                AudioSourceObj.audio.volume = UnityEngine.Random.Range(0.2f, 0.6f);
                AudioSourceObj.audio.Play();
                OrganizerM1.ZebranyD = true;
                OrganizerM1.Ammo += 5;
                gameObject.SetActive(false);
            }
            if ((name) == "Bonus2R") {
                a1 = true;
                AudioSourceObj.audio.clip = AudioClip2;
                AudioSourceObj.audio.volume = UnityEngine.Random.Range(0.2f, 0.6f);
                OrganizerM2.ZebranyD = true;
                AudioSourceObj.audio.Play();
                OrganizerM2.Ammo += 5;
                gameObject.SetActive(false);
            }
            if ((name) == "Bonus3L") {
                a1 = true;
                AudioSourceObj.audio.clip = AudioClip2;
                AudioSourceObj.audio.volume = UnityEngine.Random.Range(0.2f, 0.6f);
                AudioSourceObj.audio.Play();
                OrganizerM1.ZebranyD = true;
                OrganizerM1.Ammo += 10;
                gameObject.SetActive(false);
            }
            if ((name) == "Bonus3R") {
                a1 = true;
                AudioSourceObj.audio.clip = AudioClip2;
                AudioSourceObj.audio.volume = UnityEngine.Random.Range(0.2f, 0.6f);
                AudioSourceObj.audio.Play();
                OrganizerM2.ZebranyD = true;
                OrganizerM2.Ammo += 10;
                gameObject.SetActive(false);
            }
        }
        else if ((other.gameObject.tag) == "Planeta") {
            // The planet sound plays at whatever pitch the source already has, since this class
            // never sets pitch.
            AudioSourceObj.audio.clip = AudioClip3;
            AudioSourceObj.audio.volume = UnityEngine.Random.Range(0.2f, 0.6f);
            AudioSourceObj.audio.Play();
        }
    }
}
