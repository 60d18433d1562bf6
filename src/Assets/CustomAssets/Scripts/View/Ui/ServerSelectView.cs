/*
 * Screen for choosing the server host and port before login, from a toggle list, a dropdown or
 * typed fields, all writing Url and Port on the model view. Refresh binds one toggle and one
 * dropdown option to each UrlNameInfo entry and copies the current values into the input fields.
 * Confirm clears the saved last-game-server preferences, hands the host and port to
 * TicketServerLogin, destroys this screen and shows the loading scene.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.Account;
using Assets.CustomAssets.Scripts.ModelView.UiModelView;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui
{
    public class ServerSelectView : ViewBase<ServerSelectModelView>
    {
        [SerializeField] protected GameObject     ServerSelectScene;
        [SerializeField] protected GameObject     LoadingScene;
        [SerializeField] protected Toggle         TogglePrefab;
        [SerializeField] protected RectTransform  ToggleParentRectTransform;
        [SerializeField] protected InputField     UrlInputField;
        [SerializeField] protected InputField     PortInputField;
        [SerializeField] protected Button         ConfirmButton;
        [SerializeField] protected ToggleGroup    ToggleGroup;
        [SerializeField] protected Toggle         ReleaseUserCenter;
        [SerializeField] protected Toggle         OverrideLogin;
        [SerializeField] protected Dropdown       Options;
        [SerializeField] protected Button         Confirm;

        private readonly List<Toggle> _toggleList = new List<Toggle>();
        private readonly Dictionary<Toggle, ServerSelectModelView.UrlNameInfo> _toggleUrlNameInfoDictionary = new Dictionary<Toggle, ServerSelectModelView.UrlNameInfo>();

        private List<Toggle> PropsInfoModelViewList
        {
            get
            {
                // Goes through Utility.AddChild with the toggle prefab and parent; Refresh then
                // pairs these toggles with UrlNameInfoList.
                return Utility.AddChild(_toggleList, ModelView.UrlNameInfoList, TogglePrefab, ToggleParentRectTransform, Utility.AddChildAsLastSibling<Toggle>, null);
            }
        }

        protected override void Refresh(object dataChangedInfos = null)
        {
            Utility.RefreshComponentList(PropsInfoModelViewList, ModelView.UrlNameInfoList, ProcessToggle);
            UrlInputField.text = ModelView.Url;
            PortInputField.text = ModelView.Port.ToString();

            // Refresh rebuilds the options and the listener each time it runs, so repeated
            // refreshes leave a single set of entries and one handler.
            Options.options.Clear();
            InitOptions();
            Options.onValueChanged.RemoveListener(ChangeSelect);
            Options.onValueChanged.AddListener(ChangeSelect);
        }

        protected override void Init()
        {
        }

        private void OnReleaseUserCenterChange(bool value)
        {
        }

        private void OnOverrideLogin(bool value)
        {
        }

        protected void OnEnable()
        {
            Confirm.onClick.AddListener(OnConfirmButtonClick);
            ConfirmButton.onClick.AddListener(OnConfirmButtonClick);
            UrlInputField.onValueChanged.AddListener(OnUrlInputFieldChange);
            PortInputField.onValueChanged.AddListener(OnPortInputFieldChange);
        }
        private void ChangeSelect(int arg0)
        {
            foreach (var info in ModelView.UrlNameInfoList)
            {
                // Matches by display name, so with duplicate names the last matching entry sets
                // Url and Port.
                if (info.Name == Options.options[arg0].text)
                {
                    ModelView.Url = info.Url;
                    ModelView.Port = info.Port;
                }
            }
        }

        private void InitOptions()
        {
            foreach (var info in ModelView.UrlNameInfoList)
            {
                Dropdown.OptionData option = new Dropdown.OptionData();
                option.text = info.Name;
                Options.options.Add(option);
            }
        }

        protected void OnDisable()
        {
            ConfirmButton.onClick.RemoveListener(OnConfirmButtonClick);
            UrlInputField.onValueChanged.RemoveListener(OnUrlInputFieldChange);
            PortInputField.onValueChanged.RemoveListener(OnPortInputFieldChange);
        }

        private void ProcessToggle(Toggle toggle, ServerSelectModelView.UrlNameInfo urlNameInfo)
        {
            // Listeners are removed before isOn is set, so the programmatic change does not reach
            // OnToggleValueChanged. A toggle is on only when both URL and port match the model.
            toggle.onValueChanged.RemoveAllListeners();
            toggle.isOn = urlNameInfo.Url == ModelView.Url && urlNameInfo.Port == ModelView.Port;
            toggle.GetComponentInChildren<Text>().text = urlNameInfo.Name;
            toggle.onValueChanged.AddListener(OnToggleValueChanged);
            toggle.group = ToggleGroup;
            // Indexer assignment, so a toggle reused across refreshes is rebound rather than added
            // twice.
            _toggleUrlNameInfoDictionary[toggle]= urlNameInfo;
        }

        private void OnToggleValueChanged(bool value)
        {
            // Url is cleared on every change and stays null when the event is a toggle turning
            // off.
            ModelView.Url = null;
            if (!value)
            {
                return;
            }

            // Looks up whichever bound toggle is on and active in the hierarchy; with none, Url
            // becomes null and Port becomes 0.
            var toggle = _toggleUrlNameInfoDictionary.Keys.FirstOrDefault(pair => pair.gameObject.activeInHierarchy && pair.isOn);
            ModelView.Url = toggle == null ? null : _toggleUrlNameInfoDictionary[toggle].Url;
            ModelView.Port = toggle == null ? 0 : _toggleUrlNameInfoDictionary[toggle].Port;
        }

        private void OnUrlInputFieldChange(string value)
        {
            ModelView.Url = value;
        }

        private void OnPortInputFieldChange(string value)
        {
            // Convert.ToInt32 throws FormatException for text that is not a whole number,
            // including an empty field.
            ModelView.Port = System.Convert.ToInt32(value);
        }

        private void OnConfirmButtonClick()
        {
            // Resets the saved last game server (id 0, empty host, port 0) that ServerNoticeView
            // reads, then passes the chosen host and port to TicketServerLogin.
            ClearLocalServerInfo();
            TicketServerLogin.ServerHost = ModelView.Url;
            TicketServerLogin.ServerPort = ModelView.Port;

            ServerSelectScene.SetActive(false);
            gameObject.SetActive(false);
            // Unity carries out Destroy at the end of the frame, so the loading scene is still
            // activated after these calls.
            Destroy(ServerSelectScene);
            Destroy(gameObject);
            LoadingScene.SetActive(true);
        }

        private void ClearLocalServerInfo()
        {
            PlayerPrefs.SetInt("LastGameServerId", 0);
            PlayerPrefs.SetString("LastGameServerHostName", string.Empty);
            PlayerPrefs.SetInt("LastGameServerPort", 0);
        }
    }
}
