/*
 * Spawns a bonus item that plays an appear sound and, if fewer than 30 particle effects are
 * counted in Organizer.LiczbaPartikli, adds one under the centre panel. A contact with a
 * "Planeta"-tagged object only plays an impact sound. The first contact with the "Player" plays a
 * collect sound, grants or extends armour through Organizer's static fields, and destroys the
 * item. Awake looks up the shared objects by name before Start and the collision handler use them.
 */
using System;
using UnityEngine;

[Serializable]
public class bonusBlacha : MonoBehaviour
{
    public AudioClip AudioClip2;
    public AudioClip AudioClip3;
    public AudioClip AudioClip4;
    public GameObject AudioSourceObj;
    /// <summary>
    /// Set on the first Player contact so that further contacts before the deferred Destroy takes
    /// effect grant nothing more.
    /// </summary>
    public bool a1;
    public GameObject Org;
    public GameObject parikle;
    public GameObject Panel2;

    public virtual void Awake()
    {
        Org = GameObject.Find("Organizer");
        AudioSourceObj = GameObject.Find("AudioSource4");
        Panel2 = GameObject.Find("PanelCenter");
    }

    public virtual void Start()
    {
        AudioSourceObj.audio.clip = (AudioClip2);
        AudioSourceObj.audio.pitch = (UnityEngine.Random.Range(0.93f, 1.24f));
        AudioSourceObj.audio.Play();
        // Spawns only while the count is below 30: at 29 it spawns and the count becomes 30, and
        // later bonuses skip the effect.
        if ((Organizer.LiczbaPartikli >= 30) == false)
        {
            Organizer.LiczbaPartikli = Organizer.LiczbaPartikli + 1;
            GameObject particle = (UnityEngine.GameObject)UnityEngine.Object.Instantiate(parikle, this.transform.position, this.transform.rotation);
            // Parenting keeps the world scale by changing localScale, so the scale is reset to 1
            // afterwards to match the panel's scale.
            particle.transform.parent = (Panel2.transform);
            particle.transform.localScale = (new Vector3(1, 1, 1));
        }
    }

    public virtual void Update()
    {
    }

    public virtual void OnCollisionEnter(Collision other)
    {
        if (other.gameObject.tag == ("Planeta"))
        {
            AudioSourceObj.audio.clip = (AudioClip3);
            AudioSourceObj.audio.pitch = (0.8f);
            AudioSourceObj.audio.volume = (UnityEngine.Random.Range(0.2f, 0.6f));
            AudioSourceObj.audio.Play();
        }
        else
        {
            if (other.gameObject.tag == ("Player"))
            {
                if (a1 == false)
                {
                    a1 = true;
                    AudioSourceObj.audio.clip = (AudioClip4);
                    AudioSourceObj.audio.pitch = (0.8f);
                    AudioSourceObj.audio.volume = (UnityEngine.Random.Range(0.98f, 1.11f));
                    AudioSourceObj.audio.Play();
                    if (Organizer.zbroja == false)
                    {
                        Organizer.zbroja = true;
                    }
                    else
                    {
                        // Adds 4 only while the time is at most 15: 15 becomes 19, but 16 gets
                        // nothing, so the time never passes 19 here.
                        if ((Organizer.czasPancerza > 15) == false)
                        {
                            Organizer.czasPancerza = Organizer.czasPancerza + 4;
                        }
                    }
                    UnityEngine.Object.Destroy(this.gameObject);
                }
            }
        }
    }
}
