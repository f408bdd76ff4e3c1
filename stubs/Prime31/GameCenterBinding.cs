// Stand-in for Prime31's Game Center plugin (GameCenterBinding): always available; records
// sign-in, achievements, scores and the boards it is asked to show through Engine.Record.
using UnityEngine;

public enum GameCenterLeaderboardTimeScope
{
    GCLeaderboardTimeScopeAllTime
}

public static class GameCenterBinding
{
    public static bool isGameCenterAvailable()
    {
        return true;
    }

    public static void authenticateLocalPlayer()
    {
        Engine.Record("Game Center: signed in");
    }

    public static void reportAchievement(string identifier, float percentComplete)
    {
        Engine.Record("Game Center: achievement " + identifier + " " + percentComplete + "%");
    }

    public static void reportScore(long score, string leaderboardId)
    {
        Engine.Record("Game Center: score " + score + " on " + leaderboardId);
    }

    public static void showAchievements()
    {
        Engine.Record("Game Center: achievements shown");
    }

    public static void showLeaderboardWithTimeScope(GameCenterLeaderboardTimeScope timeScope)
    {
        Engine.Record("Game Center: leaderboards shown (" + timeScope + ")");
    }
}
