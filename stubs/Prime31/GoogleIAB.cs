// Stand-in for Prime31's Google in-app billing plugin (GoogleIAB): answers unpaid. init connects
// to the store, the inventory owns nothing and every purchase fails, unless a test itself sets
// purchasesSucceedForTest. Each call is recorded through Engine.Record.
using System;
using UnityEngine;

public static class GoogleIAB
{
    /// <summary>For tests only: nothing in the game or the example sets it. When true, purchases succeed.</summary>
    public static bool purchasesSucceedForTest;

    /// <summary>The store answered and billing works; GoogleIABEventListener hears it.</summary>
    internal static event Action billingSupportedEvent;

    /// <summary>A product was bought (its id); GoogleIABEventListener hears it.</summary>
    internal static event Action<string> purchaseSucceededEvent;

    public static void init(string publicKey)
    {
        Engine.Record("GoogleIAB: init, store connected");
        if (billingSupportedEvent != null)
            billingSupportedEvent();
    }

    public static void queryInventory(string[] skus)
    {
        Engine.Record("GoogleIAB: inventory of " + string.Join(", ", skus) + ": nothing owned");
    }

    public static void purchaseProduct(string sku, string developerPayload)
    {
        if (!purchasesSucceedForTest)
        {
            Engine.Record("GoogleIAB: purchase of " + sku + " failed");
            return;
        }
        Engine.Record("GoogleIAB: purchase of " + sku + " succeeded");
        if (purchaseSucceededEvent != null)
            purchaseSucceededEvent(sku);
    }
}
