/*
 * Lets the player bind the current game account to an external login platform (Facebook, Google
 * Play Games, Game Center or Uno), or switch to a game account already bound to one, depending on
 * the operate type the model view supplies. Each platform click goes through BindToPlayform: in
 * bind mode it signs a signed-in platform out, or signs in and then asks the server to bind; in
 * switch mode it signs out, signs in again and asks the server for that platform's bind info. The
 * clicked platform is kept in _clickPlatform, and every later callback acts on it: platform login
 * results, the Uno login event, the server bind-info event and the switch confirmation. Confirming
 * a switch clears cached server keys, adjusts platform login state and restarts the game.
 */
using UnityEngine;
using UnityEngine.UI;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.ModelView.Ui.NormalRemindPopModelView;
using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.ModelView.Ui.SettingModelView;
using Assets.CustomAssets.Scripts.Foundation.PlatformLogin;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Foundation.NativeCaller;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Foundation.Utils;

namespace Assets.CustomAssets.Scripts.View.Ui.SettingView
{
    /// <summary>
    /// The model view's OperateType decides whether the same four platform buttons bind accounts or
    /// switch accounts.
    /// </summary>
    public class AccountLinkBindView : Window<AccountLinkBindModelView>
    {
        [SerializeField]
        protected Button BackButton;
        [SerializeField]
        protected Button _btnOK;
        [SerializeField]
        protected Button _btnCancel;
        [SerializeField]
        protected Transform _groupPlatformGC;
        [SerializeField]
        protected Transform _groupPlatformGP;
        [SerializeField]
        protected Button FacebookButton;
        [SerializeField]
        protected Button GooglePlayButton;
        [SerializeField]
        protected Button GameCenterButton;
        [SerializeField]
        protected Button UnoButton;
        [SerializeField]
        protected Text FacebookText;
        [SerializeField]
        protected Text GooglePlayText;
        [SerializeField]
        protected Text GameCenterText;
        [SerializeField]
        protected Text UnoText;

        [SerializeField]
        protected Text _txtTitle;
        [SerializeField]
        protected Text _txtTip;

        /// <summary>
        /// Starts as BindAccount until Refresh copies ModelView.OperateType, and every click
        /// handler reads this field, so a click before the first Refresh acts in bind mode.
        /// </summary>
        private AccountOperateType _accountOperateType = AccountOperateType.BindAccount;

        //本次点击绑定或切换账号的平台
        private PlatformType _clickPlatform;
        private bool isBinding = false;

        /// <summary>
        /// Makes the label name the action a click will take: strLogout if the platform is already
        /// signed in, otherwise strLogin. A null label or PlatformType.Unused leaves the text
        /// unchanged.
        /// </summary>
        private void SetPlatfromStr(Text txt, PlatformType platformType,string strLogin,string strLogout)
        {
            if (txt == null || platformType == PlatformType.Unused)
                return;
            bool platformLogined = PlatformLoginController.Instance.IsLoginedPlatform(platformType);
            txt.text = platformLogined ? strLogout : strLogin;
        }

        /// <summary>
        /// Rebuilds the title, the tip and the four button labels from the current OperateType. In
        /// switch mode all labels get the same text; in bind mode each label follows that
        /// platform's sign-in state. Any other operate type only updates _accountOperateType and
        /// leaves the texts as they were. This also runs after each login or logout here and
        /// whenever EventHelper.BindInfoChanged fires while the view is enabled.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
            EDebug.Log("[gk] AccountLinkBindView refresh");
            _accountOperateType = ModelView.OperateType;

            // In both modes the tip is formatted with the Google Play channel name, whichever
            // platform is clicked.
            string channelName = LangUtil.GetString("UI_Account_Text_Channel_GooglePlay");

