/*
 * Collects sign-up details for a Uno platform account through eight input cells and two toggles,
 * then hands them to PlatformLoginController for registration. Start fills the labels and
 * configures each cell. OnEnable wires the buttons, the toggles and two static EventHelper events,
 * and OnDisable removes those same handlers. Each committed cell edit or toggle change runs
 * UpdateButton, which enables the register button only when the privacy toggle is on and every
 * cell reports IsEnable. On click, the cells are checked again and a birth date under 18 stops
 * with a notice; otherwise a UnoCreatUserJson is built and RegisteredCallBack closes the window on
 * success or shows the error.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.PlatformLogin;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.View.Components;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.SettingView
{
    /// <summary>
    /// Registration window whose model is the plain WindowModelViewBase; all of its state lives in
    /// the serialized controls below.
    /// </summary>
    public class AccountUnoRegistedView : Window<WindowModelViewBase>
    {
        [SerializeField]
        protected Button CloseButton;//关闭按钮
        [SerializeField]
        protected Text TitleText;//标题

        [SerializeField]
        protected Text RegisteredTxt;
        [SerializeField]
        protected Button RegisteredButton;//注册按钮

        [SerializeField]
        protected Text PrivacyPolicyTxt;//隐私政策文本
        [SerializeField]
        protected Button PrivacyPolicyButton;//隐私政策按钮

        [SerializeField]
        protected Text TermsofUseTxt;//用户条款文本
        [SerializeField]
        protected Button TermsofUseButton;//用户条款按钮

        /// <summary>
        /// The view reads only IsEnable and InputText from each input cell, plus CountryCode from
        /// LocationCell.
        /// </summary>
        [SerializeField]
        protected UnoInputCell EmailCell;
        [SerializeField]
        protected UnoInputCell PasswordCell;
        [SerializeField]
        protected UnoInputCell PasswardRepeatCell;
        [SerializeField]
        protected UnoInputCell LocationCell;
        [SerializeField]
        protected UnoInputCell DateOfBirthCell;
        [SerializeField]
        protected UnoInputCell FirstNameCell;
        [SerializeField]
        protected UnoInputCell LastNameCell;
        [SerializeField]
        protected UnoInputCell CommunityNameCell;
        /// <summary>
        /// Only PrivacyPolicyToggle is part of the register-button condition; a change to
        /// AttentionToggle just triggers a re-check.
        /// </summary>
        [SerializeField]
        protected CodToggle PrivacyPolicyToggle;
        [SerializeField]
        protected CodToggle AttentionToggle;

        /// <summary>
        /// Unity runs OnEnable before Start on first activation, so the event handlers are already
        /// attached when the cells are configured here.
        /// </summary>
        void Start()
        {
            TitleText.text = LangUtil.GetString("UI_Account_UnoRegisted_Title");

            RegisteredTxt.text = LangUtil.GetString("UI_Account_UnoLogin_RegistedBtn");
            PrivacyPolicyTxt.text = LangUtil.GetString("UI_Account_UnoRegisted_PrivacyPolicy");
            TermsofUseTxt.text = LangUtil.GetString("UI_Account_UnoRegisted_TermsOfUse");
            PrivacyPolicyToggle.SetText(LangUtil.GetString("UI_Account_UnoRegisted_Agree"));
            AttentionToggle.SetText(LangUtil.GetString("UI_Account_UnoRegisted_Attention"));

            // SetData takes a label key, an UnoInputType and an optional placeholder key; only the
            // email and community-name cells get a placeholder.
            EmailCell.SetData("UI_Account_UnoLogin_Mail", UnoInputType.EmailAddress, "UI_Account_UnoLogin_MailPlaceHolder");
            PasswordCell.SetData("UI_Account_UnoLogin_Password", UnoInputType.Password);
            PasswardRepeatCell.SetData("UI_Account_UnoRegisted_PasswardRepeat", UnoInputType.PasswordRepeat);
            FirstNameCell.SetData("UI_Account_UnoRegisted_FirstName", UnoInputType.FirstName);
            LastNameCell.SetData("UI_Account_UnoRegisted_LastName", UnoInputType.LastName);
            DateOfBirthCell.SetData("UI_Account_UnoRegisted_DateOfBirth", UnoInputType.Date);
            LocationCell.SetData("UI_Account_UnoRegisted_Country", UnoInputType.Location);
            CommunityNameCell.SetData("UI_Account_UnoRegisted_CommunityName", UnoInputType.CommunityName, "UI_Account_UnoRegisted_CommunityNamePlaceHolder");

            // Sets the button state from the cells' initial values before any edit event arrives.
            UpdateButton();
        }

        private void OnEnable()
        {
            CloseButton.onClick.AddListener(OnCloseButtonClick);
            RegisteredButton.onClick.AddListener(OnRegisteredButtonClick);
            PrivacyPolicyButton.onClick.AddListener(OnPrivacyPolicyButtonClick);
            TermsofUseButton.onClick.AddListener(OnTermsofUseButtonButtonClick);
            PrivacyPolicyToggle.onValueChanged += OnToggleChange;
            AttentionToggle.onValueChanged += OnToggleChange;

            // Fires when any input cell commits an edit, so the register button is re-evaluated
            // after every field change.
            EventHelper.UnoInputCellEditEndEvent += UpdateButton;
            // Passes the password cell's committed value to the repeat cell, so the repeat cell
            // always holds the latest password.
            EventHelper.UnoRegisteredPasswordEditEndEvent += OnUnoRegisteredPasswordEditEnd;
        }

        private void OnDisable()
        {
            // Undoes every subscription made in OnEnable; the EventHelper handlers are static, and
            // left attached they would keep calling into a disabled window.
            CloseButton.onClick.RemoveListener(OnCloseButtonClick);
            RegisteredButton.onClick.RemoveListener(OnRegisteredButtonClick);
            PrivacyPolicyButton.onClick.RemoveListener(OnPrivacyPolicyButtonClick);
            TermsofUseButton.onClick.RemoveListener(OnTermsofUseButtonButtonClick);
            PrivacyPolicyToggle.onValueChanged -= OnToggleChange;
            AttentionToggle.onValueChanged -= OnToggleChange;

            EventHelper.UnoInputCellEditEndEvent -= UpdateButton;
            EventHelper.UnoRegisteredPasswordEditEndEvent -= OnUnoRegisteredPasswordEditEnd;
        }

        private void OnCloseButtonClick()
        {
            Close();
        }

        private void OnUnoRegisteredPasswordEditEnd(string value)
        {
            PasswardRepeatCell.OldPassword = value;
        }

        /// <summary>
        /// The toggle value is ignored because UpdateButton reads both toggles and all cells
        /// directly.
        /// </summary>
        private void OnToggleChange(bool flag)
        {
            UpdateButton();
        }

        private void UpdateButton()
        {
            // Starts disabled and is enabled only when every check passes; for example, eight
            // valid cells with the privacy toggle off leave the button disabled.
            RegisteredButton.interactable = false;
            if (PrivacyPolicyToggle.IsOn && EmailCell.IsEnable && PasswordCell.IsEnable && PasswardRepeatCell.IsEnable
                && LocationCell.IsEnable && DateOfBirthCell.IsEnable && FirstNameCell.IsEnable && LastNameCell.IsEnable && CommunityNameCell.IsEnable)
            {
                RegisteredButton.interactable = true;
            }
            // The gray look is derived from interactable, so the two cannot disagree.
            UiEffectTool.SetImageGray(RegisteredButton.GetComponent<Image>(), !RegisteredButton.interactable);
        }

        private void OnRegisteredButtonClick()
        {
            // Checks the eight cells again at click time; the privacy toggle is not part of this
            // check.
            if (EmailCell.IsEnable && PasswordCell.IsEnable && PasswardRepeatCell.IsEnable
                && LocationCell.IsEnable && DateOfBirthCell.IsEnable && FirstNameCell.IsEnable && LastNameCell.IsEnable && CommunityNameCell.IsEnable)
            {
                // An age of 17 from the selected birth date shows a notice and returns without
                // registering, while 18 continues.
                if(DateOfBirthCell.GetAgeBySelectData() < 18)
                {
                    MessageBoxInfo messageBoxInfo = new MessageBoxInfo();
                    messageBoxInfo.Contents = LangUtil.GetString("UI_Uno_CommunityName_Content");
                    messageBoxInfo.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
                    messageBoxInfo.ConfirnAction = () => { };
                    Singleton<MessageBoxManager>.Instance.Show(messageBoxInfo);
                    return;
                }

                // Builds the registration payload from the cell values.
                UnoCreatUserJson unoCreatUserJson = new UnoCreatUserJson();
                unoCreatUserJson.password = PasswordCell.InputText;
                unoCreatUserJson.country = LocationCell.CountryCode;
                unoCreatUserJson.email = EmailCell.InputText;
                unoCreatUserJson.dateOfBirth = DateOfBirthCell.InputText;
                unoCreatUserJson.firstName = FirstNameCell.InputText;
                unoCreatUserJson.lastName = LastNameCell.InputText;
                unoCreatUserJson.userName = CommunityNameCell.InputText;
                // The state field reuses the country code, and the city field takes the location
                // cell's text.
                unoCreatUserJson.state = unoCreatUserJson.country;
                unoCreatUserJson.city = LocationCell.InputText;
                // Fields with no matching input cell are set to fixed literals, and isChild is
                // false because ages under 18 have already been turned away.
                unoCreatUserJson.accountType = "full";
                unoCreatUserJson.address1 = "a";
                unoCreatUserJson.address2 = "b";
                unoCreatUserJson.zip = "1";
                unoCreatUserJson.gender = "female";
                unoCreatUserJson.mobile = "+19876543210";
                unoCreatUserJson.isChild = false;

                // The payload is stored on the controller first because Registered receives only
                // the platform and the callback.
                Singleton<PlatformLoginController>.Instance.UnoRegisteredParams = unoCreatUserJson;
                Singleton<PlatformLoginController>.Instance.Registered(PlatformType.Uno, RegisteredCallBack);
            }
            else
            {
                // Any invalid cell gives a short floating tip, and nothing is sent.
                Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("UI_Account_UnoRegisted_InputError"));
            }
        }

        private void RegisteredCallBack(PlatformRegisteredInfo result)
        {
            if (result.RegisteredAction == PlatformRegisteredActionType.Success)
            {
                string content = LangUtil.GetString("UI_Account_UnoRegisted_RegistedSuccess");
                Singleton<MessageBoxManager>.Instance.ShowFloatTip(content);
                Close();
            }
            else
            {
                // The error is inserted into the localized failure text; confirm runs an empty
                // action and cancel has none, so the window stays open for another attempt.
                string content = LangUtil.GetString("UI_Account_UnoRegisted_RegistedFail", result.Error);
                MessageBoxInfo messageBoxInfo = new MessageBoxInfo();
                messageBoxInfo.Contents = content;
                messageBoxInfo.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
                messageBoxInfo.ConfirnAction = () => { };
                messageBoxInfo.CancelText = LangUtil.GetString("UI_Button_Cancel");
                messageBoxInfo.CancelAction = null;
                Singleton<MessageBoxManager>.Instance.Show(messageBoxInfo);
            }
        }

        /// <summary>
        /// Opens the privacy policy page through Application.OpenURL.
        /// </summary>
        private void OnPrivacyPolicyButtonClick()
        {
            Application.OpenURL("https://www.legal-portal.example/legal/privacy-policy");
        }

        private void OnTermsofUseButtonButtonClick()
        {
            Application.OpenURL("https://www.legal-portal.example/legal/terms-of-use");
        }

        /// <summary>
        /// Left empty because the view's state comes from its cells and toggles, not from model
        /// data.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
        }
    }
}
