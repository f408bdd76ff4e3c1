// Stand-in for Prime31's AdMobAndroidEventListener (the scene script that hears the AdMob plugin),
// with the fields the project added to it (GAPS.md G7): brakNetu (no network) and klikniety (the
// banner was clicked). The stand-in always has network and nobody taps its banner, so a loaded ad
// clears brakNetu and klikniety stays as it is set.
using UnityEngine;

public class AdMobAndroidEventListener : MonoBehaviour
{
    public bool brakNetu;

    public bool klikniety;

    private void Awake()
    {
        AdMobAndroid.receivedAdEvent += receivedAd;
    }

    private void receivedAd()
    {
        // The engine stand-in calls no OnDestroy, so a destroyed listener leaves on the next event.
        if (this == null || gameObject == null)
        {
            AdMobAndroid.receivedAdEvent -= receivedAd;
            return;
        }
        brakNetu = false;
    }
}
