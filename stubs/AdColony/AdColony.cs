// Stand-in for the AdColony plugin (video ads): ShowVideoAd plays nothing and at once reports the
// video started, then finished, through the assigned callbacks; calls are recorded through
// Engine.Record.
using UnityEngine;

public static class AdColony
{
    public delegate void VideoStartedDelegate();

    public delegate void VideoFinishedDelegate();

    public static VideoStartedDelegate OnVideoStarted;

    public static VideoFinishedDelegate OnVideoFinished;

    public static void Configure(string appVersion, string appId, params string[] zoneIds)
    {
        Engine.Record("AdColony: configured " + appId);
    }

    public static bool ShowVideoAd()
    {
        Engine.Record("AdColony: video shown");
        if (OnVideoStarted != null)
            OnVideoStarted();
        if (OnVideoFinished != null)
            OnVideoFinished();
        return true;
    }
}
