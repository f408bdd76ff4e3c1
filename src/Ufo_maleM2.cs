/*
 * A saucer with one random rock look and a random scale drifts up or down a UI panel, wrapping at
 * the vertical edges. When a shot or explosion hits it inside the middle band, it explodes and
 * removes itself. Start picks the look, size and target drift speed and adds one to
 * Organizer3.LiczbaUfo. Update eases the speed toward that target and moves the saucer.
 * OnTriggerEnter sorts each hit into the first or second explosion type, and Dostalem or Dostalem2
 * then lowers the count and spawns the effects.
 */
using System;
using UnityEngine;

[Serializable]
public class Ufo_maleM2 : MonoBehaviour
{
    /// <summary>
    /// Set on the first hit, so a saucer struck by several triggers in one frame lowers LiczbaUfo
    /// and explodes only once.
    /// </summary>
    public bool a1;

    public bool a2;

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

    public Transform panelC;

    public GameObject Boom;

    public GameObject Boom2;

    public GameObject kamyk1;

    public GameObject kamyk2;

    public GameObject kamyk3;

    public Ufo_maleM2()
    {
        float1 = -0.01f;
        float2 = -0.01f;
    }

    public virtual void Start()
    {
        // The integer overload is exclusive of 4, so exactly one of the three rock variants gets
        // enabled.
        float los = UnityEngine.Random.Range(1, 4);
        if (los == 1)
        {
            kamyk1.SetActive(true);
        }

        if (los == 2)
        {
            kamyk2.SetActive(true);
        }

        if (los == 3)
        {
            kamyk3.SetActive(true);
        }

        Organizer3.LiczbaUfo++;
        name = "ufo_male";
        trans = gameObject.transform;
        // One random factor is used for both x and y so the shape is kept, e.g. 1.3 gives (1.3,
        // 1.3, 1); z stays 1.
        float skala = UnityEngine.Random.Range(1f, 1.52f);
        trans.localScale = new Vector3(skala, skala, 1f);
        ufo_dodatkowyM2 dodatkowy;
        Ufo_maleM2 male;
        Vector3 pozycjaLokalna = trans.localPosition;
        pozycjaLokalna.z = 0f;
        trans.localPosition = pozycjaLokalna;
        // With Stworzony set, movement goes to ufo_dodatkowyM2 and this script disables itself.
        if (Stworzony)
        {
            dodatkowy = (ufo_dodatkowyM2)GetComponent(typeof(ufo_dodatkowyM2));
            male = (Ufo_maleM2)GetComponent(typeof(Ufo_maleM2));
            dodatkowy.enabled = true;
            dodatkowy.pozycjaUfo = pozycja;
            male.enabled = false;
        }

        // Start goes on after the hand-off above, so panelC is set even when this script has just
        // disabled itself.
        panelC = GameObject.Find("PanelCenter").transform;
        // speed3 starts at 0, so a target of 0.2 is reached after about 200 frames of 0.001 steps.
        speedMy = UnityEngine.Random.Range(-0.311f, 0.311f);
    }

    public virtual void Update()
    {
        // speed3 eases toward speedMy by 0.001 per frame, so drift direction changes are gradual.
        if (!(speedMy <= speed3))
        {
            speed3 += 0.001f;
        }

        if (!(speedMy >= speed3))
        {
            speed3 -= 0.001f;
        }

        // Moves along the saucer's own y axis, by units per second because of deltaTime.
        trans.Translate(0f, speed3 * Time.deltaTime, 0f);
        // Vertical wrap: leaving past ±400 re-enters at ∓380. The 20-unit margin stops it from
        // flipping straight back. Wrapping stops once Koniec is set.
        if (!(trans.localPosition.y <= 400f) && !Organizer3.Koniec)
        {
            Vector3 localPosition = trans.localPosition;
            localPosition.y = -380f;
            trans.localPosition = localPosition;
        }

        if (!(trans.localPosition.y >= -400f) && !Organizer3.Koniec)
        {
            Vector3 localPosition = trans.localPosition;
            localPosition.y = 380f;
            trans.localPosition = localPosition;
        }

        // z is forced to 0 every frame so the object stays on the UI plane.
        Vector3 pozycjaLokalna = trans.localPosition;
        pozycjaLokalna.z = 0f;
        trans.localPosition = pozycjaLokalna;
    }

    public virtual void Dostalem()
    {
        if (!a1)
        {
            a1 = true;
            Organizer3.LiczbaUfo--;
            GameObject wybuch = (GameObject)Instantiate(Boom, trans.position, trans.rotation);
            // Particles are capped through a counter shared by all saucers, here 30 at once, but
            // the explosion prefab always spawns.
            if (!(Organizer3.LiczbaPartikli >= 30))
            {
                Organizer3.LiczbaPartikli++;
                Instantiate(particle, trans.position, trans.rotation);
            }

            // The explosion goes under the panel and is placed at the saucer's world position, so
            // it stays on screen after the saucer is destroyed.
            wybuch.transform.parent = panelC;
            wybuch.transform.position = trans.position;
        }
    }

    /// <summary>
    /// Same steps as Dostalem, but it spawns Boom2.
    /// </summary>
    public virtual void Dostalem2()
    {
        if (!a1)
        {
            a1 = true;
            Organizer3.LiczbaUfo--;
            GameObject wybuch = (GameObject)Instantiate(Boom2, trans.position, trans.rotation);
            if (!(Organizer3.LiczbaPartikli >= 30))
            {
                Organizer3.LiczbaPartikli++;
                Instantiate(particle, trans.position, trans.rotation);
            }

            wybuch.transform.parent = panelC;
            wybuch.transform.position = trans.position;
        }
    }

    public virtual void OnTriggerEnter(Collider other)
    {
        // Hits count only inside the band -1.2 < y < 1.2 in world space. Pocisk1 and Boom1 give
        // the first explosion type.
        if (other.gameObject.tag == "Pocisk1" && (!(trans.position.y <= -1.2f) && trans.position.y < 1.2f) || (other.gameObject.tag == "Boom1" && !(trans.position.y <= -1.2f) && !(trans.position.y >= 1.2f)))
        {
            Dostalem();
            // Only a projectile counts toward BezPudla and is destroyed; a Boom1 explosion that
            // touches the saucer is left alone.
            if (other.gameObject.tag == "Pocisk1")
            {
                OrganizerM1.BezPudla++;
                Destroy(other.gameObject);
            }

            Destroy(gameObject);
            return;
        }
        else if (other.gameObject.tag != "Pocisk2" || (trans.position.y <= -1.2f || !(trans.position.y < 1.2f)))
        {
            if (other.gameObject.tag != "Boom2")
            {
                return;
            }

            if (trans.position.y <= -1.2f)
            {
                return;
            }

            if (trans.position.y >= 1.2f)
            {
                return;
            }
        }

        Dostalem2();
        // Second-type hits add to OrganizerM2.BezPudla, while first-type hits add to
        // OrganizerM1.BezPudla.
        if (other.gameObject.tag == "Pocisk2")
        {
            OrganizerM2.BezPudla++;
            Destroy(other.gameObject);
        }

        Destroy(gameObject);
    }
}
