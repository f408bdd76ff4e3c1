/*
 * Fires a projectile with an impulse and a launch sound, and tallies the shot on OrganizerM1 or
 * OrganizerM2 depending on the instance name. It destroys the projectile when its trail runs out
 * or on its third wall or planet hit. Umieraj is the shared exit path and resets that organizer's
 * BezPudla tally before destroying.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class pociskm1 : MonoBehaviour
{
    public bool a;
    public TrailRenderer trial;
    public bool aa;
    public float kolizje;
    public GameObject AudioSource1o;
    public AudioClip boom;

    public pociskm1() 
    {
    }

    public virtual void  Awake ()
    {
        // Looked up in Awake so that Start can use it; Start needs an object named AudioSource1 in
        // the scene.
        this.AudioSource1o = GameObject.Find("AudioSource1");
    }

    public virtual void  Start () 
    {
        this.AudioSource1o.audio.clip = this.boom;
        this.AudioSource1o.audio.pitch = 1;
        this.AudioSource1o.audio.volume = 1;
        this.AudioSource1o.audio.Play();
        this.trial = (TrailRenderer)this.gameObject.GetComponent(typeof(TrailRenderer));

        if (this.name == "PociskM1(Clone)")
        {
            OrganizerM1.Strzaly += 1;
            // IDStrzalu cycles through 0 to 10: at 10 it wraps to 0 instead of incrementing.
            if (OrganizerM1.IDStrzalu < 10)
            {
                OrganizerM1.IDStrzalu++;
            }
            else
            {
                OrganizerM1.IDStrzalu = 0;
            }
        }

        if (this.name == "PociskM2(Clone)")
        {
            OrganizerM2.Strzaly += 1;
            if (OrganizerM2.IDStrzalu < 10)
            {
                OrganizerM2.IDStrzalu++;
            }
            else
            {
                OrganizerM2.IDStrzalu = 0;
            }
        }

        this.GetComponent<Rigidbody>().AddRelativeForce(new Vector3(2.6f, 0, 0), ForceMode.Impulse);
    }

    public virtual void  Update ()
    {
        // A coroutine starts every frame, but flag a lets only one shrink step run per 0.1 s, so
        // the trail loses 0.001 ten times a second. a is also held for 2 s after a wall or planet
        // hit, which pauses the shrinking during that time.
        StartCoroutine(OdbieranieOgonaIZycia());
    }

    public virtual IEnumerator OdbieranieOgonaIZycia()
    {
        if (!this.a && !(this.trial.time <= 0))
        {
            this.a = true;
            this.trial.time = this.trial.time - 0.001f;
            yield return new WaitForSeconds(0.1f);
            this.a = false;
        }
        
        if (!(this.trial.time > 0))
        {
            this.Umieraj();
        }
    }

    public virtual void  Umieraj () 
    {
        if (this.name == "PociskM1(Clone)")
        {
            OrganizerM1.BezPudla = 0;
            OrganizerM1.BezPudlaReset = true;
        }

        if (this.name == "PociskM2(Clone)")
        {
            OrganizerM2.BezPudla = 0;
            OrganizerM2.BezPudlaReset = true;
        }

        Component.Destroy(this.gameObject);
    }

    public virtual IEnumerator OnCollisionEnter ( Collision other  ) 
    {
        if (other.gameObject.tag == "Sciany" || other.gameObject.tag == "Planeta")
        {
            ContactPoint contact = other.contacts[0];
            kolizje += 1;

            // The third wall or planet collision ends the projectile.
            if (kolizje > 2) Umieraj();

            if (!this.a)
            {
                this.a = true;
                yield return new WaitForSeconds(2);
                this.a = false;
            }
        }
    }
}
