/*
 * Plays a one-shot explosion when the object is created, in the same way as boom2 but without
 * renaming it. The coroutine Start records the position and one hit for the current shot in
 * Organizer. It then grows the object from zero to scala in 0.1 s and destroys it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Collections;
using Boo.Lang;

[Serializable]
public class boom3 : MonoBehaviour
{
    public float scala;

    public boom3()
    {
        scala = 300;
    }

    public virtual IEnumerator Start()
    {
        Organizer.BoomPozycja = (this.transform.position);
        // The shot index must be within ZliczaneStrzaly, or the array access throws.
        Organizer.ZliczaneStrzaly[Organizer.IDStrzalu] = (Organizer.ZliczaneStrzaly[Organizer.IDStrzalu] + 1);
        this.transform.localScale = (new Vector3(0, 0, 0));
        Hash args = new Hash();
        args.Add("x", (scala));
        args.Add("y", (scala));
        args.Add("z", (scala));
        args.Add("time", (0.1f));
        args.Add("easetype", ("easeOutQuad"));
        iTween.ScaleTo(this.gameObject, args);
        yield return new WaitForSeconds(0.1f);
        UnityEngine.Object.Destroy(this.gameObject);
    }

    public virtual void Update()
    {
    }
}
