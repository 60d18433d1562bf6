/*
 * Runs the alliance creation form. The player enters the name, short name and description in a
 * shared input panel, picks a flag icon and a language in popup windows, and submits everything in
 * one network call. The field buttons open the panel, and its callbacks copy the typed text back
 * into the form fields. The icon and language popups report back through static events, which this
 * view listens to only while it is enabled. Submitting does not close the window; the window
 * closes only when the alliance update event fires.
 */
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Alliance
{
    using Model.Gds;
    using ModelView.Ui.Alliance;
    using Model.ClientSync.Gds;
    using Foundation.ModelView;
    using Model.Player;
    using Foundation.Common;
    using Model.ClientSync;
    using Com.Albetro.Cod.Protocol;
    using Model.NetManager;
    using Model;
    using UnityEngine;
    using View.UiManager;
    using Foundation.UI;
    using Model.Tip;
    using Foundation.Utils;
    using Foundation.Sound.Audio;
    using UnityEngine.Events;
    using UFramework;
    using CustomAssets.Scripts.View.Ui.SettingView;

    public class AllianceCreateView : Window<AllianceCreateModelView>
    {
        [SerializeField]protected InputField AllianceNameTxt;
        [SerializeField]protected Button AllianceNameBtn;
        [SerializeField]protected InputField AllianceDescTxt;
        [SerializeField]protected Button AllianceDescBtn;
        [SerializeField]protected InputField AllianceShortTxt;
        [SerializeField]protected Button AllianceShortBtn;

        [SerializeField]protected Image AllianceIcon;

        [SerializeField]protected Button BackButton;
        [SerializeField]protected Button CreateButton;
        [SerializeField]protected Button AddAllianceIconButton;
        [SerializeField]protected Button CancelButton;
        [SerializeField] [Header("创建联盟需要的金币")]protected Text CreateGoldText;

        [SerializeField] [Header("联盟语言")]protected Text LangText;

        [SerializeField] [Header("修改联盟语言")]protected Button LangBtn;
        /// <summary>
        /// One input panel serves all three text fields; the SetName, SetShort or SetDesc call made
        /// when it opens picks the field, and Start wires the matching callback.
        /// </summary>
        [SerializeField]protected global::CustomAssets.Scripts.View.Ui.Alliance.AllianceCreateInputRect Rect;

        /// <summary>
        /// Language code sent with the create request; Start sets it to the player's app language,
        /// and the language popup can replace it later.
        /// </summary>
        private string _selectLang;
        private AllianceFlag _allianceFlag;
        /// <summary>
        /// Flag id sent on create and used to look up the icon sprite. It stays 1 unless the player
        /// picks an icon.
        /// </summary>
        private int _allianceFlagId;

        public AllianceCreateView()
        {
        }

        protected override void Refresh(object dataChangedInfos = null)
        {
            // The settings row with id 1 holds the creation cost, which the label shows as a plain
            // integer string.
            var setting = GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1);
            CreateGoldText.text = setting.DefaultLeagueCost.ToString();
        }

        protected void Start()
        {
            // Sets the default flag here rather than in the constructor, so a Unity-created
            // instance starts with flag 1 before any icon pick.
            _allianceFlagId = 1;

            SelectLangueage(PlayerModel.PlayerData.AppLanguage);

            // The panel hands typed text back through these delegates; each one only copies the
            // value into its matching field.
            Rect.SetNameAction = OnNameSet;
            Rect.SetShortAction = OnShortSet;
            Rect.SetDescAction = OnDestSet;
        }

        void OnNameSet(string value)
        {
            AllianceNameTxt.text = value;
        }

        void OnShortSet(string value)
        {
            AllianceShortTxt.text = value;
        }

        void OnDestSet(string value)
        {
            AllianceDescTxt.text = value;
        }

        protected void OnEnable()
        {
            // Each listener added here is removed in OnDisable. The icon and language events are
            // static, so a view that never unsubscribed would still be called after it closed.
            BackButton.onClick.AddListener(OnBackButtonClick);
            CreateButton.onClick.AddListener(OnCreateAllianceClick);
            AddAllianceIconButton.onClick.AddListener(OnAddAllianceIconClick);
            CancelButton.onClick.AddListener(OnCancelClick);

            AllianceIconSelectView.OnChangeAllianceIcon += OnChangeAllianceIcon;
            EventHelper.AllianceUpdate += AllianceUpdate;
            LangBtn.onClick.AddListener(OnLangClick);
            UserLanguageSetView.SelectedLanguage += SelectLangueage;

            AllianceNameBtn.onClick.AddListener(OnNameClick);
            AllianceDescBtn.onClick.AddListener(OnDescClick);
            AllianceShortBtn.onClick.AddListener(OnShortClick);
        }


        protected void OnDisable()
        {
            BackButton.onClick.RemoveListener(OnBackButtonClick);
            CreateButton.onClick.RemoveListener(OnCreateAllianceClick);
            AddAllianceIconButton.onClick.RemoveListener(OnAddAllianceIconClick);
            CancelButton.onClick.RemoveListener(OnCancelClick);

            AllianceIconSelectView.OnChangeAllianceIcon -= OnChangeAllianceIcon;
            EventHelper.AllianceUpdate -= AllianceUpdate;
            LangBtn.onClick.RemoveListener(OnLangClick);
            UserLanguageSetView.SelectedLanguage -= SelectLangueage;


            AllianceNameBtn.onClick.RemoveListener(OnNameClick);
            AllianceDescBtn.onClick.RemoveListener(OnDescClick);
            AllianceShortBtn.onClick.RemoveListener(OnShortClick);
        }

        void OnNameClick()
        {
            // The panel is activated before SetName so it is live when told which field it edits;
            // the description and short-name buttons follow the same order.
            Rect.gameObject.SetActive(true);
            Rect.SetName();
        }

        void OnDescClick()
        {
            Rect.gameObject.SetActive(true);
            Rect.SetDesc();
        }

        void OnShortClick()
        {
            Rect.gameObject.SetActive(true);
            Rect.SetShort();
        }

        private void SelectLangueage(string obj)
        {
            _selectLang = obj;
            // Builds the label key from the code; for example "en" looks up "UI_Language_en". The
            // raw code, not the label, is what goes to the server.
            LangText.text = LangUtil.GetString("UI_Language_" + _selectLang);
        }

        private void OnLangClick()
        {
            // Passes the Alliance language type as window data. The chosen code comes back through
            // UserLanguageSetView.SelectedLanguage, which calls SelectLangueage.
            CODWindowManager.Instance.Open(UiViewEnum.UserLANGUAGE,
                global::CustomAssets.Scripts.ModelView.Ui.SettingModelView.LangTypeEnum.Alliance, WindowLayer.Popup, WindowAni.DefaultOpen, true);
        }

        void OnBackButtonClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        void OnAddAllianceIconClick()
        {
            IconSelectType iconType = IconSelectType.CreateAlliance;
            // The CreateAlliance type goes to the icon picker as window data. A pick returns
            // through AllianceIconSelectView.OnChangeAllianceIcon.
            CODWindowManager.Instance.Open(UiViewEnum.AllianceIconSelectView, iconType, WindowLayer.Popup, WindowAni.DefaultOpen, true);
        }

        void OnCancelClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        void OnChangeAllianceIcon(AllianceFlag _flag)
        {
            _allianceFlag = _flag;
            // Only the flag's Id feeds the request and the sprite lookup.
            _allianceFlagId = _allianceFlag.Id;

            UpdateAllianceIcon();
        }

        protected void UpdateAllianceIcon()
        {
            // Maps the flag id to its table row and loads the sprite by the row's icon name. This
            // runs only after a pick, so the default flag 1 is never drawn by this view.
            var setting = GdsManager.Instance.GetGds<GdsAllianceFlag>().GetItemById(_allianceFlagId);
            AllianceIcon.sprite = setting.LeagueIcon.GetSpriteByName();
        }

        void OnCreateAllianceClick()
        {
	        // The name is the only field checked. An empty description or short name is sent as
	        // is.
	        if (string.IsNullOrEmpty(AllianceNameTxt.text))
	        {
		        MessageBoxInfo info = new MessageBoxInfo();
		        info.Contents = LangUtil.GetString("UI_Alliance_Error_Cannot_Create_Name");
		        info.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
		        // The confirm action does nothing; the message box only tells the player, and the
		        // form stays open for correction.
		        info.ConfirnAction = () => { };
		        Singleton<MessageBoxManager>.Instance.Show(info);
		        return;
	        }

            var allianceName = AllianceNameTxt.text;
            var desc = AllianceDescTxt.text;
            var shortName = AllianceShortTxt.text;
            // Sends the text exactly as shown in the fields, with the current flag id and language
            // code.
            PlayerNetManager.CreateAlliance(allianceName, _allianceFlagId, desc, shortName, _selectLang);

            // The sound plays as soon as the request is sent, before any reply arrives.
            AudioUtil.PlayEffect(CustomAssets.Scripts.Model.AudioNameEnum.UI_Default_CreatedAlliance.ToString());
        }

        private void AllianceUpdate()
        {
            // Closing is tied to the alliance update event, so the form closes once the alliance
            // data changes rather than when the button is pressed.
            Close(WindowAni.CloseAniNone);
        }
        
    }
}