            EDebug.Log("[gk] AccountLinkBindView refresh 1");
            if (_accountOperateType == AccountOperateType.SwitchAccount)
            {
                EDebug.Log("[gk] AccountLinkBindView refresh 1.1");
                _txtTitle.text = LangUtil.GetString("UI_Account_SwitchAccount_Title");
                _txtTip.text = LangUtil.GetString ("UI_Account_Text_SwitchAccount", channelName);
                string strSwitchAccount = LangUtil.GetString("UI_Button_Account_BindAccount_login");
                FacebookText.text = strSwitchAccount;
                GooglePlayText.text = strSwitchAccount;
                GameCenterText.text = strSwitchAccount;
                UnoText.text = strSwitchAccount;
            }
            else if (_accountOperateType == AccountOperateType.BindAccount)
            {
                EDebug.Log("[gk] AccountLinkBindView refresh 1.2");
                _txtTitle.text = LangUtil.GetString("UI_Account_BindAccount_Title");
                _txtTip.text = LangUtil.GetString ("UI_Account_Text_BindAccount", channelName);
                string strSwitchAccount = LangUtil.GetString("UI_Account_Btn_SignIn");
                string SwitchAccountOut = LangUtil.GetString("UI_Account_Btn_SignOut");

                SetPlatfromStr(FacebookText,PlatformType.Facebook,strSwitchAccount,SwitchAccountOut);
                SetPlatfromStr(GooglePlayText,PlatformType.GooglePlayGames,strSwitchAccount,SwitchAccountOut);
                SetPlatfromStr(GameCenterText,PlatformType.GameCenter,strSwitchAccount,SwitchAccountOut);
                SetPlatfromStr(UnoText,PlatformType.Uno,strSwitchAccount,SwitchAccountOut);
            }
            EDebug.Log("[gk] AccountLinkBindView refresh over");
        }

        /// <summary>
        /// The GC group is switched on and then off, so after Awake it is hidden and the GP group
        /// is shown. The server bind-info and Uno login events are subscribed here and removed only
        /// in OnDestroy, so unlike the button listeners they keep reaching this view while it is
        /// disabled.
        /// </summary>
        protected override void Awake()
        {
            base.Awake();
            _groupPlatformGC.gameObject.SetActive(true);
            _groupPlatformGP.gameObject.SetActive(true);
            _groupPlatformGC.gameObject.SetActive(false);

            EventHelper.ServerPlatformBindInfo += OnServerPlatformBindInfo;
            EventHelper.UnoLoginSuccessCallBack += OnUnoLoginSuccessCallBack;
        }
        /// <summary>
        /// Every listener added here is removed one for one in OnDisable; keep the two lists
        /// matched, or a handler runs twice after the window is enabled again. Back, OK and Cancel
        /// all just close the window, and OK and Cancel are optional.
        /// </summary>
        protected void OnEnable()
        {
            BackButton.onClick.AddListener(OnBackClick);
            if (_btnOK != null)
            {
                _btnOK.onClick.AddListener(OnBackClick);
            }
            // The Unity object bool conversion is false for a missing or destroyed button, so an
            // unassigned Cancel button is skipped.
            if (_btnCancel)
            {
                _btnCancel.onClick.AddListener(OnBackClick);
            }
            FacebookButton.onClick.AddListener(OnFacebookClick);
            GooglePlayButton.onClick.AddListener(OnGooglePlayClick);
            GameCenterButton.onClick.AddListener(OnGameCenterClick);
            UnoButton.onClick.AddListener(OnUnoClick);
            EventHelper.BindInfoChanged += UpdateView;
            AccountLinkSwitchLoginView.OnAccountLinkSwitchLoginOK += OnAccountLinkSwitchLoginOKCall;
        }

        protected void OnDisable()
        {
            BackButton.onClick.RemoveListener(OnBackClick);
            if (_btnOK != null)
            {
                _btnOK.onClick.RemoveListener(OnBackClick);
            }
            if (_btnCancel)
            {
                _btnCancel.onClick.RemoveListener(OnBackClick);
            }
            FacebookButton.onClick.RemoveListener(OnFacebookClick);
            GooglePlayButton.onClick.RemoveListener(OnGooglePlayClick);
            GameCenterButton.onClick.RemoveListener(OnGameCenterClick);
            UnoButton.onClick.RemoveListener(OnUnoClick);
            EventHelper.BindInfoChanged -= UpdateView;
            AccountLinkSwitchLoginView.OnAccountLinkSwitchLoginOK -= OnAccountLinkSwitchLoginOKCall;
        }

        /// <summary>
        /// Removes the static event subscriptions made in Awake; without this the static events
        /// would keep calling into the destroyed view.
        /// </summary>
        protected override void OnDestroy()
        {
            EventHelper.ServerPlatformBindInfo -= OnServerPlatformBindInfo;
            EventHelper.UnoLoginSuccessCallBack -= OnUnoLoginSuccessCallBack;
        }

        private void UpdateView()
        {
            Refresh();
        }

        private void OnBackClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        private void OnFacebookClick()
        {
            EDebug.Log("OnFacebookClick");
            BindToPlayform(PlatformType.Facebook);
        }

