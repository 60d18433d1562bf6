/*
 * A loading step that starts payment setup through the PaymentManager singleton, writing BI log
 * entries before and after. InitPayment is called synchronously; the coroutine then yields once
 * and ends without waiting for any init callback.
 */
using System.Collections;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.LoadingProgress;
using Assets.CustomAssets.Scripts.Foundation.Utils;

namespace Assets.CustomAssets.Scripts.Model.Payment
{
    public class PaymentLoadingItem : LoadingItemBase
    {
        public PaymentLoadingItem ()
        {
        }

        protected override IEnumerator ActualLoadingCoroutine ()
        {
            CommonUtils.AddBILog("Loading", "ActionType:PaymentLoadingItemStart");
            EDebug.Log("[gk] PaymentLoadingItem ActualLoadingCoroutine");
            NoObjSingleton<PaymentManager>.Instance.InitPayment();
            CommonUtils.AddBILog("Loading", "ActionType:PaymentLoadingItemEnd");
            yield return null;
        }
    }
}
