using System;
using System.Collections.Generic;
using System.Globalization;
using Fabric.Internal.ThirdParty.MiniJSON;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Assets.CustomAssets.Scripts.Model.Payment
{
    /// <summary>
    /// IAP.
    /// </summary>
    public class PaymentGoogle : PaymentBase
    {
        /// <summary>
        /// The init method.
        /// </summary>
        public const string InitMethod = "Init";
        /// <summary>
        /// The pay method.
        /// </summary>
        public const string PayMethod = "Pay";
        /// <summary>
        /// The check method.
        /// </summary>
        public const string CheckMethod = "Check";
        /// <summary>
        /// The consume method.
        /// </summary>
        public const string ConsumeMethod = "Consume";
        #region singleton
        /// <summary>
        /// The _instance.
        /// </summary>
        private static PaymentGoogle _instance = null;
        #endregion singleton
        #region inherit
        /// <summary>
        /// The init info.
        /// </summary>
        private string _initInfo = string.Empty;

        public PaymentGoogle()
        {
            _type = PaymentType.Google;
            _instance = this;
            GameObject obj = new GameObject("GoogleJavaGameObject");
            obj.AddComponent<GoogleJavaGameObject>();
        }

        /// <summary>
        /// Raises the call back event.
        /// </summary>
        /// <param name="result">Result.</param>
        protected override void DoOnCallback(PaymentResult result)
        {
            Debug.Log ("pelvavel  DoOnCallback  _inPurchaseFlow:" + _inPurchaseFlow);
            _inPurchaseFlow = false;
        }
        /// <summary>
        /// 内购初始化.
        /// </summary>
        /// <param name="info">Info.</param>
        protected override void DoInit(string info)
        {
            InitHelper(info);
        }

        protected override void DoPay()
        {
            CheckPurchase();
        }

        /// <summary>
        /// Does the on server callback.
        /// </summary>
        /// <param name="info">Info.</param>
        protected override void DoOnServerCallback(PaymentServerCheckInfo info)
        {
            string consumeCallbackFlag = (_instance.IsInPurchaseFlow()) ? "false" : "true";
            PaymentResult result = PaymentResult.Unknown;
            switch (info.Result)
            {
            case PaymentCheckResult.Success:
                this.ConsumePurchase(info.SKU, consumeCallbackFlag);
                result = PaymentResult.Success;
                break;
            case PaymentCheckResult.SuccessGiftExpired:
                this.ConsumePurchase(info.SKU, consumeCallbackFlag);
                result = PaymentResult.SuccessGiftExpired;
                break;
            case PaymentCheckResult.AlreadyPayOrder:
                this.ConsumePurchase(info.SKU, consumeCallbackFlag);
                result = PaymentResult.AlreadyPay;
                break;
            case PaymentCheckResult.NoSuchOrder:
                result = PaymentResult.PaymentVerifyFailed;
                break;
            default:
                result = PaymentResult.PaymentVerifyNotAvailable;
                break;
            }
            if (_instance.IsInPurchaseFlow())
            {
                this.OnCallback(result);
            }                
        }
        #endregion inherit

        /// <summary>
        /// 生成Payload.
        /// 相当于IOS的TransactionID
        /// </summary>
        /// <returns>The payload.</returns>
        private string ComposePayload()
        {
            string res = string.Empty;
            if (_item != null)
            {
                res += _item.UserId + ";";
                res += _item.ServerId + ";";
                res += _item.ItemId + ";";
                res += _item.Amount + ";";
                res += this.Type + ";";
            }
            return res;
        }

        private bool IsForPurchase()
        {
            return _item != null;
        }

        /// <summary>
        /// 内购关键代码： 调用Android的内购接口.
        /// </summary>
        /// <param name="method">Method.</param>
        /// <param name="args">Arguments.</param>
        public static void CallNative(string method, params object[] args)
        {
            if (Application.platform == RuntimePlatform.Android)
            {
                #if UNITY_ANDROID
                Foundation.NativeCaller.CallJavaMethod.Call(method, args);
                #endif
            }
            else
            {
                HandleWrongPlatform();
            }
        }

        private void InitHelper(string info)
        {
            CallNative(InitMethod, info);
        }

        /// <summary>
        /// 检查上一次支付是否成功.
        /// </summary>
        /// <param name="flag">Flag.0-验证（默认值）  1-回调init支付项  "2"-回调check支付状态</param>
        private void CheckPurchase(int flag = 0)
        {
            if (flag == 0 && _item != null)
            {
                string payload = ComposePayload();
                CallNative(CheckMethod, flag, _item.Sku, payload);
            }
            else
            {
                CallNative(CheckMethod, flag, string.Empty, string.Empty);
            }
        }

        private void DoPurchase()
        {
            string payload = ComposePayload();
            bool isSubscription = PaymentManager.IsSubscription(_item.Sku);
            CallNative(PayMethod, _item.Sku, payload, isSubscription);
        }

        private void ConsumePurchase(string itemSku, string needCallback)
        {
            CallNative(ConsumeMethod, itemSku, needCallback);
        }

        public override PaymentInitInfo GetInitInfo(string rawInfo)
        {
            Debug.Log ("pelvavel GetInitInfo rawInfo :" + rawInfo);
            PaymentInitInfo paymentInitInfo = new PaymentInitInfo();
            string[] items = rawInfo.Split(new string[] { ";;" }, StringSplitOptions.RemoveEmptyEntries);
            if (items.Length >= 3 && items.Length % 2 == 1)
            {
                string tempMoneyCode = items[0];
                int length = tempMoneyCode.Length;
                if (length > 3)
                {
                    tempMoneyCode = tempMoneyCode.Substring(length - 3);
                }
                PaymentManager.MoneyCode = tempMoneyCode;
                paymentInitInfo.ItemList = new List<PaymentPriceInfo>();
                for (int itemIndex = 1; itemIndex < items.Length; )
                {
                    PaymentPriceInfo info = new PaymentPriceInfo();
                    info.Sku = items[itemIndex++];
                    info.Price = items[itemIndex++];
                    paymentInitInfo.ItemList.Add(info);
                }
            }
            if (paymentInitInfo.ItemList != null)
            {
                paymentInitInfo.ItemList.Sort(delegate(PaymentPriceInfo info1, PaymentPriceInfo info2)
                                              {
                                                  try
                                                  {
                                                      string tempPrice1 = Foundation.Utils.CommonUtils.GetPriceNum(info1.Price);
                                                      string tempPrice2 = Foundation.Utils.CommonUtils.GetPriceNum(info2.Price);
                                                      decimal price1 = decimal.Parse(tempPrice1, NumberStyles.Currency);
                                                      decimal price2 = decimal.Parse(tempPrice2, NumberStyles.Currency);
                                                      return price1.CompareTo(price2);
                                                  }
                                                  catch (Exception ex)
                                                  {
                                                      Foundation.Common.EDebug.Log (ex.ToString (), true);
                                                  }
                                                  return info1.Sku.CompareTo(info2.Sku);
                                              });
            }
            return paymentInitInfo;
        }

        /// <summary>
        /// 处理Unity的内购初始化回调.
        /// </summary>
        /// <param name="info">Info.</param>
        public static void HandleInit(GoogleJavaGameObject.Info info)
        {
            switch (info.state) {
            case GoogleJavaGameObject.UnitySuccess:
                if (info.info.Length != 1)
                {
                    _instance.OnCallback(PaymentResult.InitDataCorruption);
                }
                else
                {
                    _instance._init = true;
                    Foundation.Common.NoObjSingleton<Model.Payment.PaymentManager>.Instance.PaymentIsSupport = true;
                    _instance._initInfo = info.info[0];
                    _instance.OnCallback(PaymentResult.Success, _instance._initInfo);
                    //初始化成功后,进行一次内购查询(查询是否有补单,有直接补单)
                    _instance.CheckPurchase(1);
                }
                break; 
            case GoogleJavaGameObject.UnityAsyncInProgress:
                _instance.HandleAsyncInProgress(InitMethod);
                break;
            default:
                _instance.HandleUnknown(info.state);
                break;
            }
        }

        /// <summary>
        /// 处理Unity的内购回调.
        /// </summary>
        /// <param name="info">Info.</param>
        public static void HandlePay(GoogleJavaGameObject.Info info)
        {
            switch (info.state)
            {
            case GoogleJavaGameObject.UnitySuccess:
                if (info.info.Length != 2)
                {
                    _instance.OnCallback(PaymentResult.PaymentInfoCorruption);
                }
                else
                {
                    _instance._inPurchaseFlow = true;
                    HandleServerVerify(info.info[0], info.info[1]);
                }
                break;
            case GoogleJavaGameObject.UnityCancelPurchase:
                _instance.OnCallback(PaymentResult.CancelPay);
                break;
            case GoogleJavaGameObject.UnityAsyncInProgress:
                _instance.HandleAsyncInProgress(PayMethod);
                break;
            default:
                _instance.HandleUnknown(info.state);
                break;
            }
        }

        private static Dictionary<string, object> ParseJson(string jsonStr)
        {
            Foundation.Common.EDebug.Log (string.Format ("GoogleJavaGameObject > ParseJson > jsonStr: {0}", jsonStr));
            Dictionary<string, object> jsonDict = Json.Deserialize (jsonStr) as Dictionary<string, object>;
            if (jsonDict != null) {
                foreach (string key in jsonDict.Keys) {
                    Foundation.Common.EDebug.Log(string.Format("GoogleJavaGameObject > ParseJson > Key: {0}  Value: {1}", key, jsonDict[key]));
                }
            }

            return jsonDict;
        }

        /// <summary>
        /// 检查上一次支付是否成功的回调.
        /// </summary>
        /// <param name="info">Info.</param>
        public static void HandleCheck(GoogleJavaGameObject.Info info)
        {
            switch (info.state)
            {
            case GoogleJavaGameObject.UnitySuccess:
                if (info.info.Length == 0)
                {
                    //没有补单
                    if (_instance.IsForPurchase())
                    {
                        _instance.DoPurchase();
                    }
                }
                else if (info.info.Length == 2)
                {
                    //有补单
                    HandleServerVerify(info.info[0], info.info[1]);
                }
                else
                {
                    _instance.OnCallback(PaymentResult.PaymentInfoCorruption);
                }
                break;
            case GoogleJavaGameObject.UnityAsyncInProgress:
                _instance.HandleAsyncInProgress(CheckMethod);
                break;
            default:
                _instance.HandleUnknown(info.state);
                break;
            }
        }

        /// <summary>
        /// 消耗消耗型商品的回调.
        /// </summary>
        /// <param name="info">Info.</param>
        public static void HandleConsume(GoogleJavaGameObject.Info info)
        {
            switch (info.state)
            {
                case GoogleJavaGameObject.UnitySuccess:
                _instance.CheckPurchase(2);
                    break;
                case GoogleJavaGameObject.UnityAsyncInProgress:
                    //相当于没有调用Consume消耗商品
                    _instance.HandleAsyncInProgress(ConsumeMethod);
                    break;
                default:
                    //相当于没有调用Consume消耗商品
                    _instance.HandleUnknown (info.state);
                    break;
            }
            Foundation.Common.EDebug.Log(string.Format("GoogleJavaGameObject > HandleConsume > infos: {0}, state: {1}", string.Join(",", info.info), info.state));
        }

        /// <summary>
        /// 处理交易信息和签名.
        /// </summary>
        /// <param name="signData">Sign data.</param>
        /// <param name="sign">Sign.</param>
        public static void HandleServerVerify(string signData, string sign)
        {
            _instance.ServerVerify(signData, sign);
        }

        public static void HandleWrongPlatform()
        {
            _instance.OnCallback(PaymentResult.WrongPlatform);
        }

        /// <summary>
        /// Handles the state of the unity async in progress.
        /// </summary>
        /// <param name="method">Method.</param>
        protected void HandleAsyncInProgress(string method)
        {
            Foundation.Common.EDebug.Log("HandleAsyncInProgress " + method, false);
            OnCallback(PaymentResult.AsyncInProgress, method);
        }

        /// <summary>
        /// 处理内购状态未知情况.
        /// </summary>
        /// <param name="info">Info.</param>
        protected void HandleUnknown(string info)
        {
            Foundation.Common.EDebug.Log("HandleUnknown " + info, false);
            OnCallback(PaymentResult.Unknown, info);
        }

    }
}
