/*
 * Runs a single UnityWebRequest on a persistent GameObject and reports the outcome once through a
 * callback, as a DownloadStatus holding either the error text or the response body. Create builds
 * the object and stores the request before Unity calls Start, which launches the download
 * coroutine; Release stops it, disposes the request and destroys the object.
 * DownloadCertificateHandler is a certificate check bound to one host name.
 */
using System.Collections;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using UnityEngine;
using UnityEngine.Networking;

namespace Assets.CustomAssets.Scripts.Foundation.Network
{
    internal class DownloadCertificateHandler : CertificateHandler
    {
        private readonly string _host;

        public DownloadCertificateHandler(string host)
        {
            _host = host;
        }

        /// <summary>
        /// Returns true only when a chain can be built and the certificate is for the request's
        /// host. Malformed certificate data gives false instead of throwing.
        /// </summary>
        protected override bool ValidateCertificate(byte[] certificateData)
        {
            try
            {
                var certificate = new X509Certificate2(certificateData);
                var chain = new X509Chain();
                // Revocation is not checked, so only chain building and the host name decide the
                // result.
                chain.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
                return chain.Build(certificate) && certificate.MatchesHostname(_host);
            }
            catch (CryptographicException)
            {
                return false;
            }
        }
    }
    public class DownloadStatus
    {
        public DownloadState State;
        public string Info;
    }
    public class DownloadManagerInfo
    {
        public int FlushSizeKB;
        public int TimeoutSecond;
    }
    public class DownloadComponent : MonoBehaviour
    {
        private UnityWebRequest _req;
        private System.Action<DownloadStatus> _callback;

        private void Init(UnityWebRequest req, System.Action<DownloadStatus> callback)
        {
            _req = req;
            _callback = callback;
        }

        public static DownloadComponent Create(UnityWebRequest req, System.Action<DownloadStatus> callback)
        {
            GameObject obj = new GameObject("DownloadComponent");
            // A scene change does not cut the download off; the object stays until Release
            // destroys it.
            DontDestroyOnLoad(obj);
            var component = obj.AddComponent<DownloadComponent>();
            // Init runs before Start, which Unity calls later, so Download already sees the
            // request and the callback.
            component.Init(req, callback);
            return component;
        }

        public void Release()
        {
            // Stopping the coroutine first means a request released mid-flight never reaches the
            // callback.
            this.StopAllCoroutines();
            if(_req != null)
            {
                _req.Dispose();
                _req = null;
            }
            Destroy(gameObject);
        }
        
        private void Start()
        {
            StartCoroutine(Download());
        }
        IEnumerator Download()
        {
            if (_req != null)
            {
                yield return _req.SendWebRequest();
                if (_callback != null)
                {
                    DownloadStatus status = new DownloadStatus();
                    // Transport failures and HTTP error responses both land here; Info then
                    // carries the error text, not the body.
                    if (_req.isNetworkError || _req.isHttpError)
                    {
                        status.State = DownloadState.Error;
                        status.Info = _req.error;
                    }
                    else
                    {
                        status.State = DownloadState.Success;
                        status.Info = _req.downloadHandler.text;
                    }
                    _callback(status);
                }
            }
        }
    }
}
