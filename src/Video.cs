/*
 * Configures the AdColony ad library once at startup, with one app and one zone.
 */
using System;
using UnityEngine;

[Serializable]
public class Video : MonoBehaviour
{
    public virtual void Start() => AdColony.Configure("1.0", "YOUR_ADCOLONY_APP_ID", new string[1] { "YOUR_ADCOLONY_ZONE_ID" });

    public virtual void Update()
    {
    }
}
