/*
 * Runs the physics burst of a small UFO after Ufo_male on the same object arms it through boom and
 * pozycjaUfo. One Eksplo run pushes the rigidbody away from a point near pozycjaUfo, and Update
 * then damps the velocity each frame. When the UFO has nearly stopped (after at least 0.6
 * seconds), or when a random 2.1 to 5.2 second timeout ends, it becomes kinematic again. Control
 * then goes back to Ufo_male, with Stworzony and resetuj cleared, and this script disables itself.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class Ufo_dodatkowy : MonoBehaviour
{
    public Vector3 pozycja;

    public Vector3 pozycjaUfo;

    public bool zronionr;

    /// <summary>
    /// Set 0.6 seconds after the push, so the low-speed check in Update cannot end the burst before
    /// the UFO has started moving.
    /// </summary>
    public bool a;

    public Vector3 Planeta;

    public GameObject swieci;

    public Ufo_male skrypt2;

    public Ufo_dodatkowy skrypt1;

    private float speed;

    public bool boom;

    public virtual void Awake()
    {
        skrypt2 = (Ufo_male)GetComponent(typeof(Ufo_male));
        skrypt1 = (Ufo_dodatkowy)GetComponent(typeof(Ufo_dodatkowy));
        Planeta = Vector3.zero;
    }

    public virtual void Start()
    {
    }

    public virtual IEnumerator Eksplo()
    {
        // Update starts this coroutine every frame; clearing boom means only one coroutine per
        // arming gets past here.
        if (this.boom)
        {
            this.boom = false;
            speed = 0.97f;
            rigidbody.isKinematic = false;
            rigidbody.useGravity = false;
            // With int arguments the range gives a whole number from -5 to 179.
            float sila = UnityEngine.Random.Range(-5, 180);
            float rozrzut = UnityEngine.Random.Range(-0.3f, 0.5f);
            // The same offset is added to x and y, and the force falls off over a radius of 2.
            rigidbody.AddExplosionForce(sila, new Vector3(pozycjaUfo.x + rozrzut, pozycjaUfo.y + rozrzut, pozycjaUfo.z), 2f);
            yield return new WaitForSeconds(0.6f);
            a = true;
            yield return new WaitForSeconds(UnityEngine.Random.Range(2.132f, 5.232f));
            // Fallback handoff in case the speed never drops below 0.1 before the timeout.
            if (!zronionr)
            {
                zronionr = true;
                rigidbody.isKinematic = true;
                skrypt2.enabled = true;
                skrypt2.Stworzony = false;
                skrypt2.resetuj = false;
                skrypt1.enabled = false;
            }
        }
    }

    public virtual void Update()
    {
        StartCoroutine_Auto(Eksplo());
        if (!rigidbody.isKinematic)
        {
            // Multiplies the velocity every frame, for example by 0.97 and then 0.96, so a moving
            // UFO slows quickly.
            rigidbody.velocity = rigidbody.velocity * speed;
        }

        if (!zronionr)
        {
            // Damping strengthens by 0.01 per frame from 0.97 down to about 0.88. Each blast
            // starts it at 0.97 again.
            if (!(speed <= 0.88f))
            {
                speed -= 0.01f;
            }

            // Ends the burst once the speed is under 0.1, but only after a has been set by Eksplo.
            if (!(rigidbody.velocity.magnitude >= 0.1f) && a)
            {
                rigidbody.isKinematic = true;
                zronionr = true;
                skrypt2.enabled = true;
                skrypt2.Stworzony = false;
                skrypt2.resetuj = false;
                skrypt1.enabled = false;
                a = false;
            }
        }
    }

    public Ufo_dodatkowy()
    {
        speed = 0.97f;
    }
}
