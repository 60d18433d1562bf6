/*
 * Defines the data that platform logins pass back and the abstract base that every platform login
 * derives from. Subclasses implement Init, Login, Logout and Registered. The base keeps an
 * in-memory init flag that Login implementations check before calling Init. It also keeps a
 * reject-auto-login flag in PlayerPrefs, under a key built from the serialized PlatformID.
 */
using System;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace Assets.CustomAssets.Scripts.Foundation.PlatformLogin
{
    /// <summary>
    /// 平台登录信息
    /// </summary>
    public class PlatformLoginInfo
    {
        public string ID;
        public string Name;
        public string Error;
        public PlatformLoginActionType LoginAction;
    }

    /// <summary>
    /// 平台注册信息
    /// </summary>
    public class PlatformRegisteredInfo
    {
        public string Error;
        public PlatformRegisteredActionType RegisteredAction;
    }

    /// <summary>
    /// 平台登录基类
    /// </summary>
    public abstract class PlatformLogin : MonoBehaviour
    {
        [SerializeField]
        protected PlatformType PlatformID;

        /// <summary>
        /// Kept in memory only, per component, so it starts false again on every new instance and
        /// every launch.
        /// </summary>
        private bool _init = false;

        /// <summary>
        /// 初始化，透明接口
        /// </summary>
        public abstract void Init(Action<PlatformLoginActionType> callback);

        /// <summary>
        /// 登录，透明接口
        /// </summary>
        public abstract void Login(Action<PlatformLoginActionType, PlatformLoginInfo> callback);

        /// <summary>
        /// 退出，透明接口
        /// </summary>
        public abstract void Logout();

        /// <summary>
        /// 注册推送，透明接口
        /// </summary>
        public abstract void Registered(Action<PlatformRegisteredActionType, PlatformRegisteredInfo> callback);


        /// <summary>
        /// 获取数据初始化状态
        /// </summary>
        public bool GetInited()
        {
            return _init;
        }

        /// <summary>
        /// 设置数据初始化
        /// </summary>
        public void SetInited()
        {
            _init = true;
        }

        /// <summary>
        /// 获取登录平台ID
        /// </summary>
        public PlatformType GetID()
        {
            return PlatformID;
        }

        /// <summary>
        /// 当前是否授权登录
        /// </summary>
        public virtual bool IsAuthenticated() { return true; }


        protected string GetRejectAutoLoginKey()
        {
            // One key per platform, e.g. a PlatformID whose integer value is 2 gives
            // "RejectAutoLogin_2".
            return "RejectAutoLogin_" + ((int)GetID());
        }
        /// <summary>
        /// 是否拒绝自动授权登录
        /// </summary>
        /// <returns></returns>
        public bool IsRejectAutoLogin()
        {
            // A missing key reads as 0, meaning not rejected; any nonzero stored value counts as
            // rejected.
            bool ret = (PlayerPrefs.GetInt(GetRejectAutoLoginKey(), 0) == 0) ? false : true;

            return ret;
        }

        /// <summary>
        /// 设置拒绝自动授权登录
        /// </summary>
        /// <param name="value"></param>
        public void SetRejectAutoLogin(bool value)
        {
            bool orgValue = IsRejectAutoLogin();

            // Writes only when the value changes, always storing 1 or 0.
            if (orgValue != value)
            {
                int v;
                if (value)
                    v = 1;
                else
                    v = 0;
                PlayerPrefs.SetInt(GetRejectAutoLoginKey(), v);
            }
        }
    }
}
