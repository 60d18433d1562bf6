/*
 * Implements PlatformLogin on Unity's Social local user: Init succeeds at once, and Login
 * authenticates and reports the user's name and id, with the id passed through
 * CommonUtils.DesEncrypt.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Foundation.Common;

namespace Assets.CustomAssets.Scripts.Foundation.PlatformLogin
{
    /// <summary>
    /// GameCenter登录
    /// </summary>
    public class GameCenterLogin : PlatformLogin
    {
        public override void Init(System.Action<PlatformLoginActionType> callback)
        {

            // There is nothing to set up, so the callback fires synchronously with Success.
            callback(PlatformLoginActionType.Success);
        }

        public override void Login(System.Action<PlatformLoginActionType, PlatformLoginInfo> callback)
        {
            // Unlike the Facebook and Google Play logins, this Login does not check GetInited and
            // authenticates directly.
            Social.localUser.Authenticate(delegate (bool success)
            {
                PlatformLoginInfo ret = new PlatformLoginInfo();
                if (success)
                {
                    SetRejectAutoLogin(false);
                    ret.ID = CommonUtils.DesEncrypt(Social.localUser.id);
                    ret.Name = Social.localUser.userName;
                    callback(PlatformLoginActionType.Success, ret);
                }
                else
                {
                    // On failure the info carries no Error text, and the reject-auto-login flag is
                    // left as it was.
                    callback(PlatformLoginActionType.Failure, ret);
                }
            });
        }


        public override bool IsAuthenticated() 
        {
            bool ret = false;
            ret = Social.localUser.authenticated;
            EDebug.Log("[gk] GC  IsAuthenticated=" + ret);
            return ret; 
        }

        public override void Logout()
        {

        }

        public override void Registered(System.Action<PlatformRegisteredActionType, PlatformRegisteredInfo> callback)
        {

        }
    }
}
