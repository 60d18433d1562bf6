/*
 * Shows the name, level and server of the game account already bound to the chosen platform, and
 * lets the player switch to it or back out. OK only raises the static OnAccountLinkSwitchLoginOK
 * event, leaving the switch to its subscribers. Close and Cancel log out the platform named in the
 * model data and close the window.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.PlatformLogin;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.ModelView.Ui.SettingModelView;

namespace Assets.CustomAssets.Scripts.View.Ui.SettingView
{
    public class AccountLinkSwitchLoginView : Window<AccountLinkSwitchLoginModelView>
    {
        [SerializeField]
        protected Button _btnClose;
        [SerializeField]
        protected Button _btnOk;
        [SerializeField]
        protected Button _btnCancel;
        [SerializeField]
        protected Text _txtUserId;
        [SerializeField]
        protected Text _txtUserLv;
        [SerializeField]
        protected Text _txtUserServerId;

        /// <summary>
        /// A static event shared by all instances, so each subscriber must remove itself, as
        /// AccountLinkBindView does in OnDisable.
        /// </summary>
        public static Action OnAccountLinkSwitchLoginOK;

        void Start()
        {
            _btnClose.onClick.AddListener(OnBtnClose);
            _btnCancel.onClick.AddListener(OnBtnClose);
            _btnOk.onClick.AddListener(OnBtnOk);
        }

        /// <summary>
        /// The platform number from the server data is cast to PlatformType by value.
        /// </summary>
        private void OnBtnClose()
        {
            var platform = (PlatformType)this.ModelView.Data.Platform;
            EDebug.Log("[gk] AccountLinkSwitchLoginView.OnBtnClose logout=" + platform );
            PlatformLoginController.Instance.Logout(platform);
            Close(WindowAni.CloseAniNone);
        }
        private void OnBtnOk()
        {
            //切换账号
            EDebug.Log("切换账号登录！");
            Utility.SafePostEvent(OnAccountLinkSwitchLoginOK);
        }
        /// <summary>
        /// With no data the method returns early and the three texts keep their previous values.
        /// </summary>
        protected override void Refresh(object dataChangedInfos)
        {
            EDebug.Log("AccountLinkSwitchLoginView : data :" + dataChangedInfos);
            if (this.ModelView.Data == null)
            {
                return;
            }
            _txtUserId.text = this.ModelView.Data.PlayerName;
            _txtUserLv.text = this.ModelView.Data.PlayerLevel.ToString();
            _txtUserServerId.text = this.ModelView.Data.ServerName;
        }
    }

}
