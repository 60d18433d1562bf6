/*
 * Implements PlatformLogin on Google Play Games. Init activates the platform and signs out when no
 * "PlayerLoginPlatform" preference exists. Login tries a silent sign-in only when that preference
 * exists and a session is already authenticated. OnAuthenticateSlientCallback falls back once from
 * silent to interactive sign-in before it reports failure. The caller's callback is kept in a
 * field because the result arrives through these private handlers.
 */
using System;
using UnityEngine;
using GooglePlayGames.BasicApi;
using GooglePlayGames;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Foundation.Common;

namespace Assets.CustomAssets.Scripts.Foundation.PlatformLogin
{
    /// <summary>
    /// Google play game登录
    /// </summary>
    public class GooglePlayGameLogin : PlatformLogin
    {
        /// <summary>
        /// Holds one pending caller; a second Login before the first one finishes replaces it, and
        /// both handlers report only to the stored one.
        /// </summary>
        private System.Action<PlatformLoginActionType, PlatformLoginInfo> _loginCallback;
        private bool _isSlientLogin = false;
        public override void Init(System.Action<PlatformLoginActionType> callback)
        {
            PlayGamesClientConfiguration config = new PlayGamesClientConfiguration.Builder().Build();
            PlayGamesPlatform.InitializeInstance(config);
            PlayGamesPlatform.DebugLogEnabled = true;
            PlayGamesPlatform.Activate();
            // With no saved preference, any existing Play Games session is signed out here.
            if (!PlayerPrefs.HasKey("PlayerLoginPlatform"))
            {
                EDebug.Log("[gk] init logout 1.");
                PlayGamesPlatform.Instance.SignOut();
                EDebug.Log("[gk] init logout over.");
            }
            callback(PlatformLoginActionType.Success);
        }

        public override void Login(System.Action<PlatformLoginActionType, PlatformLoginInfo> callback)
        {
            if (!GetInited())
            {
                Init(delegate (PlatformLoginActionType state)
                {
                    SetInited();
                    Login(callback);
                });
                return;
            }

            _loginCallback = callback;

            // Silent only when both hold: the preference is saved and a session is already
            // authenticated; otherwise sign-in goes straight to interactive.
            _isSlientLogin = PlayerPrefs.HasKey("PlayerLoginPlatform");
            if (_isSlientLogin)
            {
                _isSlientLogin = IsAuthenticated();
            }
            EDebug.Log("[gk] login gp 1. is slient=" + _isSlientLogin);
            PlayGamesPlatform.Instance.Authenticate(OnAuthenticateSlientCallback, _isSlientLogin);
        }

        private void OnAuthenticateSlientCallback(bool success, string info)
        {
            if (success)
            {
                LoginGPSuccess();
            }
            else if (_isSlientLogin)
            {
                // Trace: a saved preference and an existing session start the sign-in silent; if
                // that fails the flag is cleared and Authenticate is called again interactively;
                // only if that also fails does LoginGPFailed run.
                _isSlientLogin = false;
                EDebug.Log("[gk] login gp  slient is failed. call again. slient=" + _isSlientLogin);
                PlayGamesPlatform.Instance.Authenticate(OnAuthenticateSlientCallback, _isSlientLogin);
            }
            else
            {
                LoginGPFailed(info);
            }
        }

        private void LoginGPSuccess()
        {
            SetRejectAutoLogin(false);

            PlatformLoginInfo info = new PlatformLoginInfo();
            info.ID = CommonUtils.DesEncrypt(PlayGamesPlatform.Instance.localUser.id);
            info.Name = PlayGamesPlatform.Instance.localUser.userName;
            PlayerPrefs.SetString("PlatformUserName", info.Name);
            EDebug.Log("[gk] login gp login success : " );
            _loginCallback(PlatformLoginActionType.Success, info);
        }

        private void LoginGPFailed(string info)
        {
            EDebug.Log("[gk] login gp  failed. slient=" + _isSlientLogin + "the info=" + info);
            PlatformLoginInfo ret = new PlatformLoginInfo();
            ret.Error = info;
            _loginCallback(PlatformLoginActionType.Failure, ret);
            // LoginGPFailed is reached only from the non-silent branch, so this check always
            // passes, and every reported failure sets the reject flag after the callback has run.
            if (!_isSlientLogin)
            {
                EDebug.Log("[gk] login dp failed SetRejectAutoLogin true.");
                SetRejectAutoLogin(true);
            }
        }


        public override bool IsAuthenticated() 
        {
            bool ret = false;
            ret = PlayGamesPlatform.Instance.IsAuthenticated();
            EDebug.Log("[gk] gp IsAuthenticated=" + ret);
            return ret; 
        }

        public override void Logout()
        {
            EDebug.Log("google logout.");
            if (IsAuthenticated())
            {
                PlayGamesPlatform.Instance.SignOut();
            }
        }

        public override void Registered(System.Action<PlatformRegisteredActionType, PlatformRegisteredInfo> callback)
        {

        }
    }
}
