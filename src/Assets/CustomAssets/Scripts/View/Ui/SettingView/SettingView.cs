/*
 * Drives the settings window: each toggle opens a related window or external page, and the back
 * button closes the language and account-link windows before closing this one. All handlers are
 * wired in OnEnable. The back button listener is added there and removed in OnDisable, while
 * toggle handlers are assigned, so each enable replaces the previous handler rather than adding to
 * it. Every toggle handler ignores its bool argument and acts on any value change. The help pages
 * and the flag picker read the player's name, id and flag from PlayerModel.PlayerData, which must
 * be loaded before those toggles are used.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.ModelView.Ui.SettingModelView;
using Assets.CustomAssets.Scripts.Model._3rd;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.View.Components;
using Assets.CustomAssets.Scripts.View.UiManager;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.SettingView
{
    public class SettingView : Window<SettingModelView>
    {
        [SerializeField]
        protected Button BackButton;
        [SerializeField]
        protected CodToggle BindButton;
        [SerializeField]
        protected CodToggle OptionButton;
        [SerializeField]
        protected CodToggle LanguageButton;
        [SerializeField]
        protected CodToggle NotificationButton;
        [SerializeField]
        protected CodToggle CustomerService;
        [SerializeField]
        protected CodToggle PrivacyPolicy;
        [SerializeField]
        protected CodToggle UserOfTerms;
        [SerializeField]
        protected CodToggle FAQButton;
        [SerializeField]
        protected CodToggle FaceBookButton;
        [SerializeField]
        protected CodToggle FlagButton;

        /// <summary>
        /// Numbered from None = 0, so Bind is 1, Option 2, Team 3, Language 4, Service 5, Gift 6
        /// and TeamServer 7; reordering entries changes these values.
        /// </summary>
        public enum SettingType
        {
            None = 0, 
            Bind, 
            Option,
            Team, 
            Language,
            Service, 
            Gift, 
            TeamServer
        }

        protected override void Init()
        {
        }

        protected void OnEnable()
        {
            BackButton.onClick.AddListener(OnBackClick);
            // Plain assignment replaces any handler set by an earlier enable, which is why
            // OnDisable has nothing to undo for the toggles.
            BindButton.onValueChanged = OnBindBtnValueChanged;
            OptionButton.onValueChanged = OnOptionBtnValueChanged;
            LanguageButton.onValueChanged = OnLanguageBtnChanged;
            NotificationButton.onValueChanged = OnNotificationBtnChanged;
            CustomerService.onValueChanged = OnCustomerService;
            PrivacyPolicy.onValueChanged = OnPrivacyPolicy;
            UserOfTerms.onValueChanged = OnUserOfTerms;
            FAQButton.onValueChanged = OnFAQValueChanged;
            FaceBookButton.onValueChanged = OnFacebookBtnValueChanged;
            FlagButton.onValueChanged = OnFlagButtonClick;
        }

        private void OnLanguageBtnChanged(bool obj)
        {
            // Opened with LangTypeEnum.Player; this window is also closed by CloseAllSettingPage
            // when the back button is pressed.
            CODWindowManager.Instance.Open(UiViewEnum.UserLANGUAGE, global::CustomAssets.Scripts.ModelView.Ui.SettingModelView.LangTypeEnum.Player);
        }

        private void OnOptionBtnValueChanged(bool obj)
        {
            CODWindowManager.Instance.Open(UiViewEnum.UserOPTIONS);
        }

        private void OnBindBtnValueChanged(bool obj)
        {
            CODWindowManager.Instance.Open(UiViewEnum.AccountLinkView);
        }

        private void OnNotificationBtnChanged(bool obj)
        {
            CODWindowManager.Instance.Open(UiViewEnum.UserNotificationSetView);
        }

        private void OnCustomerService(bool obj)
        {
            EDebug.Log("Open Elva");
            // Passes the player name, the id as a string, the server id held by ElvaUtil, and the
            // fixed string "1".
            Singleton<ElvaUtil>.Instance.ShowElva(PlayerModel.PlayerData.Name,
                                                  PlayerModel.PlayerData.Id.ToString(),
                                                  Singleton<ElvaUtil>.Instance.ServerId, "1");
        }

        private void OnPrivacyPolicy(bool obj)
        {
            // Privacy policy and terms of use share PrivacyAgreementView; only the
            // PrivacyAgreementViewType differs, and both open on the Popup layer with the default
            // open animation and false as the last argument.
            CODWindowManager.Instance.Open(UiViewEnum.PrivacyAgreementView, PrivacyAgreementViewType.ShotPrivacy, WindowLayer.Popup, WindowAni.DefaultOpen, false);
        }

        private void OnUserOfTerms(bool obj)
        {
            CODWindowManager.Instance.Open(UiViewEnum.PrivacyAgreementView, PrivacyAgreementViewType.TermsOfUse, WindowLayer.Popup, WindowAni.DefaultOpen, false);
        }

        private void OnFAQValueChanged(bool obj)
        {
            Singleton<ElvaUtil>.Instance.ShowFAQs(PlayerModel.PlayerData.Name,
                                                  PlayerModel.PlayerData.Id.ToString(),
                                                  Singleton<ElvaUtil>.Instance.ServerId);
        }

        private void OnFacebookBtnValueChanged(bool obj)
        {
            Application.OpenURL("https://www.facebook.com/ExampleGamePage/");
        }

        private void OnFlagButtonClick(bool obj)
        {
            // Opens the flag picker in chat-choose mode with the player's current flag
            // preselected.
            FlagViewParam param = new FlagViewParam();
            param.ViewType = OpenFlagType.ChatChooseFlag;
            param.SelectFlag = PlayerModel.PlayerData.Flag;
            CODWindowManager.Instance.Open(UiViewEnum.ChooseFlagView, param);
        }
                     
        protected void OnDisable()
        {
            BackButton.onClick.RemoveListener(OnBackClick);
            
        }

        private void OnBackClick()
        {
            // The language and account-link windows are closed first so they do not stay open
            // after this window closes.
            CloseAllSettingPage();
            Close();
        }

        private void CloseAllSettingPage()
        {
            CODWindowManager.Instance.CloseWindow(UiViewEnum.UserLANGUAGE);
            CODWindowManager.Instance.CloseWindow(UiViewEnum.AccountLinkView);
        }

        protected override void Refresh(object dataChangedInfos = null)
        {
            
        }
    }
}
