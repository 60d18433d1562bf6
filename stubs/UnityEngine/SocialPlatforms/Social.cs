// Stand-in for the Unity engine: UnityEngine.Social and UnityEngine.SocialPlatforms (no platform service here: the sign-in answers with a local test player).
using System;
using UnityEngine.SocialPlatforms;

namespace UnityEngine.SocialPlatforms
{
    public interface IUserProfile
    {
        string userName { get; }
        string id { get; }
    }

    public interface ILocalUser : IUserProfile
    {
        bool authenticated { get; }
        void Authenticate(Action<bool> callback);
    }

    internal sealed class LocalUser : ILocalUser
    {
        public string userName { get; private set; } = string.Empty;
        public string id { get; private set; } = string.Empty;
        public bool authenticated { get; private set; }

        /// <summary>Signs in the local test player and answers success.</summary>
        public void Authenticate(Action<bool> callback)
        {
            id = "local-test-player";
            userName = "Local Test Player";
            authenticated = true;
            callback?.Invoke(true);
        }
    }
}

namespace UnityEngine
{
    public static class Social
    {
        private static readonly ILocalUser s_LocalUser = new LocalUser();

        public static ILocalUser localUser => s_LocalUser;
    }
}
