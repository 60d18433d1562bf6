/*
 * Connects the iOS store payment flow to the shared PaymentBase logic through a single static
 * instance. The constructor registers itself as _instance and creates a PaymentIosGameObject,
 * whose state constants the static Handle methods compare against. Init and pay requests go
 * through CallNative, which in this code answers every request at once with WrongPlatform. Native
 * results come back through HandleInit and HandlePay, and a successful payment's signed data is
 * sent to ServerVerify. The server's verdict returns in DoOnServerCallback, which maps it to a
 * PaymentResult, while GetInitInfo turns the init string into a price-sorted product list.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Model.Payment
{
    public class PaymentIos : PaymentBase
    {
        /// <summary>
        /// init
        /// </summary>
        private const string InitMethod = "Init";
        private const string PayMethod = "Pay";
        private const string CheckMethod = "Check";

        /// <summary>
        /// Maps currency codes to integer values: eight codes share 3003 and three have their own
        /// value.
        /// </summary>
        private static Dictionary<string , int> MoneyCodeMap = new Dictionary<string, int>()
        {
            { "USD" , 3003},
            { "EUR" , 3003},
            { "GBP" , 3003},
            { "AUD" , 3003},
            { "TRY" , 3003},
            { "RUB" , 3003},
            { "BRL" , 3003},
            { "MXN" , 3003},

            { "CNY" , 3000},
            { "JPY" , 3001},
            { "THB" , 3002},
        };

        #region singleton
        /// <summary>
        /// Set by the constructor and dereferenced by every static handler, so a PaymentIos must
        /// exist before any handler runs; constructing a second one replaces the first.
        /// </summary>
        private static PaymentIos _instance = null;
        #endregion singleton

        /// <summary>
        /// The product string from the last successful init, which is passed along with the Success
        /// callback.
        /// </summary>
        private string _initInfo = string.Empty;
        /// <summary>
        /// The info given to DoInit, kept by InitHelper before the native init call.
        /// </summary>
        private string _currInfo = string.Empty;
        /// <summary>
        /// Each construction adds another GameObject carrying PaymentIosGameObject.
        /// </summary>
        public PaymentIos()
        {
            _type = PaymentType.IOS;
            _instance = this;
            GameObject obj = new GameObject("PaymentIosGameObject");
            obj.AddComponent<PaymentIosGameObject>();
        }

        protected override void DoOnCallback(PaymentResult result)
        {
            // 无论成功还是失败, 都允许再次进行支付
            _inPurchaseFlow = false;
        }

        protected override void DoInit(string info)
        {
            InitHelper(info);
        }

        /// <summary>
        /// Goes straight to the pay request; unlike the Google flow, no check for an earlier
        /// unfinished purchase runs first.
        /// </summary>
        protected override void DoPay()
        {
            EDebug.Log("pelvavel DoPay 1111111111");
            this.DoPurchase();
        }

        public void InitHelper(string info)
        {
            _currInfo = info;
            CallNative( InitMethod );
        }

        public void DoPurchase()
        {
            CallNative(PayMethod);
        }

        public static void CheckPurchase()
        {
        }

        /// <summary>
        /// Ignores type and reports WrongPlatform through the singleton for every request, so in
        /// this code both init and pay end in that callback.
        /// </summary>
        public void CallNative( string type )
        {
            _instance.OnCallback(PaymentResult.WrongPlatform);
        }

        /// <summary>
        /// Success needs exactly one payload entry, the product string that GetInitInfo later
        /// parses; any other count reports InitDataCorruption and does not set _init. Every other
        /// state, including the in-progress state that the Google handler treats separately, goes
        /// to HandleUnknown.
        /// </summary>
        public static void HandleInit(PaymentIosGameObject.Info info)
        {
            Debug.Log ("pelvavel HandleInit 11111111" + info.state);
            switch (info.state)
            {
                case PaymentIosGameObject.UnitySuccess:
                    Debug.Log ("pelvavel HandleInit 22222" + info.state);
                    if (info.info.Length != 1)
                    {
                        Debug.Log ("pelvavel HandleInit 33333333" + info.state);
                _instance.OnCallback(PaymentResult.InitDataCorruption);
                    }
                    else
                    {
                        Debug.Log ("pelvavel HandleInit 33333333-22222" + info.state);
                        _instance._init = true;
                        _instance._initInfo = info.info[0];
                        _instance.OnCallback(PaymentResult.Success, _instance._initInfo);
                    }
                    break;
                default:
                    _instance.HandleUnknown(info.state);
                    break;
            }
        }

        /// <summary>
        /// A success must carry exactly two entries, signData then sign. _inPurchaseFlow is set
        /// before verification starts; DoOnServerCallback only reports a result when
        /// IsInPurchaseFlow() is true.
        /// </summary>
        public static void HandlePay(PaymentIosGameObject.Info info)
        {
            Debug.Log ("pelvavel HandlePay 00000 info.state：" + info.state);
            switch (info.state)
            {
                case PaymentIosGameObject.UnitySuccess:
                    if (info.info.Length != 2)
                    {
                        Debug.Log ("pelvavel HandlePay 1111 ");
                        _instance.OnCallback(PaymentResult.PaymentInfoCorruption);
                    }
                    else
                    {
                        Debug.Log ("pelvavel HandlePay 22222 ");
                        _instance._inPurchaseFlow = true;
                        HandleServerVerify(info.info[0], info.info[1]);
                    }
                    break;
                case PaymentIosGameObject.UnityCancelPurchase:
                    _instance.OnCallback(PaymentResult.CancelPay);
                    break;
                // A no-purchase state is reported as IosRestoreTransaction instead of as a
                // failure.
                case PaymentIosGameObject.UnityNoPurchase:
                    _instance.OnCallback(PaymentResult.IosRestoreTransaction);
                    break;

                // 以下信息 从ios端读取
                case PaymentIosGameObject.UnityIosSKErrorClientInvalid:
                case PaymentIosGameObject.UnityIosSKErrorPaymentNotAllowed:
                case PaymentIosGameObject.UnityIosSKErrorUnknown:
                case PaymentIosGameObject.UnityIosSKErrorPaymentInvalid:
                //参数不对，esc:未找到该参数的详细说明，对应ios端常量：SKErrorStoreProductNotAvailable
                case PaymentIosGameObject.UnityIosSKErrorStoreProductNotAvailable:
                    // The raw state string is passed along so listeners can tell which store error
                    // occurred.
                    _instance.OnCallback(PaymentResult.IosError, info.state);
                    break;

                //以下 Ios内部由代码指定
                case PaymentIosGameObject.UnityWrongPurchase:
                // UnityWrongPurchase falls through to the same unknown-state path as any state not
                // listed.
                default:
                    _instance.HandleUnknown(info.state);
                    break;
            }
        }

        /// <summary>
        /// Expects currency;;sku;;price;;sku;;price..., with empty segments dropped, so the count
        /// must be odd and at least three. Example: "xUSD;;gem1;;$0.99;;gem2;;$4.99" splits into
        /// five items, MoneyCode becomes "USD" and two entries follow. Any other shape returns an
        /// object whose ItemList is null and leaves MoneyCode unchanged.
        /// </summary>
        public override PaymentInitInfo GetInitInfo(string rawInfo)
        {
            Debug.Log ("pelvavel GetInitInfo rawInfo :" + rawInfo);
            PaymentInitInfo paymentInitInfo = new PaymentInitInfo();
            string[] items = rawInfo.Split(new string[] { ";;" }, StringSplitOptions.RemoveEmptyEntries);
            if (items.Length >= 3 && items.Length % 2 == 1)
            {
                string tempMoneyCode = items[0];
                int length = tempMoneyCode.Length;
                // Only the last three characters are kept as the currency code; a code of three
                // characters or fewer is used whole.
                if (length > 3)
                {
                    tempMoneyCode = tempMoneyCode.Substring(length - 3);
                }
                PaymentManager.MoneyCode = tempMoneyCode;

                paymentInitInfo.ItemList = new List<PaymentPriceInfo>();
                for (int itemIndex = 1; itemIndex < items.Length; )
                {
                    PaymentPriceInfo info = new PaymentPriceInfo();
                    string infoSku = items[itemIndex++];
                    string infoPrice = items[itemIndex++];

                    // Replace removes every occurrence of prefix_COD anywhere in the SKU, not just
                    // at the start.
                    if (!string.IsNullOrEmpty(NoObjSingleton<PaymentManager>.Instance.prefix_COD))
                    {
                        info.Sku = infoSku.Replace(NoObjSingleton<PaymentManager>.Instance.prefix_COD, string.Empty);
                    }
                    else
                    {
                        info.Sku = infoSku;
                    }
                    info.Price = infoPrice;
                    paymentInitInfo.ItemList.Add(info);
                }
            }
            if (paymentInitInfo.ItemList != null)
            {
                // Sorts in ascending order by numeric price. If either price fails to parse, the
                // exception is logged and that pair is ordered by Sku instead.
                paymentInitInfo.ItemList.Sort(delegate(PaymentPriceInfo info1, PaymentPriceInfo info2)
                                              {
                                                  try
                                                  {
                                                      string tempPrice1 = Foundation.Utils.CommonUtils.GetPriceNum(info1.Price);
                                                      string tempPrice2 = Foundation.Utils.CommonUtils.GetPriceNum(info2.Price);
                                                      Debug.Log (tempPrice1 + "|" + tempPrice2);
                                                      decimal price1 = decimal.Parse(tempPrice1, NumberStyles.Currency);
                                                      decimal price2 = decimal.Parse(tempPrice2, NumberStyles.Currency);
                                                      return price1.CompareTo(price2);
                                                  }
                                                  catch (Exception ex)
                                                  {
                                                      EDebug.Log (ex.ToString (), true);
                                                  }
                                                  return info1.Sku.CompareTo(info2.Sku);
                                              });
            }
            return paymentInitInfo;
        }

        /// <summary>
        /// Logs the signed data and signature, then forwards them to the base ServerVerify on the
        /// singleton.
        /// </summary>
        public static void HandleServerVerify(string signData, string sign)
        {

            Debug.Log ("pelvavel HandleServerVerify signData :" + signData + "  sign:" + sign);
            _instance.ServerVerify(signData, sign);
        }

        /// <summary>
        /// Maps each server verdict to a PaymentResult, and any verdict not listed becomes
        /// PaymentVerifyNotAvailable. Nothing is consumed here, and when IsInPurchaseFlow() is
        /// false the result is dropped without a callback.
        /// </summary>
        protected override void DoOnServerCallback(PaymentServerCheckInfo info)
        {
            string consumeCallbackFlag = (_instance.IsInPurchaseFlow()) ? "false" : "true";
            PaymentResult result = PaymentResult.Unknown;
            switch (info.Result)
            {
            case PaymentCheckResult.Success:
                result = PaymentResult.Success;
                break;
            case PaymentCheckResult.SuccessGiftExpired:
                result = PaymentResult.SuccessGiftExpired;
                break;
            case PaymentCheckResult.AlreadyPayOrder:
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

        /// <summary>
        /// Reports Unknown with the raw state string so the unrecognised value reaches listeners.
        /// </summary>
        protected void HandleUnknown(string info)
        {
            Debug.Log ("pelvavel HandleUnknown " + info);
            OnCallback(PaymentResult.Unknown, info);
        }

        /// <summary>
        /// True when a purchase item has been loaded into _item.
        /// </summary>
        private bool IsForPurchase()
        {
            return _item != null;
        }
    }
}
