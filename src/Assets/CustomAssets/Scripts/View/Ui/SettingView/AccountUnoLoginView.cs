/*
 * Handles email and password login for the Uno platform in a popup window. OnEnable localizes the
 * texts, wires buttons and the edit-end event, and clears both input cells. The login button is
 * usable and not greyed only when both fields have text, rechecked each time
 * EventHelper.UnoInputCellEditEndEvent fires. Login hands the credentials to
 * PlatformLoginController through UnoLoginParams before calling Login. The callback posts the
 * result, shows a success tip or an error box, and closes the window either way.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.PlatformLogin;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.View.UiManager;
using UnityEngine;
using UnityEngine.UI;
namespace Assets.CustomAssets.Scripts.View.Ui.SettingView
{
    public class AccountUnoLoginView : Window<WindowModelViewBase>
    {
        [SerializeField] protected Text TitText;
        [SerializeField] protected Button CloseButton;
        [SerializeField] protected Text LoginTxt;
        [SerializeField] protected Button LoginButton;
        
        [SerializeField] protected Text CancelTxt;
        [SerializeField] protected Button CancelButton;
        
        [SerializeField] protected Text ForgetPasswordText;
        [SerializeField] protected Text RegisteredText;
        [SerializeField] protected UnoInputCell EmailCell;
        [SerializeField] protected UnoInputCell PasswordCell;
        
        /// <summary>
        /// Button and event subscriptions made here are removed in OnDisable, so each enable leaves
        /// one handler of each.
        /// </summary>
        private void OnEnable()
        {
            TitText.text = LangUtil.GetString("UI_Account_UnoLogin_Title");
            CancelTxt.text = LangUtil.GetString("UI_Account_UnoLogin_LoginCancelBtn");
            LoginTxt.text = LangUtil.GetString("UI_Account_UnoLogin_LoginBtn");
            
            CloseButton.onClick.AddListener(OnCloseButtonClick);
            CancelButton.onClick.AddListener(OnCloseButtonClick);
            LoginButton.onClick.AddListener(OnLoginButtonClick);
            EventHelper.UnoInputCellEditEndEvent += OnUnoInputCellEditEnd;
            
            // Both cells start with String.Empty, so the login button starts disabled until both
            // fields are filled.
            EmailCell.SetData("UI_Account_UnoLogin_Mail", UnoInputType.EmailAddress,
                "UI_Account_UnoLogin_MailPlaceHolder", String.Empty, true);
            PasswordCell.SetData("UI_Account_UnoLogin_Password",
                UnoInputType.Password, "UI_Account_UnoLogin_PasswordPlaceHolder", String.Empty, true);
            
            ForgetPasswordText.text = LangUtil.GetString("UI_Account_UnoLogin_PasswardForget");
            RegisteredText.text = LangUtil.GetString("UI_Account_UnoLogin_NoAccount");
            CODUtil.CreateLink(ForgetPasswordText, OnForgetPasswordButtonClick);
            CODUtil.CreateLink(RegisteredText, OnRegisteredButtonClick);
            // Called directly because no edit-end event has fired yet; this sets the button state
            // for the empty fields.
            OnUnoInputCellEditEnd();
        }

        private void OnDisable()
        {
            CloseButton.onClick.RemoveListener(OnCloseButtonClick);
            CancelButton.onClick.RemoveListener(OnCloseButtonClick);
            LoginButton.onClick.RemoveListener(OnLoginButtonClick);
            EventHelper.UnoInputCellEditEndEvent -= OnUnoInputCellEditEnd;
        }
        
        private void OnUnoInputCellEditEnd()
        {
            // Enabled only when both fields are non-empty; for example, with an email typed and an
            // empty password this gives false and the button image turns grey.
            LoginButton.interactable = !string.IsNullOrEmpty(EmailCell.InputText)
                                       && !string.IsNullOrEmpty(PasswordCell.InputText);
            
            UiEffectTool.SetImageGray(LoginButton.GetComponent<Image>(),!LoginButton.interactable);
        }
        
        private void OnCloseButtonClick()
        {
            Close(WindowAni.CloseAniNone, null);
        }

        private void OnLoginButtonClick()
        {
            // Empty email or password returns without starting a login, whatever the button's
            // interactable state.
            if (String.IsNullOrEmpty(EmailCell.InputText))
            {
                return;
            }

            if (String.IsNullOrEmpty(PasswordCell.InputText))
            {
                return;
            }
            
            UnoLoginUserJson json = new UnoLoginUserJson();
            json.email = EmailCell.InputText;
            json.password = PasswordCell.InputText;
            // The credentials go onto the controller first because the Login call takes only the
            // platform type, a callback and flags.
            Singleton<PlatformLoginController>.Instance.UnoLoginParams = json;
            Singleton<PlatformLoginController>.Instance.Login(PlatformType.Uno, OnLoginPlatformCallback, false,false);
        }
        
        private void OnForgetPasswordButtonClick()
        {
            Application.OpenURL("https://account.example/forgotPassword");
        }
        
        private void OnRegisteredButtonClick()
        {
            CODWindowManager.Instance.Open(UiViewEnum.AccountUnoRegistedView, null
                ,WindowLayer.Popup, WindowAni.DefaultOpen, true);
        }
        
        /// <summary>
        /// The result is posted as an int before the UI reacts, and the window closes on success
        /// and failure alike.
        /// </summary>
        private void OnLoginPlatformCallback(PlatformLoginActionType result)
        {
            FunUtil.SafePostEvent(EventHelper.UnoLoginSuccessCallBack, (int)result);
            
            if (result == PlatformLoginActionType.Success)
            {
                Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("UI_Account_UnoRegisted_LoginSuccess"));
            }
            else
            {
                // The error box appears only when GetInfo returns login info for Uno; otherwise
                // the failure closes the window without a message.
                PlatformLoginInfo login_info = Singleton<PlatformLoginController>.Instance.GetInfo(PlatformType.Uno);
                if (login_info!=null)
                {
                    // The login error string from the controller is inserted into the localized
                    // failure text; confirm does nothing and cancel has a null action.
                    var msg = LangUtil.GetString("UI_Account_UnoRegisted_LoginFail",new []{login_info.Error});
                    
                    MessageBoxInfo info = new MessageBoxInfo();
                    
                    info.Contents = msg;
                    info.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
                    info.ConfirnAction = () => { };
                    info.CancelText = LangUtil.GetString("UI_Button_Cancel");
                    info.CancelAction = null;
                    Singleton<MessageBoxManager>.Instance.Show(info);
                }
            }
            
            Close(WindowAni.CloseAniNone, null);
        }

        /// <summary>
        /// Empty because the view fills its contents in OnEnable instead.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
        }
    }
}
