// Stand-in for Prime31's Tapjoy plugin for Android (TapjoyAndroid, TapjoyAndroidManager): keeps a
// point balance that starts at 0 and that only a test's own call to awardPointsForTest raises;
// records what it is asked through Engine.Record.
using System;
using System.Collections;
using UnityEngine;

public static class TapjoyAndroid
{
    private static int points;

    /// <summary>For tests only: nothing in the game or the example calls it. Adds earned points.</summary>
    public static void awardPointsForTest(int amount)
    {
        points += amount;
    }

    public static void init(string appId, string secretKey, bool debug)
    {
        Engine.Record("Tapjoy: init " + appId);
    }

    public static void showOffers()
    {
        Engine.Record("Tapjoy: offer wall shown");
    }

    /// <summary>Answers with the balance through TapjoyAndroidManager.getUpdatePointsEvent.</summary>
    public static void getTapPoints()
    {
        Engine.Record("Tapjoy: balance " + points);
        TapjoyAndroidManager.RaiseUpdatePoints(points);
    }

    public static void spendTapPoints(int amount)
    {
        points = Math.Max(0, points - amount);
        Engine.Record("Tapjoy: spent " + amount + ", balance " + points);
    }
}

public static class TapjoyAndroidManager
{
#pragma warning disable 67 // the stand-in raises only the balance event
    public static event Action<int> getUpdatePointsEvent;
    public static event Action<string> earnedTapPointsEvent;
    public static event Action<string> getAwardPointsResponseEvent;
    public static event Action<ArrayList> purchasedItemsDidLoadEvent;
    public static event Action getDisplayAdResponseEvent;
#pragma warning restore 67

    /// <summary>
    /// Raises getUpdatePointsEvent. The scripts subscribe in Start and never leave, so handlers of
    /// destroyed scripts (from a scene that was unloaded) are dropped instead of called.
    /// </summary>
    internal static void RaiseUpdatePoints(int points)
    {
        if (getUpdatePointsEvent == null)
            return;
        foreach (Action<int> handler in getUpdatePointsEvent.GetInvocationList())
        {
            // A destroyed script, or one on a destroyed object, compares equal to null.
            if (handler.Target is Component owner && (owner == null || owner.gameObject == null))
            {
                getUpdatePointsEvent -= handler;
                continue;
            }
            handler(points);
        }
    }
}
