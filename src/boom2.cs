/*
 * Plays a one-shot explosion when the object is created. Unity runs the IEnumerator Start as a
 * coroutine, which renames the object, records its position and a hit in Organizer, scales it from
 * zero to 300 in 0.1 s, and then destroys it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Collections;
using Boo.Lang;

[Serializable]
public class boom2 : MonoBehaviour
{
    public float scala;

    public boom2()
    {
        scala = 300;
    }

    public virtual IEnumerator Start()
    {
        this.name = ("Boom2");
        Organizer.BoomPozycja = (this.transform.position);
        // Adds one to the counter at the current shot index, which must be within the
        // ZliczaneStrzaly range.
        Organizer.ZliczaneStrzaly[Organizer.IDStrzalu] = (Organizer.ZliczaneStrzaly[Organizer.IDStrzalu] + 1);
        this.transform.localScale = (new Vector3(0, 0, 0));
        Hash args = new Hash();
        args.Add("x", (scala));
        args.Add("y", (scala));
        args.Add("z", (scala));
        args.Add("time", (0.1f));
        args.Add("easetype", ("easeOutQuad"));
        iTween.ScaleTo(this.gameObject, args);
        // The wait equals the tween time, so the object is destroyed as it reaches full size.
        yield return new WaitForSeconds(0.1f);
        UnityEngine.Object.Destroy(this.gameObject);
    }

    public virtual void Update()
    {
    }
}
