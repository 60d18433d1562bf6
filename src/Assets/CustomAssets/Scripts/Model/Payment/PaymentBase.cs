/*
 * Shared flow for a store payment provider: subclasses fill in DoInit, DoPay and the two result
 * hooks, while this class checks preconditions, reports results to PaymentManager and runs server
 * verification of receipts. Init and Pay report failures through OnCallback, which clears the
 * pending item before notifying the manager. ServerVerify keeps the latest signature in
 * PaymentManager's static fields and retries sending it once per second until the connection is
 * working; the server's answer comes through EventHelper.ServerVerifyPush, which Init subscribes
 * to, and is mapped to a PaymentCheckResult for DoOnServerCallback.
 */
using System.Collections;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model._3rd;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Com.Albetro.Cod.Protocol;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Model.Payment
{
    public abstract class PaymentBase
    {
        protected PaymentBase()
        {
        }

        public PaymentType Type
        {
            get { return _type; }
        }

        protected void OnCallback(PaymentResult result, string callbackInfo = "")
        {
            // The subclass hook runs before _item is cleared, so it can still read the pending
            // item; the manager then gets the item in the callback data while this object no
            // longer holds it.
            DoOnCallback(result);
            EDebug.Log("Payment Callback : " + result + " , Info : " + callbackInfo);
            var data = new PaymentCallbackInfo();
            data.Item = _item;
            data.Result = result;
            data.Info = callbackInfo;
            _item = null;

            NoObjSingleton<PaymentManager>.Instance.OnPaymentActionFinish(this, data);
        }

        public void Init(string initInfo)
        {
            // Nothing in this class sets _init; once it is set, further Init calls only report
            // AlreadyInit.
            if (_init)
            {
                OnCallback(PaymentResult.AlreadyInit);
                return;
            }

            EventHelper.ServerVerifyPush += ServerVerifyCallback;
            DoInit(initInfo);
        }

        public void Pay(PaymentItemInfo item)
        {
            EDebug.Log("dbg Pay 1111111111");
            // The init check comes first, so a null item before init reports NotInit, not NoItem.
            if (!_init)
            {
                OnCallback(PaymentResult.NotInit);
                return;
            }

            if (item == null)
            {
                OnCallback(PaymentResult.NoItem);
                return;
            }

            _item = item;
            EDebug.Log("dbg Pay 2222222");
            DoPay();
        }

        /// <summary>
        /// We send the sign and signData from store back to our server to verify which finally calls to ServerVerifyCallback
        /// SignData should never simply be deserialized into an object and never alter the signData in any fashion, the serialized version should be used. The signature will be validated against the serialized signData.
        /// </summary>
        /// <param name="signData"></param>
        /// <param name="sign"></param>
        public void ServerVerify(string signData, string sign)
        {
            PaymentManager._lastServerVerifySign = sign;
            PaymentManager._lastServerVerifySignData = signData;
            // Stopping the previous loop keeps one retry coroutine; because the loop reads the
            // static fields at send time, only the latest sign and data are sent.
            if (_cor != null)
            {
                Utility.UtilityStopCoroutine(_cor);
                _cor = null;
            }

            _cor = Utility.UtilityStartCoroutine(NotifyServerVerifyTry());
        }

        IEnumerator NotifyServerVerifyTry()
        {
            while (true)
            {
                // Polls once per second until the protocol is Working, then sends one notify and
                // ends; no reply is awaited here.
                if (NoObjSingleton<PomeloClient>.Instance.ProtocolState == ProtocolState.Working)
                {
                    var req = new NotifyPaySuccess()
                    {
                        SignData = PaymentManager._lastServerVerifySignData,
                        Sign = PaymentManager._lastServerVerifySign,
                    };

                    EDebug.Log("dbg ServerVerify=>NotifyServerVerifyTry");
                    NoObjSingleton<PomeloClient>.Instance.Notify(CmdWrapper.Types.CmdType.NotifyPaySuccess, req);
                    break;
                }

                yield return new WaitForSeconds(1);
            }
            yield return null;
        }

        protected void ServerVerifyCallback(string sku, PushPaySuccessResult.Types.PaySuccessStatus status)
        {
            var price = PaymentManager.GetPlatformPrice(sku, true);
            EDebug.Log("dbg ServerVerifyCallback 11111111"+status+" sku"+sku+" price:"+price+" MoneyCode:"+PaymentManager.MoneyCode);
            // Stored signatures are cleared for every status before the result is mapped.
            PaymentManager._lastServerVerifySign = string.Empty;
            PaymentManager._lastServerVerifySignData = string.Empty;
            PaymentManager._curServerVerifySign = string.Empty;
            var data = new PaymentServerCheckInfo();
            data.SKU = sku;
            switch (status)
            {
                // Both valid statuses count as success and fire the AppsFlyer and Facebook
                // purchase events with the platform price; cheat maps to NoSuchOrder, duplicate to
                // AlreadyPayOrder, and any other status to Unknown.
                case PushPaySuccessResult.Types.PaySuccessStatus.ResultValid:
                    data.Result = PaymentCheckResult.Success;
                    AppsFlyerUtil.trackPurchaseEvent(price, PaymentManager.MoneyCode);
                    CommonUtils.FBLogPayEvent(sku, price, PaymentManager.MoneyCode);
                    break;

                case PushPaySuccessResult.Types.PaySuccessStatus.ResultValidGiftExpired:
                    data.Result = PaymentCheckResult.SuccessGiftExpired;
                    AppsFlyerUtil.trackPurchaseEvent(price, PaymentManager.MoneyCode);
                    CommonUtils.FBLogPayEvent(sku, price, PaymentManager.MoneyCode);
                    break;

                case PushPaySuccessResult.Types.PaySuccessStatus.ResultCheat:
                    data.Result = PaymentCheckResult.NoSuchOrder;
                    break;

                case PushPaySuccessResult.Types.PaySuccessStatus.ResultDuplicate:
                    data.Result = PaymentCheckResult.AlreadyPayOrder;
                    break;

                default:
                    data.Result = PaymentCheckResult.Unknown;
                    break;
            }

            DoOnServerCallback(data);
        }

        protected virtual void DoInit(string initInfo)
        {
        }

        protected virtual void DoPay()
        {
        }

        protected virtual void DoOnServerCallback(PaymentServerCheckInfo info)
        {
        }

        protected virtual void DoOnCallback(PaymentResult result)
        {
        }

        protected bool IsInPurchaseFlow()
        {
            // Nothing in this class sets _inPurchaseFlow, so its value comes from subclasses.
            return _inPurchaseFlow;
        }

        public virtual PaymentInitInfo GetInitInfo(string rawInfo)
        {
            // The base ignores rawInfo and returns an empty PaymentInitInfo; being virtual, a
            // subclass can replace it.
            return new PaymentInitInfo();
        }

        public bool _init;
        protected PaymentType _type;
        protected PaymentItemInfo _item;
        protected bool _inPurchaseFlow;
        private Coroutine _cor;
    }
}
