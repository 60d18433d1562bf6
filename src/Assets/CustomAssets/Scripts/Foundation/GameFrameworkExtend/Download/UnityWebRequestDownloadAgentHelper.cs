/*
 * Performs HTTP GET downloads with UnityWebRequest, one request at a time per component. A
 * Download overload builds a request, optionally with a Range header, and Send disposes any
 * previous request before starting the new one. Unity's per-frame Update then polls the request.
 * It raises a progress event whenever the downloaded byte count changes. Once the request is done,
 * it raises either an error event or a completion event carrying the body bytes. The finished
 * request stays in place until Reset is called, so the owner's handler is expected to call Reset.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.GameFramework.Download;
using UnityEngine;
using UnityEngine.Networking;

namespace Assets.CustomAssets.Scripts.Foundation.GameFrameworkExtend
{
    /// <summary>
    /// Downloads with UnityWebRequest and reports progress, completion and errors from Update.
    /// </summary>
    public class UnityWebRequestDownloadAgentHelper : MonoBehaviour, IDownloadAgentHelper
    {
        /// <summary>
        /// Null while idle, and after Reset.
        /// </summary>
        private UnityWebRequest _request;
        /// <summary>
        /// The byte count reported last, so that progress is raised only when it changes. Reset
        /// sets it back to 0.
        /// </summary>
        private int _lastDownloadedLength;

        public event EventHandler<DownloadAgentHelperUpdateEventArgs> DownloadAgentHelperUpdate;

        public event EventHandler<DownloadAgentHelperCompleteEventArgs> DownloadAgentHelperComplete;

        public event EventHandler<DownloadAgentHelperErrorEventArgs> DownloadAgentHelperError;

        public void Download(string uri)
        {
            Send(UnityWebRequest.Get(uri));
        }

        public void Download(string uri, int fromPosition)
        {
            var request = UnityWebRequest.Get(uri);
            // Asks for the file from a byte offset to its end; for example, fromPosition 100 gives
            // "bytes=100-".
            request.SetRequestHeader("Range", "bytes=" + fromPosition + "-");
            Send(request);
        }

        public void Download(string uri, int fromPosition, int toPosition)
        {
            var request = UnityWebRequest.Get(uri);
            // Both ends are inclusive; for example, 100 and 199 give "bytes=100-199", which is 100
            // bytes.
            request.SetRequestHeader("Range", "bytes=" + fromPosition + "-" + toPosition);
            Send(request);
        }

        public void Reset()
        {
            // Disposes and forgets the current request. When no request is set, it only zeroes the
            // counter.
            if (_request != null)
            {
                _request.Dispose();
                _request = null;
            }
            _lastDownloadedLength = 0;
        }

        private void Send(UnityWebRequest request)
        {
            // Any request still running is disposed first, so only the newest one is ever polled.
            Reset();
            _request = request;
            _request.SendWebRequest();
        }

        private void Update()
        {
            if (_request == null)
            {
                return;
            }
            if (!_request.isDone)
            {
                // At most one progress event is raised per frame, and none on frames where no new
                // bytes arrived.
                var downloadedLength = (int) _request.downloadedBytes;
                if (downloadedLength != _lastDownloadedLength)
                {
                    _lastDownloadedLength = downloadedLength;
                    if (DownloadAgentHelperUpdate != null)
                    {
                        DownloadAgentHelperUpdate(this, new DownloadAgentHelperUpdateEventArgs(downloadedLength));
                    }
                }
                return;
            }
            var request = _request;
            // A finished request is reported as an error for network or HTTP failures, otherwise
            // as a completion. The request is not cleared here, so the same event repeats every
            // frame until a handler calls Reset.
            if (request.isNetworkError || request.isHttpError)
            {
                if (DownloadAgentHelperError != null)
                {
                    DownloadAgentHelperError(this, new DownloadAgentHelperErrorEventArgs(request.error));
                }
            }
            else if (DownloadAgentHelperComplete != null)
            {
                DownloadAgentHelperComplete(this, new DownloadAgentHelperCompleteEventArgs(request.downloadHandler.data));
            }
        }
    }
}
