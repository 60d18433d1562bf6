/*
 * Signs the player in to the device's game platform as one loading step: Game Center on iPhone,
 * Google Play Games on Android when StartLoading.USE_OBB_FLAG is set, and no login on any other
 * platform. The loading coroutine starts a separate login coroutine and then polls the shared done
 * flag once per frame, advancing simulated progress until the login callback sets it.
 */
using System.Collections;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.LoadingProgress;
using Assets.CustomAssets.Scripts.Foundation.PlatformLogin;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.LoadingProgress;

namespace Assets.CustomAssets.Scripts.Foundation.LoadingProgress
{
    public class PlatformLoginLoadingItem : LoadingItemBase
    {
        private bool done;
        private bool finishLogin;
        private PlatformLogin.PlatformType _platformType;

        protected override IEnumerator ActualLoadingCoroutine()
        {
            CommonUtils.AddBILog("Loading", "ActionType:PlatformLoginLoadingItemStart");
            done = false;

            if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.IPhonePlayer)
                _platformType = PlatformLogin.PlatformType.GameCenter;
            else if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.Android && StartLoading.USE_OBB_FLAG)
                _platformType = PlatformLogin.PlatformType.GooglePlayGames;
            else
                done = true;


            if (!done)
                Utility.UtilityStartCoroutine(TryLoginPlatform());


            // The loop ends only when the login callback sets done, so this step waits as long as
            // the controller takes to respond.
            while (!done)
            {
                UpdatePretendProgress();
                yield return null;
            }

            CommonUtils.AddBILog("Loading", "ActionType:PlatformLoginLoadingItemEnd");
        }

        private IEnumerator TryLoginPlatform()
        {
            // Waits one frame, so the login call happens a frame after the loading coroutine
            // started this one.
            yield return null;
            EDebug.Log("[gk] PlatformLoginLoadingItem TryPlatformLogin PlatformType " + _platformType.ToString());

            Singleton<PlatformLoginController>.Instance.Login(_platformType,
                (PlatformLoginActionType loginState) =>
                {
                    EDebug.Log("[gk] PlatformLoginLoadingItem " + _platformType.ToString() + " login callback.");
                    // Any login state, success or not, sets done and ends the step.
                    done = true;
                });
        }
    }
}
