// Stand-in for Prime31's Facebook plugin (FacebookBinding, Facebook, ResultLogger): login opens a
// session that lasts until logout; posts are recorded through Engine.Record and answered through
// their completion callbacks.
using System;
using UnityEngine;

public static class FacebookBinding
{
    private static bool session;

    public static void init(string appId)
    {
        Engine.Record("Facebook: init " + appId);
    }

    public static bool isSessionValid()
    {
        return session;
    }

    public static void loginWithRequestedReadPermissions(string[] permissions)
    {
        // Login succeeds at once, with no dialog and no network; the real plugin signs in
        // asynchronously through Facebook.
        session = true;
        Engine.Record("Facebook: logged in (" + string.Join(", ", permissions) + ")");
    }

    public static void logout()
    {
        session = false;
        Engine.Record("Facebook: logged out");
    }
}

public class Facebook
{
    private static readonly Facebook theInstance = new Facebook();

    public static Facebook instance
    {
        get { return theInstance; }
    }

    public void postMessage(string message, Action<string, object> completionHandler)
    {
        Post("message \"" + message + "\"", completionHandler);
    }

    public void postImage(byte[] image, string message, Action<string, object> completionHandler)
    {
        Post("image (" + (image == null ? 0 : image.Length) + " bytes) \"" + message + "\"", completionHandler);
    }

    /// <summary>Posts when logged in, else fails; the callback gets (error, result).</summary>
    private static void Post(string what, Action<string, object> completionHandler)
    {
        if (!FacebookBinding.isSessionValid())
        {
            Engine.Record("Facebook: not logged in, " + what + " not posted");
            if (completionHandler != null)
                completionHandler("not logged in", null);
            return;
        }
        // Nothing is sent, and the callback runs at once instead of after a Graph request.
        Engine.Record("Facebook: posted " + what);
        if (completionHandler != null)
            completionHandler(null, "posted");
    }
}

public static class ResultLogger
{
    public static void logObject(object result)
    {
        Engine.Record("Facebook result: " + result);
    }
}
