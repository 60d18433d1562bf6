/*
 * Declares a download helper contract: a caller starts a fetch with one of the three Download
 * overloads and hears about progress, completion or failure through its three events.
 */
using System;

namespace Assets.CustomAssets.Scripts.Foundation.GameFramework.Download
{
    public interface IDownloadAgentHelper
    {
        event EventHandler<DownloadAgentHelperUpdateEventArgs> DownloadAgentHelperUpdate;

        event EventHandler<DownloadAgentHelperCompleteEventArgs> DownloadAgentHelperComplete;

        event EventHandler<DownloadAgentHelperErrorEventArgs> DownloadAgentHelperError;

        void Download(string uri);

        /// <summary>
        /// The overloads add an optional start position and an optional end position, both as int
        /// offsets.
        /// </summary>
        void Download(string uri, int fromPosition);

        void Download(string uri, int fromPosition, int toPosition);

        void Reset();
    }
}
