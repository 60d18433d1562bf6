/*
 * Loading step that connects to the ticket server and waits for login. OnEnable resets the success
 * flag and subscribes to the login-success event. The coroutine posts the hint, starts the login
 * timeout check and connects, then yields at each frame end, advancing the simulated progress,
 * until the handler sets the flag. The handler also marks today's login for activities and sends
 * tracking events.
 */
using System.Collections;
using UnityEngine;
using Assets.CustomAssets.Scripts.Foundation.LoadingProgress;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.Activity;
using Assets.CustomAssets.Scripts.Model.Account;
using Assets.CustomAssets.Scripts.Model.NetHelper;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.TrackUtil;

namespace Assets.CustomAssets.Scripts.ModelView.LoadingItems
{
    public class LoginGameServerLoadingItem : LoadingItemBase
    {
        protected bool _loginSuccess;

        protected override void OnEnable()
        {
            base.OnEnable();
            // Reset on every enable so a flag left from an earlier run can't let the coroutine
            // pass straight through.
            _loginSuccess = false;
            NetHelper.LoginSuccessEvent += OnLoginSuccess;
        }

        protected override void OnDisable()
        {
            base.OnDisable();
            NetHelper.LoginSuccessEvent -= OnLoginSuccess;
        }

        private void OnLoginSuccess()
        {
            // Setting this flag is what lets the waiting coroutine finish.
            _loginSuccess = true;
            NoObjSingleton<ActivityManager>.Instance.SetHasLoginToday(true);
            TrackController.Track(TrackCategory.NORMAL, "Login");
            TrackController.TrackNewUser("01_Login");
        }

        protected override IEnumerator ActualLoadingCoroutine()
        {
            CommonUtils.AddBILog("Loading", "ActionType:LoginGameServerLoadingItemStart", true, true);
            Utility.SafePostEvent(GameConfig.LoadingHintChange, LangUtil.GetString("IDS_ActionType_LoginBegin"));
            Utility.SafePostEvent(EventHelper.LoginTimeOutCheck, true);
            NoObjSingleton<TicketServerLogin>.Instance.Connect();

            // The loop's only exit is the success flag; the coroutine itself sets no time limit.
            while (!_loginSuccess)
            {
                UpdatePretendProgress();
                yield return new WaitForEndOfFrame();
            }
            CommonUtils.AddBILog("Loading", "ActionType:LoginGameServerLoadingItemEnd", true, true);
            Utility.SafePostEvent(GameConfig.LoadingHintChange, LangUtil.GetString("IDS_ActionType_LoginOK"));
            yield return null;
        }
    }
}
