using UnityEngine.Networking;

namespace Assets.CustomAssets.Scripts.Foundation.Network
{
    /// <summary>
    /// An HTTP GET of Url whose result goes to the callback; NetworkManager.Download sends it.
    /// </summary>
    public class DownloadGet
    {
        public string Url { get; private set; }

        /// <summary>
        /// Seconds; 0 means no timeout.
        /// </summary>
        public int Timeout { get; set; }

        public System.Action<DownloadStatus> Callback { get; private set; }

        public DownloadGet(string url, System.Action<DownloadStatus> callback)
        {
            Url = url;
            Callback = callback;
        }

        internal UnityWebRequest BuildRequest()
        {
            return CreateRequest();
        }

        protected virtual UnityWebRequest CreateRequest()
        {
            var request = UnityWebRequest.Get(Url);
            request.timeout = Timeout;
            return request;
        }
    }
}
