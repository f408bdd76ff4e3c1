/*
 * Drives one large enemy that circles the world origin, drifts inward under the shared Organizer
 * speeds, and replays an approach sound. When a Pocisk, Boom or Boom2 trigger hits it, it
 * explodes, waits briefly, spawns two UfoDuze copies, tells Organizer through SpamowanieUfo and
 * destroys itself. When it reaches DoZiemi, it explodes without splitting. Start must run first,
 * because it looks up the scene objects by name that Update and the hit code use. Instances share
 * the static counters on Organizer, and LiczbaPartikli caps particle spawns at 30.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class UfoBoss : MonoBehaviour
{
    public Transform trans;

    public Transform tarcza;

    public GameObject Ogon;

    public LookAtConstraint LookaAt;

    public Transform Planeta;

    public float odleglosc;

    /// <summary>
    /// Set on the first Pocisk, Boom or Boom2 contact, so that later contacts neither count again
    /// nor start Dostalem again.
    /// </summary>
    private bool a;

    /// <summary>
    /// Guard inside Dostalem, so its body runs at most once for this instance.
    /// </summary>
    private bool a2;

    /// <summary>
    /// Guard for the DoZiemi branch.
    /// </summary>
    private bool aa;

    /// <summary>
    /// Extra seconds to wait before splitting. It stays 0 unless the hit came from a Boom-tagged
    /// object, which sets it to 0.4.
    /// </summary>
    private float boomek;

    public GameObject UfoDuze;

    public Transform PanelC;

    public AudioClip audioBoom;

    public GameObject AudioSource2;

    public GameObject kamHolder;

    public GameObject OrganizerO;

    public GameObject partikle1;

    public GameObject partikle2;

    public GameObject partikle3;

    public GameObject Boom;

    public GameObject boom1;

    public float randomSpeed;

    public float randArraund;

    public AudioClip AudioZblizaSie;

    public GameObject sourceA;

    public bool b;

    public virtual void Start()
    {
        // Incremented for each instance that starts; Dostalem and the DoZiemi branch decrement it.
        Organizer.iloscUfoBoss++;
        // Orbit rate in degrees per second, used in Update with Time.deltaTime, so the direction
        // is random too.
        randArraund = UnityEngine.Random.Range(-2.023f, 2.023f);
        // Per-instance offset added to Organizer.MaxSpeed and Organizer.silaOddalnia.
        randomSpeed = UnityEngine.Random.Range(-0.0511f, 0.0613f);
        AudioSource2 = GameObject.Find("AudioSource0");
        sourceA = GameObject.Find("AudioSource4");
        PanelC = GameObject.Find("PanelCenter").transform;
        Planeta = GameObject.Find("Ziemiaa").transform;
        trans = gameObject.transform;
        LookaAt = (LookAtConstraint)Ogon.GetComponent(typeof(LookAtConstraint));
        LookaAt.target = Planeta;
        kamHolder = GameObject.Find("kamHolder");
        OrganizerO = GameObject.Find("Organizer");
    }

    public virtual IEnumerator SoundPlay(float odl)
    {
        // Update starts this coroutine every frame. While b is true it exits at once, so the clip
        // restarts at most once every 5 seconds.
        if (!b)
        {
            b = true;
            sourceA.audio.clip = AudioZblizaSie;
            // Both values grow as the distance shrinks: at odl 2 the volume is 2 and the pitch is
            // 1; at odl 0.5 the volume is 3.5 and the pitch is 4.
            sourceA.audio.volume = 4f - odl;
            sourceA.audio.pitch = 2f / odl;
            sourceA.audio.Play();
            yield return new WaitForSeconds(5f);
            b = false;
        }
    }

    public virtual void Update()
    {
        float speedP = Organizer.SpeedP;
        // odleglosc must be refreshed before the sound call and the movement lines below read it.
        Odleglosc();
        StartCoroutine_Auto(SoundPlay(odleglosc));
        trans.RotateAround(Vector3.zero, new Vector3(0f, 0f, 1f), randArraund * Time.deltaTime);
        // Shrinks the position vector toward the origin by the factor
        // (MaxSpeed+randomSpeed)/(2*odleglosc)*dt. For example, MaxSpeed 1, offset 0, distance 2
        // and dt 0.02 give 0.005, so it moves 0.5% closer each frame, and the step gets smaller
        // the farther away it is.
        trans.position = trans.position - trans.position * ((Organizer.MaxSpeed + randomSpeed) / (odleglosc * 2f)) * Time.deltaTime;
        if (speedP <= 0f)
        {
            // When SpeedP is negative, subtracting a negative term pushes the object outward; at
            // exactly 0 it has no effect.
            trans.position = trans.position - trans.position * speedP / (odleglosc * 2f) * Time.deltaTime;
        }

        // During a new level it is pushed outward. This is skipped within 0.3 of Planeta, where
        // dividing by odleglosc*40 would give a very large step.
        if (Organizer.NowyLewel && !(odleglosc <= 0.3f))
        {
            trans.position = trans.position + trans.position * ((Organizer.silaOddalnia + randomSpeed) / 1.5f) / (odleglosc * 40f) * Time.deltaTime;
        }
    }

    public virtual void Odleglosc() => odleglosc = Vector3.Distance(trans.position, Planeta.position);

    public virtual IEnumerator Dostalem()
    {
        if (!a2)
        {
            Organizer.trafioneBonusowe++;
            Organizer.iloscUfoBoss--;
            // The explosion is placed under PanelC and then moved to this object's world position.
            GameObject obielt = (GameObject)Instantiate(Boom, trans.position, trans.rotation);
            obielt.transform.parent = PanelC;
            obielt.transform.position = trans.position;
            AudioSource2.audio.clip = audioBoom;
            AudioSource2.audio.pitch = UnityEngine.Random.Range(0.89f, 1.14f);
            AudioSource2.audio.volume = 1f;
            AudioSource2.audio.Play();
            a2 = true;
            kamHolder.SendMessage("Shake");
            Instantiate(partikle3, trans.position, trans.rotation);
            // Each extra particle is spawned only while the shared count is below 30. At 29, only
            // partikle1 appears and the count reaches 30.
            if (!(Organizer.LiczbaPartikli >= 30))
            {
                Organizer.LiczbaPartikli++;
                Instantiate(partikle1, trans.position, trans.rotation);
            }

            if (!(Organizer.LiczbaPartikli >= 30))
            {
                Organizer.LiczbaPartikli++;
                Instantiate(partikle2, trans.position, trans.rotation);
            }

            // Waits boomek (0 or 0.4) plus 0.1 seconds before splitting.
            yield return new WaitForSeconds(boomek);
            yield return new WaitForSeconds(0.1f);
            // Each copy gets a random x and y offset from -0.1 to 0.2, is placed under PanelC and
            // is scaled to 47 by 47.
            GameObject kamien1 = (GameObject)Instantiate(UfoDuze, new Vector3(transform.position.x + UnityEngine.Random.Range(-0.1f, 0.2f), transform.position.y + UnityEngine.Random.Range(-0.1f, 0.2f), transform.position.z), transform.rotation);
            kamien1.transform.parent = PanelC;
            kamien1.transform.localScale = new Vector3(47f, 47f, 1f);
            GameObject kamien2 = (GameObject)Instantiate(UfoDuze, new Vector3(transform.position.x + UnityEngine.Random.Range(-0.1f, 0.2f), transform.position.y + UnityEngine.Random.Range(-0.1f, 0.2f), transform.position.z), transform.rotation);
            kamien2.transform.parent = PanelC;
            kamien2.transform.localScale = new Vector3(47f, 47f, 1f);
            // Passes the split position to Organizer's SpamowanieUfo before this object is
            // destroyed.
            OrganizerO.SendMessage("SpamowanieUfo", trans.position);
            Destroy(gameObject);
        }
    }

    public virtual void OnTriggerEnter(Collider other)
    {
        // A projectile hit also counts toward BezPudla and destroys the projectile.
        if (other.gameObject.tag == "Pocisk")
        {
            if (!a)
            {
                a = true;
                Organizer.BezPudla++;
                Destroy(other.gameObject);
                StartCoroutine_Auto(Dostalem());
            }

            // Returning here keeps the later tag checks from running for the same contact.
            return;
        }

        // Blast contacts leave the other object in place. Only the Boom tag adds the 0.4 second
        // delay.
        if (other.gameObject.tag == "Boom2" || other.gameObject.tag == "Boom")
        {
            if (!a)
            {
                a = true;
                if (other.gameObject.tag == "Boom")
                {
                    boomek = 0.4f;
                }

                StartCoroutine_Auto(Dostalem());
            }

            return;
        }

        // Reaching DoZiemi explodes this object without splitting it and without adding to
        // trafioneBonusowe.
        if (other.gameObject.tag == "DoZiemi" && !aa)
        {
            Organizer.iloscUfoBoss--;
            aa = true;
            GameObject obielt = (GameObject)Instantiate(Boom, trans.position, trans.rotation);
            obielt.transform.parent = PanelC;
            obielt.transform.position = trans.position;
            if (!(Organizer.LiczbaPartikli >= 30))
            {
                Organizer.LiczbaPartikli++;
                Instantiate(partikle1, trans.position, trans.rotation);
            }

            if (!(Organizer.LiczbaPartikli >= 30))
            {
                Organizer.LiczbaPartikli++;
                Instantiate(partikle2, trans.position, trans.rotation);
            }

            Destroy(gameObject);
        }
    }
}
