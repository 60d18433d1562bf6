/*
 * Reports leaderboard scores and achievement progress to Google Play Games and shares a link on
 * Facebook. Each operation ends by posting its bool result to the matching public static Action.
 * That Action is a single shared slot read at completion time, so whichever delegate was assigned
 * last receives the result. These results are posted directly from the SDK callback, not deferred
 * to LateUpdate.
 */
namespace Assets.CustomAssets.Scripts.Foundation.PlatformLogin
{
    using System;
    using Assets.CustomAssets.Scripts.Foundation.Common;
    using Facebook.Unity;
    using GooglePlayGames;

    public class PlatformUtils
    {
        public static Action<bool> LeaderboardCallback;

        public static Action<bool> AchievementCallback;

        public static Action<bool> ShareCallback;

        /// <summary>
        /// Sends only while PlatformLoginController reports GooglePlayGames as logged in. Otherwise
        /// nothing is sent and LeaderboardCallback is never called.
        /// </summary>
        public static void SendLeaderboard(long score, string boardName)
        {
            EDebug.Log("GooglePaly:SendLeaderboard boardName=" + boardName + ";score=" + score);
            if (Singleton<PlatformLoginController>.Instance.IsLoginedPlatform(PlatformType.GooglePlayGames))
            {
                PlayGamesPlatform.Instance.ReportScore(score, boardName, googleLbCallback);
            }
        }

        private static void googleLbCallback(bool ret)
        {
            EDebug.Log("googleLbCallback ret=" + ret);
            Utility.SafePostEvent(LeaderboardCallback, ret);
        }

        /// <summary>
        /// Uses the same login gate as SendLeaderboard. Progress defaults to 100.
        /// </summary>
        public static void SendAchievement(string achievementID, double progress = 100)
        {
            EDebug.Log("GooglePaly:SendAchievement achievementID=" + achievementID + ";progress=" + progress);
            if (Singleton<PlatformLoginController>.Instance.IsLoginedPlatform(PlatformType.GooglePlayGames))
            {
                PlayGamesPlatform.Instance.ReportProgress(achievementID, progress, googleAchCallback);
            }
        }

        private static void googleAchCallback(bool ret)
        {
            EDebug.Log("googleAchCallback ret=" + ret);
            Utility.SafePostEvent(AchievementCallback, ret);
        }

        /// <summary>
        /// new Uri throws for a null or malformed contentUrl before anything is sent. A cancelled
        /// share or any non-empty Error reports false, and every other result reports true.
        /// </summary>
        public static void FBShare(string contentUrl)
        {
            EDebug.Log("[gk] FBShare ShareLink");
            FB.ShareLink(new Uri(contentUrl), string.Empty, string.Empty, null,
                delegate(IShareResult result)
            {
                if (result.Cancelled || !string.IsNullOrEmpty(result.Error))
                {
                    EDebug.Log("[gk] FBFeedShare callback: err=" + result.Error);
                    FBShareCallback(false);
                }
                else
                {
                    EDebug.Log("[gk] FBFeedShare callback: ok=" + result.PostId);
                    FBShareCallback(true);
                }
            });
        }

        private static void FBShareCallback(bool ret)
        {
            Utility.SafePostEvent(ShareCallback, ret);
        }
    }
}
