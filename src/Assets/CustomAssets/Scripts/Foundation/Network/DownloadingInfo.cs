/*
 * Pairs a download state with a count of delayed frames.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;

namespace Assets.CustomAssets.Scripts.Foundation.Network
{
    public class DownloadingInfo
    {
        public DownloadState State;
        public int CountDelayFrame;
    }
}
