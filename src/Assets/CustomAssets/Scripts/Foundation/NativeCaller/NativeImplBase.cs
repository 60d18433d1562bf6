/*
 * Base component for platform bridges, giving every native feature a virtual method with a neutral
 * default so that a platform overrides only what it supports.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.NativeCaller
{
    public abstract class NativeImplBase : MonoBehaviour
    {
        protected void Awake()
        {
            // Marks the root of this component's hierarchy, so the whole hierarchy survives scene
            // loads.
            DontDestroyOnLoad(this.gameObject.transform.root);
        }

        protected void OnDestroy()
        {
            // Tells the controller to drop its reference, so further calls use the controller's
            // fallbacks.
            NativeController.Instance.OnDestroyImpl();
        }

        public virtual string GetUUID()
        {
            return string.Empty;
        }

        public virtual string GetGAID()
        {
            return string.Empty;
        }

        public virtual string GetCountryCode()
        {
            return string.Empty;
        }

        public virtual void StartTraceroute(string address)
        {

        }

        public virtual string GetMCCMNC()
        {
            return string.Empty;
        }
        public virtual bool IsMobileNetwork()
        {
            return false;
        }
        public virtual bool IsNetworkAvailable()
        {
            // Defaults to available, so a platform without a real check never blocks network use.
            return true;
        }
        public virtual void StartNetworkMonitor()
        {

        }
        public virtual void EndNetworkMonitor()
        {

        }

        public virtual void DestoryLoadingSplash()
        {
        }

        public virtual bool IsLoadingSplashFinish()
        {
            return true;
        }

        public virtual void EnterMainScene()
        {
        }
    }
}
