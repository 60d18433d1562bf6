/*
 * Receives iOS payment results as delimited strings and defines the state constants that the
 * PaymentIos handlers switch on. Info splits a raw string into a state and its payload entries.
 * The component itself only keeps its object across scene loads and logs pause changes.
 */
using UnityEngine;
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;

namespace Assets.CustomAssets.Scripts.Model.Payment
{
    public class PaymentIosGameObject : MonoBehaviour
    {
        public class Info
        {
            public string state = string.Empty;
            public string[] info = new string[0];

            /// <summary>
            /// "unity_success_$_a_$_b" gives state "unity_success" and info ["a","b"]. Empty
            /// segments are dropped, so an empty field shifts the later ones left; null or empty
            /// input leaves state empty and info as a zero-length array.
            /// </summary>
            public Info(string rawInfo)
            {
                Debug.Log ("pelvavel Info 11111111" + rawInfo);
                if (rawInfo != null)
                {
                    string[] items = rawInfo.Split(DELIMITER, StringSplitOptions.RemoveEmptyEntries);
                    if (items.Length > 0)
                    {
                        state = items[0];
                        if (items.Length > 1)
                        {
                            int size = items.Length - 1;
                            info = new string[size];
                            Array.Copy(items, 1, info, 0, size);
                        }
                    }
                }
            }

            private static string[] DELIMITER = new string[] { "_$_" };
        }

        #region Receiving callback strings
        /// <summary>
        /// 接收OC回调的字符串.
        /// </summary>
        public const string UnitySuccess = "unity_success";
        public const string UnityNoPurchase = "unity_no_purchase";
        public const string UnityCancelPurchase = "unity_cancel_purchase";
        public const string UnityWrongPurchase = "unity_wrong_purchase";
        
        public const string UnityIosSKErrorClientInvalid = "unity_wrong_SKErrorClientInvalid";
        public const string UnityIosSKErrorPaymentNotAllowed = "unity_wrong_SKErrorPaymentNotAllowed";
        public const string UnityIosSKErrorUnknown = "unity_wrong_SKErrorUnknown";
        public const string UnityIosSKErrorPaymentInvalid = "unity_wrong_SKErrorPaymentInvalid";
        public const string UnityIosSKErrorStoreProductNotAvailable = "unity_wrong_SKErrorStoreProductNotAvailable";
        #endregion Receiving callback strings

        protected void Awake ()
        {
            // Marks the root object to persist, so the component created by PaymentIos outlives
            // scene changes.
            DontDestroyOnLoad (transform.root);
        }

        /// <summary>
        /// Only logs the pause state; no purchase check runs here.
        /// </summary>
        void OnApplicationPause( bool pauseStatus ) {
            EDebug.Log(" PaymentIos.CheckPurchase : " + pauseStatus);
        }
    }
}