        /// <summary>
        /// Google Play is the only platform that asks for confirmation, and only in bind mode. The
        /// popup text depends on whether Google Play is already signed in (sign-out or sign-in
        /// wording), and its confirm button runs OnGPClickCallback, which reaches BindToPlayform.
        /// In switch mode the click goes straight there with no popup.
        /// </summary>
        private void OnGooglePlayClick()
        {
            EDebug.Log("OnGooglePlayClick");
            //绑定账号
            NormalDescriptionParam param = null;
            if (_accountOperateType == AccountOperateType.BindAccount)
            {
                if (PlatformLoginController.Instance.IsLoginedPlatform(PlatformType.GooglePlayGames))
                {
                    param = new NormalDescriptionParam
                        //注销账号 
                    {
                        Title = LangUtil.GetString("UI_Title_SignOut_Confirm_GooglePlay"),
                            Contents = LangUtil.GetString("UI_Text_SignOut_Confirm_GooglePlay"),
                            ConfirmText = LangUtil.GetString("UI_Button_Building_Build"),
                            CancelText = LangUtil.GetString("UI_Button_Building_Cancel"),
                            ConfirmCallback = OnGPClickCallback
                    };

                }
                else
                {
                    param = new NormalDescriptionParam
                    {
                        Title = LangUtil.GetString("UI_Title_SignIn_Confirm_GooglePlay"),
                        Contents = LangUtil.GetString("UI_Text_SignIn_Confirm_GooglePlay"),
                        ConfirmText = LangUtil.GetString("UI_Button_Building_Build"),
                        CancelText = LangUtil.GetString("UI_Button_Building_Cancel"),
                        ConfirmCallback = OnGPClickCallback
                    };
                }
                CODWindowManager.Instance.Open(UiViewEnum.NormalDescriptionView, param, WindowLayer.Popup, WindowAni.DefaultOpen, true);
            }
            else
            {
                OnGPClickCallback();
            }
        }
        private void OnGPClickCallback()
        {
            BindToPlayform(PlatformType.GooglePlayGames);
        }

        private void OnGameCenterClick()
        {
            EDebug.Log("OnGameCenterClick");
            BindToPlayform(PlatformType.GameCenter);
        }

        private void OnUnoClick()
        {
            EDebug.Log("OnGameCenterClick");
            BindToPlayform(PlatformType.Uno);
        }

        /// <summary>
        /// Bind mode toggles the platform: a signed-in platform is logged out and the labels are
        /// refreshed at once, otherwise it is signed in and the result leads to a bind request.
        /// Switch mode always starts a fresh sign-in through SwitchPlatformAccount.
        /// </summary>
        private void BindToPlayform(PlatformType platformType)
        {
            if (_accountOperateType == AccountOperateType.BindAccount)
            {
                if (PlatformLoginController.Instance.IsLoginedPlatform(platformType))
                {
                    //退出
                    PlatformLoginController.Instance.Logout(platformType);
                    Refresh();
                }
                else
                {
                    //登录
                    _clickPlatform = platformType;
                    // Uno has no login callback here: a separate login window opens, and its
                    // result comes back through EventHelper.UnoLoginSuccessCallBack to
                    // OnUnoLoginSuccessCallBack.
                    if (platformType == PlatformType.Uno)
                    {
                        CODWindowManager.Instance.Open(UiViewEnum.AccountUnoLoginView, null, WindowLayer.Popup, WindowAni.DefaultOpen, true);
                    }
                    else
                    {
                        PlatformLoginController.Instance.Login(platformType,OnLoginPlatformCallback);
                    }
                }
            }
            else
            {
                //切换账号
                _clickPlatform = platformType;
                // SwitchPlatformAccount reads _clickPlatform, so the field has to be set just
                // before this call.
                SwitchPlatformAccount();
            }
        }

        /// <summary>
        /// Success leads straight to the bind request; failure only logs the platform's error, if
        /// login info exists. Refresh runs in both cases so the labels match the new sign-in state.
        /// </summary>
        private void OnLoginPlatformCallback(PlatformLoginActionType result)
        {
            if (result == PlatformLoginActionType.Success)
            {
                EDebug.Log("[gk] OnLoginPlatformCallback login success.");
                DoReqPlatformBind();
            }
            else
            {
                PlatformLoginInfo info = PlatformLoginController.Instance.GetInfo(_clickPlatform);
                if (info != null)
                {
                    EDebug.Log("[gk] OnLoginPlatformCallback login error. " + info.Error);
                }
            }
            Refresh();
        }

