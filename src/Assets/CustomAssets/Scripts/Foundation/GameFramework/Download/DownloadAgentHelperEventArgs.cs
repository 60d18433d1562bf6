using System;

namespace Assets.CustomAssets.Scripts.Foundation.GameFramework.Download
{
    /// <summary>
    /// Raised as data arrives: the length received so far.
    /// </summary>
    public class DownloadAgentHelperUpdateEventArgs : EventArgs
    {
        public DownloadAgentHelperUpdateEventArgs(int downloadedLength)
        {
            DownloadedLength = downloadedLength;
        }

        public int DownloadedLength { get; private set; }
    }

    /// <summary>
    /// Raised when the whole body has arrived.
    /// </summary>
    public class DownloadAgentHelperCompleteEventArgs : EventArgs
    {
        public DownloadAgentHelperCompleteEventArgs(byte[] bytes)
        {
            Bytes = bytes;
        }

        public byte[] Bytes { get; private set; }

        public long Length
        {
            get { return Bytes == null ? 0 : Bytes.Length; }
        }
    }

    /// <summary>
    /// Raised when the download fails.
    /// </summary>
    public class DownloadAgentHelperErrorEventArgs : EventArgs
    {
        public DownloadAgentHelperErrorEventArgs(string errorMessage)
        {
            ErrorMessage = errorMessage;
        }

        public string ErrorMessage { get; private set; }
    }
}
