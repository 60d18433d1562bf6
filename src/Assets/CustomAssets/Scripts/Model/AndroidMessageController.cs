/*
 * Handles three string callbacks: the notification-enable result, a refreshed product price list,
 * and a BI log id. Each callback writes the value into the matching manager or static field and,
 * for the first two, posts an event so listeners can react.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.Payment;
using Assets.CustomAssets.Scripts.Model.SettingView;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Foundation.Utils;

namespace Assets.CustomAssets.Scripts.Model
{
    public class AndroidMessageController : Singleton<IosMessageController>
    {

        /// <summary>
        /// 检查通知开关完毕
        /// </summary>
        /// <param name="value"></param>
        private void CheckNotificationEnableFinish(string value)
        {
            EDebug.Log("kpm AndroidMessageController CheckNotificationEnableFinish : " + value);
            // Any value other than "0", including an empty string, counts as enabled.
            NoObjSingleton<SettingViewManager>.Instance.IsNotificationEnable = value != "0";
            Utility.SafePostEvent(EventHelper.CheckNotificationEnable);
        }

        /// <summary>
        /// 重新获取商品完毕(安卓特有)
        /// </summary>
        /// <param name="value"></param>
        private void RetakeProductFinish(string value)
        {
            EDebug.Log("kpm AndroidMessageController RetakeProductFinish : " + value);
            // Nothing happens, and IsRetakeProduct stays as it was, when there is no local price
            // list or the fetched list is empty.
            if (PaymentManager.PaymentPriceInfo == null || PaymentManager.PaymentPriceInfo.ItemList == null)
            {
                return;
            }
            var paymentInitInfo = NoObjSingleton<PaymentManager>.Instance.GetInitInfo(value);
            if (paymentInitInfo.ItemList == null || paymentInitInfo.ItemList.Count == 0)
            {
                return;
            }
            NoObjSingleton<PaymentManager>.Instance.IsRetakeProduct = false;
            var localPriceInfoList = PaymentManager.PaymentPriceInfo.ItemList;
            // For each fetched item, a local item with the same Sku and Price is searched for,
            // stopping at the first item with no match. Any unmatched item replaces the whole
            // price info and posts UpdateProductPrice. Local items missing from the fetched list
            // do not trigger an update. If every fetched entry is null, isSame stays false and the
            // list is replaced.
            var isSame = false;
            foreach (var priceInfo in paymentInitInfo.ItemList)
            {
                if (priceInfo == null)
                {
                    continue;
                }
                isSame = false;
                foreach (var localPriceInfo in localPriceInfoList)
                {
                    if (priceInfo.Sku == localPriceInfo.Sku && priceInfo.Price == localPriceInfo.Price)
                    {
                        isSame = true;
                        break;
                    }
                }
                if (!isSame)
                {
                    break;
                }
            }
            if (!isSame)
            {
                PaymentManager.PaymentPriceInfo = paymentInitInfo;
                EDebug.Log("kpm AndroidMessageController RetakeProductFinish Update:" + isSame);
                Utility.SafePostEvent(EventHelper.UpdateProductPrice);
            }
        }

        /// <summary>
        /// BI日志Id获取完毕
        /// </summary>
        /// <param name="value"></param>
        private void GetBILogIdFinish(string value)
        {
            EDebug.Log("kpm AndroidMessageController GetBILogIdFinish value:" + value);
            // Later BI logging through CommonUtils reads this id.
            CommonUtils.LogId = value;
        }
    }
}
