/*
 * Gives game code one platform-neutral entry point to native features. Init attaches an Android or
 * iOS implementation component to a new GameObject, and each public method forwards to it or
 * returns a fallback when there is none. Native code reports back through _HandleNativeCallback,
 * which finds the handlers that RegisterNativeCallback stored under a method key and hands them
 * the parsed payload. When the implementation component is destroyed it clears the reference
 * through OnDestroyImpl, and from then on every call takes its fallback path.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Network;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.NativeCaller
{
    /// <summary>
    /// Each function should also add a definition in either the NativeImplAndroid or the NativeImplIOS classes
    /// </summary>
    public class NativeController : NoObjSingleton<NativeController>
    {
        private const string PARAMETER_DELIMITER = ";-;";
        private const string ITEM_DELIMITER = ":-:";
        private const string NATIVE_GAME_OBJECT = "NATIVE_GAME_OBJECT";

        private NativeImplBase _impl;
        /// <summary>
        /// Maps a method key to its handlers in registration order; a key is added only when its
        /// first non-null handler is registered.
        /// </summary>
        private Dictionary<string, List<HandleNativeCallback>> _callbackMap;

        /// <summary>
        /// Called from the implementation's OnDestroy, so later calls stop touching a destroyed
        /// component and use the fallbacks instead.
        /// </summary>
        public void OnDestroyImpl()
        {
            _impl = null;
        }
        protected override void Init()
        {
            var platform = Application.platform;
            // The GameObject is created on every platform, but only Android and iOS receive a
            // component; elsewhere _impl stays null.
            var obj = new GameObject(NATIVE_GAME_OBJECT);
            switch (platform)
            {
                case RuntimePlatform.Android:
                    _impl = obj.AddComponent<NativeImplAndroid>();
                    break;
                case RuntimePlatform.IPhonePlayer:
                    _impl = obj.AddComponent<NativeImplIOS>();
                    break;
                default:
                    break;
            }

            _callbackMap = new Dictionary<string, List<HandleNativeCallback>>();
        }

        #region Loading & EnterMainCanvas
        public void DestoryLoadingSplash()
        {
            if(_impl != null)
                _impl.DestoryLoadingSplash();
        }
        #endregion

        #region StartTraceroute
        public void StartTraceroute(string address)
        {
            if (_impl != null)
            {
                // GameObject.Find only sees active objects, so the traceroute receiver is added
                // once and reused while it exists, and it is in place before the native call
                // starts.
                if(GameObject.Find(TracerouteGameObj.Name) == null)
                {
                    var obj = new GameObject(TracerouteGameObj.Name);
                    obj.AddComponent<TracerouteGameObj>();
                }
                _impl.StartTraceroute(address);
            }
        }
        #endregion

        #region GetMCCMNC (string)

        public string GetMCCMNC()
        {
            if(_impl != null)
                return _impl.GetMCCMNC();
            return string.Empty;
        }
        #endregion

        #region IsMobileNetwork (boolean)
        public bool IsMobileNetwork()
        {
            if (_impl != null)
                return _impl.IsMobileNetwork();
            return false;
        }
        #endregion

        #region IsNetworkAvailable (boolean)
        public bool IsNetworkAvailable()
        {
            if (_impl != null)
                return _impl.IsNetworkAvailable();
            return true;
        }
        #endregion

        #region StartNetworkMonitor
        public void StartNetworkMonitor()
        {
            if (_impl != null)
                _impl.StartNetworkMonitor();
        }
        #endregion

        #region EndNetworkMonitor
        public void EndNetworkMonitor()
        {
            if (_impl != null)
                _impl.EndNetworkMonitor();
        }
        #endregion

        #region GUID (string)
        public string GetUUID()
        {
            string uuid = string.Empty;
            if(_impl == null)
            {
                // The fallback is a fresh random GUID as 32 hex characters, so off device each
                // call yields a different value.
                uuid = Guid.NewGuid().ToString().Replace("-", string.Empty);
            }
            else
            {
                uuid = _impl.GetUUID();
            }

            // Both paths pass through CommonUtils.SHA1, so callers receive the transformed value
            // rather than the raw identifier.
            uuid = CommonUtils.SHA1(uuid, true);
            return uuid;
        }
        #endregion

        #region GAID (string)
        public string GetGAID()
        {
            string gAid = string.Empty;
            if(_impl == null)
            {
                gAid = Guid.NewGuid().ToString().Replace("-", string.Empty);
            }
            else
            {
                gAid = _impl.GetGAID();
            }

            // As in GetUUID, the native and fallback values go through the same transform, here
            // CommonUtils.DesEncrypt.
            gAid = CommonUtils.DesEncrypt(gAid);
            return gAid;
        }
        #endregion

        #region COUNTRY CODE (string)
        /// <summary>
        /// Access the Application country code
        /// </summary>
        /// <returns>two letter country code</returns>
        public string GetCountryCode()
        {
            if (_impl == null)
                return "unknown";

            return _impl.GetCountryCode();
        }
        #endregion

        #region SPLASH FINISH (boolean)
        public bool IsSplashFinish()
        {
            if (_impl == null)
                return true;
            return _impl.IsLoadingSplashFinish();
        }
        #endregion

        #region ENTER MAIN SCENE
        public void EnterMainScene()
        {
            if (_impl != null)
                _impl.EnterMainScene();
        }
        #endregion

        #region Native Callback key
        /// <summary>
        /// register the native callback
        /// </summary>
        /// <param name="method">your define mehod key</param>
        /// <param name="callback">parameter - list of string lists parsed from the native data</param>
        public void RegisterNativeCallback(string method, HandleNativeCallback callback)
        {
            // Null handlers are ignored; the same handler registered twice is kept twice and runs
            // twice per callback.
            if(callback != null)
            {
                List<HandleNativeCallback> callbackList = null;
                if (_callbackMap.TryGetValue(method, out callbackList) == false)
                {
                    callbackList = new List<HandleNativeCallback>();
                    _callbackMap.Add(method, callbackList);
                }

                callbackList.Add(callback);
            }
        }

        /// <summary>
        /// Splits first on ";-;" into parameters, then each on ":-:" into items; "a:-:b;-;c" gives
        /// [[a, b], [c]]. Empty segments are kept, so an empty string gives one parameter holding
        /// one empty item.
        /// </summary>
        private static List<List<string>> ParseRawData(string rawData)
        {
            List<List<string>> parameters = new List<List<string>>();
            var parameterArray = rawData.Split(new string[] { PARAMETER_DELIMITER }, StringSplitOptions.None);
            foreach(var parameter in parameterArray)
            {
                var itemArray = parameter.Split(new string[] { ITEM_DELIMITER }, StringSplitOptions.None);
                parameters.Add(new List<string>(itemArray));
            }
            return parameters;
        }

        public void _HandleNativeCallback(string method, string rawData)
        {
            List<HandleNativeCallback> callbackList;
            // A key with no registered handlers is ignored and its raw data is never parsed.
            if(_callbackMap.TryGetValue(method, out callbackList))
            {
                // Handlers run from a copy, so one that registers another handler for the same key
                // does not break the loop with a modified-collection error.
                var newList = new List<HandleNativeCallback>(callbackList);

                // Parsed once and shared: every handler receives the same list object, so changes
                // one handler makes are visible to later ones.
                var parameters = ParseRawData(rawData);
                foreach(var callback in newList)
                {
                    callback(parameters);
                }
            }
        }
        public delegate void HandleNativeCallback(List<List<string>> parameters);

        #endregion
    }
}
