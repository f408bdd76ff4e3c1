/*
 * Drives a small UFO that circles the origin, moves inward or outward with Organizer.SpeedP, and
 * records the closest distance in Organizer.GlobalOdlegosc. Inside the Obszar trigger it
 * accelerates straight in, and after a Magnezo contact it is pulled toward a stored blast point.
 * Setting Stworzony while resetuj is false hands motion to Ufo_dodatkowy for a physics burst, and
 * movement here is skipped until that script clears resetuj. A hit or reaching DoZiemi deactivates
 * the object, notifies Organizer and decrements the shared LiczbaUfo.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class Ufo_male : MonoBehaviour
{
    public float speed;

    /// <summary>
    /// The orbit rate actually applied. It moves 0.1 per frame toward speed, so changes to speed
    /// take effect gradually.
    /// </summary>
    public float spped2;

    public Transform panelC;

    public GameObject Boom;

    public bool a1;

    public bool a2;

    public bool a3;

    public Transform trans;

    public bool Stworzony;

    public Vector3 pozycja;

    private float float1;

    private float float2;

    public float float3;

    public GameObject particle;

    public float speedMy;

    public bool wObszarze;

    public float speed3;

    public Transform Ziemia;

    public GameObject Ogon;

    public LookAtConstraint OgonLook;

    public GameObject ufoPlomienie;

    public Ufo_dodatkowy skrypt;

    public Ufo_male skrypt2;

    public bool resetuj;

    public GameObject ufoGorace;

    public Vector3 target;

    public bool zlapany;

    public GameObject Organ;

    public float speedDol;

    public bool magnebat;

    public Vector3 boomPozycja;

    public Ufo_male()
    {
        speed = 30f;
        float1 = -0.01f;
        float2 = -0.01f;
        target = new Vector3(0f, 0f, 0f);
    }

    public virtual void Start()
    {
        // Each instance resets the shared minimum to 100 when it starts, and the distance check
        // below then lowers it.
        Organizer.GlobalOdlegosc = 100f;
        Organ = GameObject.Find("Organizer");
        Ziemia = GameObject.Find("Ziemiaa").transform;
        OgonLook = (LookAtConstraint)Ogon.GetComponent(typeof(LookAtConstraint));
        OgonLook.target = Ziemia;
        name = "ufo_male";
        // Replaces the constructor's 30 with a random orbit rate from -10.1 to 10.1 degrees per
        // second.
        speed = UnityEngine.Random.Range(-10.1f, 10.1f);
        trans = gameObject.transform;
        float skala = UnityEngine.Random.Range(1f, 1.82f);
        trans.localScale = new Vector3(skala, skala, 1f);
        skrypt = (Ufo_dodatkowy)GetComponent(typeof(Ufo_dodatkowy));
        skrypt2 = (Ufo_male)GetComponent(typeof(Ufo_male));
        // Reads swieci from the Ufo_dodatkowy found on this object, so that component has to be
        // present here.
        ufoGorace = skrypt.swieci;
        panelC = GameObject.Find("PanelCenter").transform;
    }

    public virtual IEnumerator Check()
    {
        // Started every frame: whenever ufoGorace is active, it is hidden 0.3 seconds later.
        if (ufoGorace.activeSelf)
        {
            yield return new WaitForSeconds(0.3f);
            ufoGorace.SetActive(false);
        }
    }

    public virtual void Update()
    {
        // Runs once per arming. It resets the area state and flames, then enables Ufo_dodatkowy
        // with pozycja as the blast centre, and setting resetuj stops the movement code below.
        if (Stworzony && !resetuj)
        {
            resetuj = true;
            wObszarze = false;
            ufoGorace.SetActive(true);
            ufoPlomienie.SetActive(false);
            skrypt.enabled = true;
            skrypt.pozycjaUfo = pozycja;
            skrypt.zronionr = false;
            skrypt.a = false;
            skrypt.boom = true;
        }

        StartCoroutine_Auto(Check());
        if (ufoPlomienie.activeSelf)
        {
            OgonLook.enabled = true;
        }
        else
        {
            OgonLook.enabled = false;
        }

        float odleglosc = default(float);
        if (!resetuj)
        {
            if (!magnebat)
            {
                speedMy = Organizer.SpeedP;
                if (!(spped2 <= speed))
                {
                    spped2 -= 0.1f;
                }

                if (!(spped2 >= speed))
                {
                    spped2 += 0.1f;
                }

                if (!wObszarze)
                {
                    odleglosc = Vector3.Distance(trans.position, Vector3.zero);
                    trans.RotateAround(target, new Vector3(0f, 0f, 1f), spped2 * Time.deltaTime);
                    // Only active objects that are closer than the current value lower the shared
                    // minimum.
                    if (!(odleglosc >= Organizer.GlobalOdlegosc) && gameObject.activeSelf)
                    {
                        Organizer.GlobalOdlegosc = odleglosc;
                    }

                    if (!(speedMy <= 0f))
                    {
                        // With positive SpeedP the inward step grows with distance: SpeedP 0.5,
                        // distance 2 and dt 0.02 move it 2% closer in one frame.
                        trans.position = trans.position - trans.position * speedMy * odleglosc * Time.deltaTime;
                    }
                    else
                    {
                        // With negative SpeedP the object moves outward, and the step gets smaller
                        // as the distance grows.
                        trans.position = trans.position - trans.position * speedMy / (odleglosc * 2f) * Time.deltaTime;
                    }
                }
                else
                {
                    // Inside the area, speed3 ramps up by 0.1 per frame to about 1, and each frame
                    // removes speed3*dt of the position vector.
                    if (!(speed3 >= 1f))
                    {
                        speed3 += 0.1f;
                    }

                    trans.position = trans.position - trans.position * speed3 * Time.deltaTime;
                }

                // Inside the area odleglosc stays at its default of 0, so this outward push runs
                // only while the UFO is outside the area and farther than 0.3 out.
                if (Organizer.NowyLewel && !(odleglosc <= 0.3f))
                {
                    trans.position = trans.position + trans.position * Organizer.silaOddalnia / (odleglosc * 40f) * Time.deltaTime;
                }
            }
            else
            {
                DotknietyPrzezMagnez();
            }
        }
    }

    public virtual void DotknietyPrzezMagnez()
    {
        // Pulls the UFO toward boomPozycja by 5*dt of the gap each frame, which is 10% at dt 0.02.
        // The stop distance is rolled again from 0.02 to 0.11 every call.
        float distance = Vector3.Distance(trans.position, boomPozycja);
        float randArraund = UnityEngine.Random.Range(0.02f, 0.11f);
        if (!(distance <= randArraund))
        {
            trans.position = Vector3.Lerp(trans.position, boomPozycja, 2.5f * 2f * Time.deltaTime);
        }
        else
        {
            magnebat = false;
        }
    }

    public virtual void Dostalem()
    {
        // a1 makes the decrement of LiczbaUfo and the SpamowanieBoom message happen once per
        // instance, even though several branches call this method.
        if (!a1)
        {
            a1 = true;
            Organizer.LiczbaUfo--;
            if (ufoGorace.activeSelf)
            {
                magnebat = false;
                ufoGorace.SetActive(false);
            }

            if (!(Organizer.LiczbaPartikli >= 30))
            {
                Organizer.LiczbaPartikli++;
                Instantiate(particle, trans.position, trans.rotation);
            }

            // Sends the position of the destroyed UFO to Organizer's SpamowanieBoom before the
            // object is hidden.
            Organ.SendMessage("SpamowanieBoom", trans.position);
            magnebat = false;
            gameObject.SetActive(false);
        }
    }

    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Pocisk" || other.gameObject.tag == "Boom")
        {
            if (other.gameObject.tag == "Pocisk")
            {
                Dostalem();
                Organizer.BezPudla++;
                Destroy(other.gameObject);
            }
            else if (other.gameObject.tag == "Boom")
            {
                Dostalem();
            }
        }
        else if (other.gameObject.tag == "DoZiemi")
        {
            // Reaching DoZiemi also resets the shared BezPudla streak, and a2 limits that reset to
            // one time per instance.
            Dostalem();
            if (!a2)
            {
                a2 = true;
                Organizer.BezPudla = 0;
                Organizer.BezPudlaReset = true;
            }

            magnebat = false;
            gameObject.SetActive(false);
        }
        else if (other.gameObject.name == "Obszar")
        {
            wObszarze = true;
            if (!a3)
            {
                a3 = true;
                ufoPlomienie.SetActive(true);
            }
        }

        // This check sits outside the chain above, so a Magnezo contact starts the pull toward
        // Organizer.BoomPozycja2 regardless of the earlier branches.
        if (other.gameObject.tag == "Magnezo")
        {
            magnebat = true;
            boomPozycja = Organizer.BoomPozycja2;
        }
    }

    public virtual IEnumerator Main()
    {
        yield return new WaitForSeconds(1f);
        OgonLook.enabled = false;
    }
}
