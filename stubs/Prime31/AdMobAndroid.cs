// Stand-in for Prime31's AdMob plugin for Android (banner ads): keeps the banner's state, records
// what it is asked through Engine.Record and shows nothing. The network is always there, so every
// banner (and refresh) loads an ad.
using System;
using UnityEngine;

public enum AdMobAndroidAd
{
    phone320x50
}

public enum AdMobAdPlacement
{
    TopCenter,
    BottomCenter
}

public static class AdMobAndroid
{
    /// <summary>A banner exists: created and not destroyed since.</summary>
    public static bool bannerCreated { get; private set; }

    /// <summary>The banner is hidden (hideBanner(true)); it shows when created and not hidden.</summary>
    public static bool bannerHidden { get; private set; }

    /// <summary>Where the last banner was placed.</summary>
    public static AdMobAdPlacement bannerPlacement { get; private set; }

    /// <summary>An ad was loaded into the banner; AdMobAndroidEventListener hears it.</summary>
    internal static event Action receivedAdEvent;

    public static void init(string publisherId)
    {
        Engine.Record("AdMob: init " + publisherId);
    }

    public static void setTestDevices(string[] testDevices)
    {
        Engine.Record("AdMob: test devices " + string.Join(", ", testDevices));
    }

    public static void createBanner(AdMobAndroidAd type, AdMobAdPlacement placement)
    {
        bannerCreated = true;
        bannerHidden = false;
        bannerPlacement = placement;
        Engine.Record("AdMob: banner created (" + type + ", " + placement + ")");
        if (receivedAdEvent != null)
            receivedAdEvent();
    }

    public static void refreshAd()
    {
        Engine.Record("AdMob: refresh ad" + (bannerCreated ? "" : " (no banner)"));
        if (bannerCreated && receivedAdEvent != null)
            receivedAdEvent();
    }

    public static void hideBanner(bool shouldHide)
    {
        bannerHidden = shouldHide;
        Engine.Record("AdMob: banner " + (shouldHide ? "hidden" : "unhidden") + (bannerCreated ? "" : " (no banner)"));
    }

    public static void destroyBanner()
    {
        Engine.Record("AdMob: banner destroyed" + (bannerCreated ? "" : " (no banner)"));
        bannerCreated = false;
        bannerHidden = false;
    }
}
