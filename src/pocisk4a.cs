/*
 * Moves a projectile that circles the world origin at 100 degrees per second while its distance
 * from the origin pulses in and out. Update drives Move each frame. The trigger and collision
 * handlers count hits separately and destroy the projectile past their limits, and a faded trail
 * destroys it too.
 */
using UnityEngine;

[System.Serializable]
public class pocisk4a : MonoBehaviour
{
    public Transform trans;
    public float naliczanie;
    public bool koniecPaliwa;
    public float liczbaKolizi;
    private float speed;
    public bool a;
    public bool przelacznik;
    public TrailRenderer ogon;

    public pocisk4a() 
    {
        this.speed = -5;
    }

    public virtual void  Start () 
    {
        this.ogon = (TrailRenderer)this.GetComponent(typeof(TrailRenderer));
        this.trans = this.gameObject.transform;
    }

    public virtual void  Update () 
    {
        this.Move();
    }

    public virtual void  Move () 
    {

        // The trail shortens by 0.01 per frame, not per second, so a trail of time 1 ends the
        // projectile after 100 frames.
        if (!(this.ogon.time <= 0))
        {
            this.ogon.time = this.ogon.time - 0.01f;
        }
        
        if (!(this.ogon.time > 0))
        {
            Component.Destroy(this.gameObject);
        }
        
        // speed ramps by 0.5 per frame between -5 and 5, with a as the direction flag. From -5 it
        // climbs for 20 frames to 5, then falls for 20 frames back to -5.
        if (this.speed > -5 && !this.a)
        {
            this.speed -= 0.5f;
        }
        
        if (this.speed <= -5)
        {
            this.a = true;
        }
        
        if (this.a && this.speed < 5)
        {
            this.speed += 0.5f;
        }
        
        if (this.speed >= 5)
        {
            this.a = false;
        }
        
        if (!this.przelacznik)
        {
            this.trans.RotateAround(Vector3.zero, new Vector3(0, 0, -1), 100 * Time.deltaTime);
        }
        else
        {
            this.trans.RotateAround(Vector3.zero, new Vector3(0, 0, 1), 100 * Time.deltaTime);
        }
        
        // Scales the position by 1 - speed*dt, so negative speed pushes away from the origin and
        // positive speed pulls toward it. For example, speed -5 at dt 0.02 grows the radius by
        // 10%.
        this.trans.position = this.trans.position - this.trans.position * this.speed * Time.deltaTime;
    }

    public virtual void  OnTriggerEnter ( Collider other  ) 
    {
        if (other.gameObject.tag == "Ufo")
        {
            // Each of the first three Ufo contacts is counted and passed through; the fourth still
            // hits but destroys the projectile.
            if (!(this.naliczanie >= 3))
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

    public virtual void  OnCollisionEnter ( Collision x  ) 
    {
        if (x.gameObject.tag == "Planeta")
        {
            // The first Planeta collision is survived and the second destroys the projectile.
            if (!(this.liczbaKolizi >= 1))
            {
                this.liczbaKolizi += 1;
            }
            else
            {
                Component.Destroy(this.gameObject);
            }
        }
    }
}
