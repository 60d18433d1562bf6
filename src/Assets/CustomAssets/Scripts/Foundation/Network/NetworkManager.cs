using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.Network
{
    /// <summary>
    /// Sends HTTP downloads and tells when the device's network comes and goes.
    /// </summary>
    public class NetworkManager : Singleton<NetworkManager>
    {
        /// <summary>
        /// Raised with the new state when the network connects or disconnects.
        /// </summary>
        public static Action<bool> NetworkConnectionChange;

        private NetworkMonitorGameObj _monitor;
        private bool _connected = true;

        public bool IsConnected
        {
            get { return Monitor.IsConnected(); }
        }

        private NetworkMonitorGameObj Monitor
        {
            get
            {
                if (_monitor == null)
                {
                    var go = new GameObject(NetworkMonitorGameObj.Name);
                    go.transform.SetParent(transform, false);
                    _monitor = go.AddComponent<NetworkMonitorGameObj>();
                    _connected = _monitor.IsConnected();
                }
                return _monitor;
            }
        }

        /// <summary>
        /// Sends the request; its callback gets the result, and the request is released after.
        /// </summary>
        public void Download(DownloadGet download)
        {
            DownloadComponent component = null;
            component = DownloadComponent.Create(download.BuildRequest(), status =>
            {
                component.Release();
                Utility.SafePostEvent(download.Callback, status);
            });
        }

        protected void Update()
        {
            var connected = IsConnected;
            if (connected != _connected)
            {
                _connected = connected;
                Utility.SafePostEvent(NetworkConnectionChange, connected);
            }
        }
    }
}
