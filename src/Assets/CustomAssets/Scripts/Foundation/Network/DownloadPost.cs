/*
 * Sends a POST request with a WWWForm body, reusing the URL, timeout and callback handling from
 * DownloadGet and changing only how the request is built.
 */
using UnityEngine;
using UnityEngine.Networking;

namespace Assets.CustomAssets.Scripts.Foundation.Network
{
    public class DownloadPost : DownloadGet
    {
        private WWWForm _form;

        public DownloadPost(string url, WWWForm form, System.Action<DownloadStatus> callback)
            : base(url, callback)
        {
            _form = form;
        }

        protected override UnityWebRequest CreateRequest()
        {
            var request = UnityWebRequest.Post(Url, _form);
            request.timeout = Timeout;
            return request;
        }
    }
}
