using Assets.CustomAssets.Scripts.Foundation.Common;

namespace Assets.CustomAssets.Scripts.Foundation.GameFrameworkExtend
{
    /// <summary>
    /// Entry to the framework components: events and downloads.
    /// </summary>
    public static class Game
    {
        public static EventComponent Event
        {
            get { return Singleton<EventComponent>.Instance; }
        }

        public static DownloadComponent Download
        {
            get { return Singleton<DownloadComponent>.Instance; }
        }
    }
}
