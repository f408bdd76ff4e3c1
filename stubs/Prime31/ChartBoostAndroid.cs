// Stand-in for the Chartboost plugin for Android (interstitial ads): records what it is asked
// through Engine.Record and shows nothing.
using UnityEngine;

public static class ChartBoostAndroid
{
    public static void init(string appId, string appSignature)
    {
        Engine.Record("Chartboost: init " + appId);
    }

    public static void onStart()
    {
        Engine.Record("Chartboost: start");
    }

    public static void cacheInterstitial(string location)
    {
        Engine.Record("Chartboost: interstitial cached" + (location == null ? "" : " at " + location));
    }

    public static void showInterstitial(string location)
    {
        Engine.Record("Chartboost: interstitial shown" + (location == null ? "" : " at " + location));
    }
}
