/*
 * Receives raw result strings for the init, check, pay and consume steps of Google payments and
 * forwards them to PaymentGoogle. Each handler logs the string, parses it into an Info holding a
 * state and any extra fields, and calls the matching PaymentGoogle handler. Awake keeps the object
 * across scene loads so these handlers stay reachable. The constants hold status strings for the
 * payment code.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Model.Payment
{
    public class GoogleJavaGameObject : MonoBehaviour
    {
        public class Info
        {
            public string state = string.Empty;
            public string[] info = new string[0];

            public Info(string rawInfo)
            {
                if (rawInfo != null)
                {
                    // Example: "unity_success_$_a_$_b" gives state "unity_success" and info ["a",
                    // "b"]; empty pieces are dropped, and null or empty input leaves state empty
                    // and info an empty array.
                    var temp = rawInfo.Split(DELIMITER, StringSplitOptions.RemoveEmptyEntries);
                    if (temp.Length > 0)
                    {
                        state = temp[0];
                        if (temp.Length > 1)
                        {
                            var rest = temp.Length - 1;
                            info = new string[rest];
                            Array.Copy(temp, 1, info, 0, rest);
                        }
                    }
                }
            }

            private static string[] DELIMITER = {"_$_"};
        }

        public const string UnitySuccess = "unity_success";
        public const string UnityNoInstance = "unity_no_instance";
        public const string UnityNoHelper = "unity_no_helper";
        public const string UnityAsyncInProgress = "unity_async_in_progress";
        public const string UnityNoPurchase = "unity_no_purchase";
        public const string UnityWrongPurchase = "unity_wrong_purchase";
        public const string UnityCancelPurchase = "unity_cancel_purchase";

        protected void Awake()
        {
            // Applied to the hierarchy root, so the whole object tree survives scene changes.
            DontDestroyOnLoad(transform.root);
        }

        private void InitFinish(string raw)
        {
            EDebug.Log("GoogleJavaGameObject InitFinish : " + raw);
            var info = new Info(raw);
            PaymentGoogle.HandleInit(info);
        }

        /// <summary>
        /// These handlers are not called from this class; each only parses the string and
        /// delegates.
        /// </summary>
        private void CheckFinish(string raw)
        {
            EDebug.Log("GoogleJavaGameObject CheckFinish : " + raw);
            var info = new Info(raw);
            PaymentGoogle.HandleCheck(info);
        }

        private void PayFinish(string raw)
        {
            EDebug.Log("GoogleJavaGameObject PayFinish : " + raw);
            var info = new Info(raw);
            PaymentGoogle.HandlePay(info);
        }

        private void ConsumeFinish(string raw)
        {
            EDebug.Log("GoogleJavaGameObject ConsumeFinish : " + raw);
            var info = new Info(raw);
            PaymentGoogle.HandleConsume(info);
        }
    }
}