        /// <summary>
        /// Reached after a successful bind-mode login and when the server reports an unbound
        /// platform in bind mode. It logs an analytics line whose format is
        /// platform;id;name:playerId, so GameCenter with id "abc", name "n" and player 42 gives
        /// "GameCenter;abc;n:42", and missing info leaves the id and name parts empty.
        /// </summary>
        private void DoReqPlatformBind()
        {
            PlatformLoginInfo info = PlatformLoginController.Instance.GetInfo(_clickPlatform);
            CommonUtils.SendAdjustLog("userLog", "BindAccount", string.Format("{0};{1};{2}:{3}", _clickPlatform, info != null ? info.ID : null, info != null ? info.Name : null,
                PlayerModel.PlayerData.Id));
            // The bind request is sent only when the platform returned a non-empty ID; otherwise
            // the error is logged and nothing is sent.
            if (info != null && !string.IsNullOrEmpty(info.ID))
            {
                // Enum casts convert by underlying number, so this depends on PlatformType and
                // ReqLogin.Types.PlatformType giving each platform the same value.
                RequestNetManager.ReqPlatformBind((ReqLogin.Types.PlatformType)_clickPlatform, info.ID, info.Name);
            }
            else
            {
                EDebug.LogError("DoBindToAccount Error! info:" + info);
            }
        }

        /// <summary>
        /// Ignores the event unless the last click was Uno. The int is cast to
        /// PlatformLoginActionType and handed to the bind or switch result handler, according to
        /// the current mode.
        /// </summary>
        private void OnUnoLoginSuccessCallBack(int type)
        {
            if (_clickPlatform == PlatformType.Uno)
            {
                if (_accountOperateType == AccountOperateType.BindAccount)
                {
                    OnLoginPlatformCallback((PlatformLoginActionType)type);
                }
                else
                {
                    SwitchAccountLoginCallBack((PlatformLoginActionType)type);
                }
            }
        }

        /// <summary>
        /// Logs the platform out before signing in again, so the switch always goes through a new
        /// sign-in. Uno again uses its own login window, whose result arrives by event.
        /// </summary>
        private void SwitchPlatformAccount()
        {
            PlatformLoginController.Instance.Logout(_clickPlatform);
            if (_clickPlatform == PlatformType.Uno)
            {
                CODWindowManager.Instance.Open(UiViewEnum.AccountUnoLoginView, null, WindowLayer.Popup, WindowAni.DefaultOpen, true);
            }
            else
            {
                PlatformLoginController.Instance.Login(_clickPlatform, SwitchAccountLoginCallBack);
            }
        }

        /// <summary>
        /// Ignores the result argument and decides by whether the platform is now signed in. On
        /// success it asks the server whether this platform account is already bound, and the
        /// answer comes back through EventHelper.ServerPlatformBindInfo to
        /// OnServerPlatformBindInfo. On failure it logs the platform out again and shows an error
        /// tip.
        /// </summary>
        private void SwitchAccountLoginCallBack(PlatformLoginActionType result)
        {
            PlatformLoginInfo info = PlatformLoginController.Instance.GetInfo(_clickPlatform);
            if (PlatformLoginController.Instance.IsLoginedPlatform(_clickPlatform))
            {
                CommonUtils.SendAdjustLog("userLog", "SwitchAccount", string.Format("{0};{1};{2}:{3}", _clickPlatform, info.ID, info.Name,
                    PlayerModel.PlayerData.Id));
                MessageBoxManager.Instance.ShowFloatTip(LangUtil.GetString("UI_Login_Platform_Success"));
                //检查绑定关系
                RequestNetManager.CheckPlatformBindInfo((ReqLogin.Types.PlatformType)_clickPlatform, info.ID, info.Name);
            }
            else
            {
                PlatformLoginController.Instance.Logout(_clickPlatform);
                EDebug.Log("[gk] switch login error! " + info.Error);
                MessageBoxManager.Instance.ShowFloatTip(LangUtil.GetString("UI_Switch_Platform_Error"));
            }
        }

