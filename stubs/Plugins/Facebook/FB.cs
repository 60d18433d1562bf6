// Stands for the Facebook SDK (Facebook.Unity): signs in a local test account, shares nothing, talks to no server.
using System;
using System.Collections.Generic;

namespace Facebook.Unity
{
    public delegate void InitDelegate();
    public delegate void FacebookDelegate<T>(T result) where T : IResult;

    public enum HttpMethod { GET, POST, DELETE }

    public interface IResult
    {
        string Error { get; }
        bool Cancelled { get; }
        string RawResult { get; }
        IDictionary<string, object> ResultDictionary { get; }
    }

    public interface ILoginResult : IResult { AccessToken AccessToken { get; } }
    public interface IGraphResult : IResult { }
    public interface IShareResult : IResult { string PostId { get; } }

    public class AccessToken
    {
        public static AccessToken CurrentAccessToken { get; internal set; }
        public string UserId { get; }
        public string TokenString { get; }

        internal AccessToken(string userId, string tokenString)
        {
            UserId = userId;
            TokenString = tokenString;
        }
    }

    internal class Result : ILoginResult, IGraphResult, IShareResult
    {
        public string Error { get; set; }
        public bool Cancelled { get; set; }
        public string RawResult { get; set; }
        public IDictionary<string, object> ResultDictionary { get; set; }
        public AccessToken AccessToken { get; set; }
        public string PostId { get; set; }
    }

    public static class FB
    {
        /// <summary>The local test account that sign-in answers with on this machine.</summary>
        private const string TestUserId = "local-test-user";
        private const string TestUserName = "Local Test User";

        public static bool IsInitialized { get; private set; }
        public static bool IsLoggedIn => AccessToken.CurrentAccessToken != null;

        public static void Init(InitDelegate onInitComplete = null)
        {
            IsInitialized = true;
            onInitComplete?.Invoke();
        }

        public static void ActivateApp() { }

        /// <summary>Analytics: nothing is sent from here.</summary>
        public static void LogPurchase(float logPurchase, string currency = null, Dictionary<string, object> parameters = null) { }

        /// <summary>Analytics: nothing is sent from here.</summary>
        public static void LogAppEvent(string logEvent, float? valueToSum = null, Dictionary<string, object> parameters = null) { }

        public static void LogInWithReadPermissions(IEnumerable<string> permissions = null, FacebookDelegate<ILoginResult> callback = null)
        {
            AccessToken.CurrentAccessToken = new AccessToken(TestUserId, "local-test-token");
            var result = new Result
            {
                RawResult = "{\"user_id\":\"" + TestUserId + "\"}",
                AccessToken = AccessToken.CurrentAccessToken,
                ResultDictionary = new Dictionary<string, object> { { "user_id", TestUserId } }
            };
            callback?.Invoke(result);
        }

        public static void LogOut() => AccessToken.CurrentAccessToken = null;

        /// <summary>Graph queries answer the test account's id and name when signed in, else an error.</summary>
        public static void API(string query, HttpMethod method, FacebookDelegate<IGraphResult> callback = null,
            IDictionary<string, string> formData = null)
        {
            var result = new Result();
            if (IsLoggedIn)
                result.ResultDictionary = new Dictionary<string, object> { { "id", TestUserId }, { "name", TestUserName } };
            else
                result.Error = "not logged in";
            callback?.Invoke(result);
        }

        /// <summary>Sharing has no network here: it answers cancelled.</summary>
        public static void ShareLink(Uri contentURL = null, string contentTitle = "", string contentDescription = "",
            Uri photoURL = null, FacebookDelegate<IShareResult> callback = null)
        {
            callback?.Invoke(new Result { Cancelled = true });
        }
    }
}
