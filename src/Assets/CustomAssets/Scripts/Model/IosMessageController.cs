/*
 * Receives string results from native iOS code and hands each one to the model that owns it.
 * Payment init and purchase results are parsed into an info object for PaymentIos. The country
 * code is stored on CommonUtils. The notification and store review checks set a value on their
 * manager singletons, then notify listeners.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.Payment;
using Assets.CustomAssets.Scripts.Model.SettingView;
using Assets.CustomAssets.Scripts.Model.StoreReview;
using UnityEngine;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Foundation.NativeCaller;

namespace Assets.CustomAssets.Scripts.Model
{
    public class IosMessageController : Singleton<IosMessageController>
    {
        public IosMessageController()
        {

        }

        //内购初始化信息
        public void InitFinish(string raw)
        {       
            EDebug.Log("dev InitFinish 11111" + raw);
            var info = new PaymentIosGameObject.Info(raw);
            PaymentIos.HandleInit(info);
        }

        //结果信息
        public void PayFinish(string raw)
        {          
            EDebug.Log("dev PayFinish 11111" + raw);
            var info = new PaymentIosGameObject.Info(raw);
            PaymentIos.HandlePay(info);
        }

        public void GetLocalCountryCodeFinish(string value)
        {       
            EDebug.Log("dev GetCountryCodeFinish value:" + value);
            CommonUtils.CountryCode = value;
        }

        public void CheckNotificationEnableFinish(string value)
        {
            EDebug.Log("dev SettingViewManager CheckNotificationEnableFinish : " + value);
            // Any value other than exactly "0", an empty string included, counts as enabled. The
            // event is posted after the flag is set, so listeners read the new value.
            NoObjSingleton<SettingViewManager>.Instance.IsNotificationEnable = value != "0";
            Utility.SafePostEvent(EventHelper.CheckNotificationEnable);
        }

        public void CheckShowStoreReviewEnableFinish(string value)
        {
            EDebug.Log("dev SettingViewManager CheckNotificationEnableFinish : " + value);
            // The result is stored as 0 or 1 rather than a bool: "0" gives 0 and anything else
            // gives 1. The manager is then told the check has finished.
            NoObjSingleton<StoreReviewManager>.Instance.IosInAppStoreReviewEnable = value == "0" ? 0 : 1;
            NoObjSingleton<StoreReviewManager>.Instance.CheckShowStoreReviewEnableFinish();
        }
    }
}
