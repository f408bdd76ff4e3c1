// Stand-in for Prime31's Etcetera plugin for Android (web views, review prompts): records what it
// is asked through Engine.Record and opens nothing.
using UnityEngine;

public static class EtceteraAndroid
{
    public static void showCustomWebView(string url, bool disableTitle, bool disableBackButton)
    {
        Engine.Record("Etcetera: web view " + url);
    }

    public static void askForReviewNow(string title, string message, bool isCustomStyle)
    {
        Engine.Record("Etcetera: review prompt \"" + title + "\"");
    }
}
