/*
 * Implements the native bridge for Android by mapping each override to a static Java method name
 * and calling it through CallJavaMethod. Values returned by Java go straight back to
 * NativeController. Asynchronous messages arrive through NativeCallback, which splits each one
 * into a method key and a raw payload and passes them to NativeController._HandleNativeCallback.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.NativeCaller
{
    public class NativeImplAndroid : NativeImplBase
    {
        #region NativeMethod
        /// <summary>
        /// Separates the method key from the payload in messages received by NativeCallback.
        /// </summary>
        private const string NativeMethodDelimiter = "$-$";
        private const string NativeGetUUIDMethod = "GetUUID";
        private const string NativeGetGAIDMethod = "GetGAID";
        private const string NativeGetCountryCodeMethod = "GetCountryCode";

        /// <summary>
        /// Queried as a boolean by IsLoadingSplashFinish under the Java name FinishLoadingSplash.
        /// </summary>
        private const string NativeIsLoadingSplashFinish = "FinishLoadingSplash";
        private const string NativeDestoryLoadingSplash = "DestoryLoadingSplash";
        private const string NativeEnterMainScene = "EnterMainScene";

        private const string NativeStartTraceroute = "StartTraceroute";
        private const string NativeGetMCCMNC = "GetMCCMNC";
        private const string NativeIsMobileNetwork = "IsMobileNetwork";
        private const string NativeIsNetworkAvailable = "IsNetworkAvailable";
        private const string NativeStartNetworkMonitor = "StartNetworkMonitor";
        private const string NativeEndNetworkMonitor = "EndNetworkMonitor";
        #endregion
        /// <summary>
        /// Returns the Java string unchanged; NativeController transforms it afterwards.
        /// </summary>
        public override string GetUUID()
        {
            var guid = CallJavaMethod.CallString(NativeGetUUIDMethod);
            return guid;
        }

        public override string GetGAID()
        {
            var gaid = CallJavaMethod.CallString(NativeGetGAIDMethod);
            return gaid;
        }

        public override string GetCountryCode()
        {
            var countryCode = CallJavaMethod.CallString(NativeGetCountryCodeMethod);
            return countryCode;
        }
        public override void StartTraceroute(string address)
        {
            // The address is passed as the single Java argument; nothing is returned here.
            CallJavaMethod.Call(NativeStartTraceroute, address);
        }
        public override string GetMCCMNC()
        {
            var mccmnc = CallJavaMethod.CallString(NativeGetMCCMNC);
            return mccmnc;
        }
        public override bool IsMobileNetwork()
        {
            var isMobile = CallJavaMethod.CallBool(NativeIsMobileNetwork);
            return isMobile;
        }
        public override bool IsNetworkAvailable()
        {
            var isNetworkAvailable = CallJavaMethod.CallBool(NativeIsNetworkAvailable);
            return isNetworkAvailable;
        }
        public override void StartNetworkMonitor()
        {
           CallJavaMethod.Call(NativeStartNetworkMonitor);
        }
        public override void EndNetworkMonitor()
        {
           CallJavaMethod.Call(NativeEndNetworkMonitor);
        }

        public override void DestoryLoadingSplash()
        {
            CallJavaMethod.Call(NativeDestoryLoadingSplash);
        }
        public override bool IsLoadingSplashFinish()
        {
            var isLoadingSplashFinish = CallJavaMethod.CallBool(NativeIsLoadingSplashFinish);
            return isLoadingSplashFinish;
        }
        public override void EnterMainScene()
        {
           CallJavaMethod.Call(NativeEnterMainScene);
        }

        /// <summary>
        /// Expects exactly one "$-$": "Ping$-$a:-:b" gives key Ping and data a:-:b. Empty pieces
        /// are removed first, so a message with an empty key or payload, with no delimiter, or with
        /// "$-$" inside the payload is logged and dropped.
        /// </summary>
        private void NativeCallback(string info)
        {
            var args = info.Split(new string[] { NativeMethodDelimiter }, System.StringSplitOptions.RemoveEmptyEntries);
            if (args.Length != 2)
            {
                EDebug.Log("Native Callback Info Format Error : " + info, false);
                return;
            }

            // Goes through NativeController.Instance, so the payload reaches whatever handlers are
            // registered on the singleton at that moment.
            NativeController.Instance._HandleNativeCallback(args[0], args[1]);
        }
    }
}
