// Stands for Google Play Games (GooglePlayGames): signs in a local test account; scores and achievements are not sent.
using System;

namespace GooglePlayGames.BasicApi
{
    public class PlayGamesClientConfiguration
    {
        public static readonly PlayGamesClientConfiguration DefaultConfiguration = new PlayGamesClientConfiguration();

        public class Builder
        {
            public PlayGamesClientConfiguration Build() => new PlayGamesClientConfiguration();
        }
    }
}

namespace GooglePlayGames
{
    using GooglePlayGames.BasicApi;

    public class PlayGamesLocalUser
    {
        public string id { get; internal set; } = string.Empty;
        public string userName { get; internal set; } = string.Empty;
        public bool authenticated { get; internal set; }
    }

    public class PlayGamesPlatform
    {
        private static PlayGamesPlatform _instance;
        private static PlayGamesClientConfiguration _configuration;

        public static bool DebugLogEnabled { get; set; }
        public static PlayGamesPlatform Instance => _instance ??= new PlayGamesPlatform();

        public PlayGamesLocalUser localUser { get; } = new PlayGamesLocalUser();

        public static void InitializeInstance(PlayGamesClientConfiguration configuration) => _configuration = configuration;

        public static PlayGamesPlatform Activate() => Instance;

        public bool IsAuthenticated() => localUser.authenticated;

        /// <summary>Answers with the local test account, silently or not.</summary>
        public void Authenticate(Action<bool, string> callback, bool silent)
        {
            localUser.id = "local-test-user";
            localUser.userName = "Local Test User";
            localUser.authenticated = true;
            callback?.Invoke(true, string.Empty);
        }

        public void SignOut()
        {
            localUser.id = string.Empty;
            localUser.userName = string.Empty;
            localUser.authenticated = false;
        }

        /// <summary>There is no leaderboard service here: the report answers not sent.</summary>
        public void ReportScore(long score, string board, Action<bool> callback) => callback?.Invoke(false);

        /// <summary>There is no achievement service here: the report answers not sent.</summary>
        public void ReportProgress(string achievementID, double progress, Action<bool> callback) => callback?.Invoke(false);
    }
}
