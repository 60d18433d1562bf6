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

            callback(PlatformLoginActionType.Success);
        }

        public override void Login(System.Action<PlatformLoginActionType, PlatformLoginInfo> callback)
        {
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
