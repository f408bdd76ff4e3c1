/*
 * Spins a small projectile around the srodek transform at 360 degrees per second while it drifts
 * along its local x axis and its trail shrinks. It destroys itself after life seconds or on its
 * sixth Ufo hit.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class pocisl3_male : MonoBehaviour
{
    public Transform srodek;
    public Transform trans;
    public float naliczanie;
    public bool gora;
    public TrailRenderer trail;
    public bool a1;
    public float speed;
    public float life;

    public pocisl3_male() 
    {
        this.speed = 360;

        this.life = 2;
    }

    public virtual IEnumerator Start () 
    {
        this.trail = (TrailRenderer)this.GetComponent(typeof(TrailRenderer));
        this.trans = this.gameObject.transform;
        // Start runs as a coroutine, so the object removes itself life seconds (2 by default)
        // after spawning.
        yield return new WaitForSeconds(this.life);
        Component.Destroy(this.gameObject);
    }

    public virtual void  Update () 
    {
        StartCoroutine(trailll());
        // srodek must be assigned before the first Update.
        this.trans.RotateAround(this.srodek.position, new Vector3(0, 0, -1), this.speed * Time.deltaTime);
        // gora picks the drift direction along local x, at 0.3 units per second.
        if (!this.gora)
        {
            this.trans.Translate(0.3f * Time.deltaTime, 0, 0);
        }
        
        if (this.gora)
        {
            this.trans.Translate(-0.3f * Time.deltaTime, 0, 0);
        }
    }

    public virtual IEnumerator trailll()
    {
        // a1 lets only one step run at a time, so the trail loses 0.01 at most once per 0.01 s.
        if (!this.a1)
        {
            this.a1 = true;

            if (!(this.trail.time <= 0))
            {
                this.trail.time = this.trail.time - 0.01f;
            }
            
            yield return new WaitForSeconds(0.01f);
            this.a1 = false;
        }
    }

    public virtual void  OnTriggerEnter ( Collider other  ) 
    {
        if (other.gameObject.tag == "Ufo")
        {
            // The first five Ufo contacts are passed through; the sixth still hits but destroys
            // the projectile.
            if (!(this.naliczanie >= 5))
            {
                this.naliczanie += 1;
                if (other.gameObject.activeSelf)
                {
                    other.gameObject.SendMessage("Dostalem");
                }
            }
            else
            {
                if (other.gameObject.activeSelf)
                {
                    other.gameObject.SendMessage("Dostalem");
                }

                Component.Destroy(this.gameObject);
            }
        }
    }
}
