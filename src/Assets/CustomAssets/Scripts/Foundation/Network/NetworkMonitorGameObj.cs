/*
 * Keeps a connectivity flag on an object that survives scene loads. Awake seeds the flag from
 * NativeController's IsNetworkAvailable and starts the native network monitor. NetworkStatusChange
 * overwrites the flag with each reported status, IsConnected reads it, and OnDestroy ends the
 * monitor.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.NativeCaller;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.Network
{
    public class NetworkMonitorGameObj : MonoBehaviour
    {
        public static readonly string Name = "NetworkMonitorGameObj";

        private bool _connected;

        private void Awake()
        {
            DontDestroyOnLoad(gameObject);
            // Seeded before the monitor starts, so IsConnected has a value even before any status
            // change arrives.
            _connected = NoObjSingleton<NativeController>.Instance.IsNetworkAvailable();
            StartMonitor();
        }

        private void OnDestroy()
        {
            EndMonitor();
        }

        public bool IsConnected()
        {
            return _connected;
        }

        private void StartMonitor()
        {
            NoObjSingleton<NativeController>.Instance.StartNetworkMonitor();
        }

        private void EndMonitor()
        {
            NoObjSingleton<NativeController>.Instance.EndNetworkMonitor();
        }

        private void NetworkStatusChange(string status)
        {
            // Only the exact, case-sensitive string "Connect" sets true; any other value sets
            // false, and a null status throws.
            _connected = status.Equals("Connect");
        }
    }
}
