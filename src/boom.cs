/*
 * Runs a reusable explosion effect that is deactivated, not destroyed, when done. Each time the
 * object is active and aeg is false, Update starts one Wybuch coroutine. The coroutine records the
 * position and a hit count in Organizer, grows the object from zero to scala, and then resets aeg
 * and deactivates the object so it can be reused.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Collections;
using Boo.Lang;

[Serializable]
public class boom : MonoBehaviour
{
    public float scala;
    public bool aeg;

    public boom()
    {
        // Default size; a value set in the Inspector replaces it when the component is
        // deserialised.
        scala = 100;
    }

    public virtual void Start()
    {
        Vector3 angles = this.transform.localEulerAngles;
        // Start runs once per component, so a reused explosion keeps this first random angle.
        angles.z = UnityEngine.Random.Range(0, 360);
        this.transform.localEulerAngles = (angles);
    }

    public virtual void Update()
    {
        if (aeg == false)
        {
            aeg = true;
            StartCoroutine(Wybuch());
        }
    }

    public virtual IEnumerator Wybuch()
    {
        Organizer.BoomPozycja = (this.transform.position);
        Organizer.ZliczaneStrzaly[Organizer.IDStrzalu] = (Organizer.ZliczaneStrzaly[Organizer.IDStrzalu] + 1);
        this.transform.localScale = (new Vector3(0, 0, 0));
        Hash args = new Hash();
        args.Add("x", (scala));
        args.Add("y", (scala));
        args.Add("z", (scala));
        args.Add("time", (0.6f));
        args.Add("easetype", ("easeOutQuad"));
        iTween.ScaleTo(this.gameObject, args);
        yield return new WaitForSeconds(0.7f);
        // Cleared before deactivating, so that Update starts the effect again after reactivation.
        aeg = (false);
        this.gameObject.SetActive(false);
    }
}
