using System;

namespace Assets.CustomAssets.Scripts.Foundation.Common
{
    /// <summary>
    /// Shared start-up hooks. LoadingHintChange carries the hint text that the loading steps post
    /// and the loading view shows.
    /// </summary>
    public static class GameConfig
    {
        public static Action<string> LoadingHintChange;
    }
}
