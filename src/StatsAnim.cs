/*
 * Slides Kontener in from the left with iTween, and later slides it out and then deactivates this
 * object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang;
using UnityEngine;

[Serializable]
public class StatsAnim : MonoBehaviour
{
    public GameObject Kontener;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void AnimStart()
    {
        Vector3 localPosition = Kontener.transform.localPosition;
        // Only x is reset to -700, keeping y and z, so each slide-in starts from the same place
        // and travels 700 units to local x 0.
        localPosition.x = -700;
        Kontener.transform.localPosition = localPosition;
        iTween.MoveTo(Kontener, new Hash
        {
            { "x", 0 },
            { "time", 1.2f },
            { "islocal", true },
            { "easetype", "easeOutElastic" }
        });
    }

    public virtual IEnumerator AnimacjaWyjscie()
    {
        iTween.MoveTo(Kontener, new Hash
        {
            { "x", -1400 },
            { "time", 1.5f },
            { "islocal", true },
            { "easetype", "easeOutElastic" }
        });
        // Waits one second, which is shorter than the 1.5 second tween, and then deactivates this
        // component's object.
        yield return new WaitForSeconds(1f);
        gameObject.SetActive(false);
    }

    public StatsAnim()
    {
    }
}