        /// <summary>
        /// A bound account opens AccountLinkSwitchLoginView with the server response, and that
        /// window's OK raises OnAccountLinkSwitchLoginOK, which reaches
        /// OnAccountLinkSwitchLoginOKCall while this view is enabled. An unbound account is bound
        /// at once in bind mode; in switch mode a message box asks the player, its confirm still
        /// performs the switch, and its cancel does nothing.
        /// </summary>
        private void OnServerPlatformBindInfo(ResPlatformBindInfo res)
        {
            if (res == null)
            {
                return;
            }
            EDebug.Log("[gk] 绑定信息查询 OnServerPlatformBindInfo " + res.IsBinded);
            if (res.IsBinded)
            {
                //账号已绑定：弹出账号操作二级页快速切换到已绑定账号
                CODWindowManager.Instance.Open(UiViewEnum.AccountLinkSwitchLoginView, res, WindowLayer.Popup, WindowAni.DefaultOpen, true);
            }
            else
            {
                //账号没有绑定过
                if (_accountOperateType == AccountOperateType.BindAccount)
                {
                    //直接发起绑定
                    DoReqPlatformBind();
                } else if (_accountOperateType == AccountOperateType.SwitchAccount)
                {
                    var param = new MessageBoxInfo();
                    param.Contents = LangUtil.GetString("ERR_PLATFORM_BIND_20003");
                    param.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
                    param.CancelText = LangUtil.GetString("UI_Common_Cancel");
                    param.ConfirnAction = () =>
                    {
                        OnAccountLinkSwitchLoginOKCall();
                    };
                    param.CancelAction = () => { };
                    param.DontClose = true;
                    MessageBoxManager.Instance.Show(param);
                }
            }
        }

        /// <summary>
        /// The steps run in order: delete the cached server keys, call LogoutAll for the clicked
        /// platform, save it as the login platform, block Google Play auto-login if another
        /// platform was chosen, and restart. The restart is last because it closes every window,
        /// this one included.
        /// </summary>
        private void OnAccountLinkSwitchLoginOKCall()
        {
            EDebug.Log("[gk] OnAccountLinkSwitchLoginOKCall switch account.");
            CleaeGameServerCache();
            PlatformLoginController.Instance.LogoutAll(_clickPlatform);
            PlatformLoginController.Instance.SaveLoginPlatformInfo(_clickPlatform);
            // For example, switching through Facebook differs from GooglePlayGames, so the Google
            // Play login gets SetRejectAutoLogin(true); switching through Google Play skips this
            // step.
            PlatformType firstLogin = PlatformType.GooglePlayGames;
            if (_clickPlatform != firstLogin)
            {
                EDebug.Log("[GK] account OnAccountLinkSwitchLoginOKCall not targetPlatformType,set SetRejectAutoLogin. " + firstLogin);
                PlatformLogin pl = PlatformLoginController.Instance.GetPlatformLogin(firstLogin);
                if (pl != null)
                {
                    pl.SetRejectAutoLogin(true);
                }
                else
                {
                    EDebug.Log("[GK] account platform reqlogin not targetPlatformType, why not found platofm! " + firstLogin);
                }
            }
            OnRestartGame();
        }

        private void onRestartApp()
        {
            EDebug.Log("[gk] switch accont ok and restart app.");
            CallJavaMethod.Call("ReStartApp");
        }

        /// <summary>
        /// Closes all windows and popups before GameMain.RestartGame.
        /// </summary>
        private void OnRestartGame()
        {
            CODWindowManager.Instance.CloseAllWindowAndPopup();
            GameMain.RestartGame();
        }

        /// <summary>
        /// Deletes the PlayerPrefs keys for the last game server id, host name and port, each only
        /// if present, so none of them remain when the game restarts.
        /// </summary>
        private void CleaeGameServerCache()
        {
            if (PlayerPrefs.HasKey("LastGameServerId"))
            {
                PlayerPrefs.DeleteKey("LastGameServerId");
            }
            if (PlayerPrefs.HasKey("LastGameServerHostName"))
            {
                PlayerPrefs.DeleteKey("LastGameServerHostName");
            }
            if (PlayerPrefs.HasKey("LastGameServerPort"))
            {
                PlayerPrefs.DeleteKey("LastGameServerPort");
            }
        }

        private void ShowError(string content)
        {
            MessageBoxInfo param = new MessageBoxInfo()
            {
                Contents = content,
                ConfirmText = LangUtil.GetString("UI_Common_Confirm"),
                CancelText = LangUtil.GetString("UI_Common_Cancel"),
            };
            MessageBoxManager.Instance.Show(param);
        }
    }
}
