/*
 * Spins this object once on Start and shows one of three optional colour variants at random. On
 * each collision with a Planeta-tagged object, it plays AudioClip2 at a random volume.
 */
using System;
using UnityEngine;

[Serializable]
public class bonus3_menu : MonoBehaviour
{
    public AudioClip AudioClip2;

    public AudioClip AudioClip3;

    public GameObject AudioSourceObj;

    public bool a1;

    public GameObject Org;

    public GameObject diamnetyKolory;

    public GameObject diamnetyKolory2;

    public GameObject diamnetyKolory3;

    public virtual void Awake()
    {
        Org = GameObject.Find("Organizer");
        AudioSourceObj = GameObject.Find("AudioSource1");
    }

    public virtual void Start()
    {
        // The integer range excludes the 4, so the roll gives 1, 2 or 3 with equal chance.
        int wariant = UnityEngine.Random.Range(1, 4);
        // A single impulse about the local z axis; after that the rigidbody keeps spinning on its
        // own.
        rigidbody.AddRelativeTorque(0f, 0f, 3f, ForceMode.Impulse);
        // The null checks let a variant be left unassigned. If the roll lands on an unassigned
        // variant, nothing is shown.
        if (wariant == 1 && diamnetyKolory != null)
        {
            diamnetyKolory.SetActive(true);
        }

        if (wariant == 2 && diamnetyKolory2 != null)
        {
            diamnetyKolory2.SetActive(true);
        }

        if (wariant == 3 && diamnetyKolory3 != null)
        {
            diamnetyKolory3.SetActive(true);
        }
    }

    public virtual void OnCollisionEnter(Collision other)
    {
        if (other.gameObject.tag == "Planeta")
        {
            // Uses the shared AudioSource1 found in Awake, so each new hit restarts the clip at a
            // fresh volume from 0.2 to 0.6.
            AudioSourceObj.audio.clip = AudioClip2;
            AudioSourceObj.audio.volume = UnityEngine.Random.Range(0.2f, 0.6f);
            AudioSourceObj.audio.Play();
        }
    }
}
