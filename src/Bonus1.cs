/*
 * Handles a spinning pickup that adds ammo when the player touches it and plays a bump sound when
 * it hits a planet. Awake looks up the organizer and audio objects by name. Start spins the body
 * and strips the clone suffix, and OnCollisionEnter branches on that cleaned name to choose the
 * effect.
 */
using System;
using UnityEngine;

[Serializable]
public class Bonus1 : MonoBehaviour
{
    public AudioClip AudioClip2;

    public AudioClip AudioClip3;

    public GameObject Org;

    public GameObject AudioSourceObj;

    public bool a1;

    public GameObject diamnetyKolory;

    public GameObject diamnetyKolory2;

    public GameObject diamnetyKolory3;

    public virtual void Awake()
    {
        Org = GameObject.Find("Organizer");
        AudioSourceObj = GameObject.Find("AudioSource4");
    }

    public virtual void Start()
    {
        // The impulse torque around local z sets the spin once. Unity appends "(Clone)" to
        // instantiated copies, and the rename below lets OnCollisionEnter compare against the
        // plain names.
        rigidbody.AddRelativeTorque(0, 0, 3, ForceMode.Impulse);
        if ((name) == "Bonus1(Clone)") {
            name = "Bonus1";
        }
        if ((name) == "Bonus2(Clone)") {
            name = "Bonus2";
        }
        if ((name) == "Bonus3(Clone)") {
            name = "Bonus3";
        }
    }

    public virtual void OnCollisionEnter(Collision other)
    {
        if ((other.gameObject.tag) == "Player") {
            // Set on any player hit, even when the name matches none of the three branches.
            Organizer.ZebranyD = true;
            if ((name) == "Bonus1") {
                a1 = true;
                AudioSourceObj.audio.clip = AudioClip2;
                // Pitch is reset to 1 because the planet branch leaves the shared source at 0.8.
                AudioSourceObj.audio.pitch = 1;
                AudioSourceObj.audio.volume = UnityEngine.Random.Range(0.2f, 0.6f);
                AudioSourceObj.audio.Play();
                Organizer.Ammo++;
                gameObject.SetActive(false);
            }
            else if ((name) == "Bonus2") {
                a1 = true;
                AudioSourceObj.audio.clip = AudioClip2;
                AudioSourceObj.audio.pitch = 1;
                AudioSourceObj.audio.volume = UnityEngine.Random.Range(0.2f, 0.6f);
                AudioSourceObj.audio.Play();
                Organizer.Ammo++;
                // Bonus2 and Bonus3 also call a method by name on Org through SendMessage; Bonus1
                // only adds ammo.
                Org.SendMessage("Oddalanie2");
                gameObject.SetActive(false);
            }
            else if ((name) == "Bonus3") {
                a1 = true;
                AudioSourceObj.audio.clip = AudioClip2;
                AudioSourceObj.audio.pitch = 1;
                AudioSourceObj.audio.volume = UnityEngine.Random.Range(0.2f, 0.6f);
                AudioSourceObj.audio.Play();
                Organizer.Ammo++;
                Org.SendMessage("Oddalanie");
                gameObject.SetActive(false);
            }
        }
        else if ((other.gameObject.tag) == "Planeta") {
            AudioSourceObj.audio.clip = AudioClip3;
            AudioSourceObj.audio.pitch = 0.8f;
            AudioSourceObj.audio.volume = UnityEngine.Random.Range(0.2f, 0.6f);
            AudioSourceObj.audio.Play();
        }
    }
}
