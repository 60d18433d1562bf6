// Stand-in for the Unity engine: UnityEngine.Social and UnityEngine.SocialPlatforms (no platform service here, so nobody is signed in).
using UnityEngine.SocialPlatforms;

namespace UnityEngine.SocialPlatforms
{
    public interface ILocalUser
    {
        bool authenticated { get; }
    }

    internal sealed class LocalUser : ILocalUser
    {
        public bool authenticated => false;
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
