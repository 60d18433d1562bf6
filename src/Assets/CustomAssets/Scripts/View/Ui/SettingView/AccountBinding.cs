/*
 * Displays the player's account-binding screen: name, level, whether any third-party account is
 * linked, and a bound or unbound line for each platform. OnEnable wires the button handlers and
 * subscribes UpdateView to EventHelper.BindInfoChanged, and OnDisable undoes both. While the
 * window is enabled, Application.runInBackground is forced on, and the earlier value is restored
 * on disable. The bind and switch buttons open the same link view with different operation types,
 * and new game asks for confirmation before wiping all PlayerPrefs and quitting.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.ModelView.Ui.SettingModelView;
using Assets.CustomAssets.Scripts.View.UiManager;
using System;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.SettingView
{
    public class AccountBinding : Window<AccountBindingModelView>
    {
        [SerializeField]
        protected Text FacebookText;

        [SerializeField]
        protected Text GoogleText;

        [SerializeField]
        protected Text GameCenterText;

        [SerializeField]
        protected Text FirstBindRewardText;

        [SerializeField]
        protected Text BindStateText;

        [SerializeField]
        protected Text PlayerNameText;

        [SerializeField]
        protected Text PlayerLevelText;

        [SerializeField]
        protected Image PlayerIcon;

        [SerializeField]
        protected Button BindButton;

        [SerializeField]
        protected Button SwitchButton;

        [SerializeField]
        protected Button NewGameButton;

        [SerializeField]
        protected Button BtnRestartGame;

        [SerializeField]
        protected GameObject FirstBind;

        [SerializeField]
        protected Button BtnBack;

        /// <summary>
        /// Holds the runInBackground value read in OnEnable so OnDisable can put it back. It is
        /// overwritten on every enable.
        /// </summary>
        private bool isRunBackground;

        protected void OnEnable()
        {
            BindButton.onClick.AddListener(OnBindClick);
            SwitchButton.onClick.AddListener(OnSwitchClick);
            NewGameButton.onClick.AddListener(OnNewGameClick);
            // Only the restart and back buttons are null-checked. The other three buttons must be
            // assigned, or AddListener throws a NullReferenceException.
            if (BtnRestartGame != null)
            {
                BtnRestartGame.onClick.AddListener(OnRestartGame);
            }
            if (BtnBack != null)
            {
                BtnBack.onClick.AddListener(CloseView);
            }
            EventHelper.BindInfoChanged += UpdateView;
            // Runs once right away so the labels are filled before any BindInfoChanged event
            // arrives.
            UpdateView();
            isRunBackground = Application.runInBackground;
            Application.runInBackground = true;
        }

        protected void OnDisable()
        {
            BindButton.onClick.RemoveListener(OnBindClick);
            SwitchButton.onClick.RemoveListener(OnSwitchClick);
            NewGameButton.onClick.RemoveListener(OnNewGameClick);
            if (BtnRestartGame != null)
            {
                BtnRestartGame.onClick.RemoveListener(OnRestartGame);
            }
            if (BtnBack != null)
            {
                BtnBack.onClick.RemoveListener(CloseView);
            }
            // Without this removal, the event would keep a delegate to this disabled window, and
            // UpdateView would still run on it.
            EventHelper.BindInfoChanged -= UpdateView;
            Application.runInBackground = isRunBackground;
        }

        private void CloseView()
        {
            Close(WindowAni.CloseAniNone, null);
        }

        /// <summary>
        /// Keys in bindInfos choose the platform: 1 is Facebook, 3 is Google Play and 2 is Game
        /// Center. A null or empty bindInfos shows the risk text and all three lines as unbound.
        /// For example, bindInfos holding only key 3 shows the safe text, Google Play as bound in
        /// orange, and the other two as unbound.
        /// </summary>
        private void UpdateView()
        {
            // FirstBind is hidden on every refresh, and FirstBindRewardText is never written here.
            FirstBind.SetActive(false);
            PlayerLevelText.text = PlayerModel.PlayerData.CurrentLevel.ToString();
            PlayerNameText.text = PlayerModel.PlayerData.Name;
            if (PlayerModel.PlayerData.bindInfos != null && PlayerModel.PlayerData.bindInfos.Count > 0)
            {
                BindStateText.text = LangUtil.GetString("UI_Account_Text_AccountSafe");
            }
            else
            {
                BindStateText.text = LangUtil.GetString("UI_Account_Text_AccountRisk");
            }
            string text = LangUtil.GetString("UI_Account_Text_Facebook") + ": " + LangUtil.GetString("UI_Account_Text_Unbind");
            string text2 = LangUtil.GetString("UI_Account_Text_GooglePlay") + ": " + LangUtil.GetString("UI_Account_Text_Unbind");
            string text3 = LangUtil.GetString("UI_Account_Text_GameCenter") + ": " + LangUtil.GetString("UI_Account_Text_Unbind");
            if (PlayerModel.PlayerData.bindInfos != null && PlayerModel.PlayerData.bindInfos.ContainsKey(1))
            {
                text = LangUtil.GetString("UI_Account_Text_Facebook") + ": <color=#ff7800ff>" + LangUtil.GetString("UI_Account_Text_Binded") + "</color>";
            }
            if (PlayerModel.PlayerData.bindInfos != null && PlayerModel.PlayerData.bindInfos.ContainsKey(3))
            {
                text2 = LangUtil.GetString("UI_Account_Text_GooglePlay") + ": <color=#ff7800ff>" + LangUtil.GetString("UI_Account_Text_Binded") + "</color>";
            }
            if (PlayerModel.PlayerData.bindInfos != null && PlayerModel.PlayerData.bindInfos.ContainsKey(2))
            {
                text3 = LangUtil.GetString("UI_Account_Text_GameCenter") + ": <color=#ff7800ff>" + LangUtil.GetString("UI_Account_Text_Binded") + "</color>";
            }
            FacebookText.text = text;
            GoogleText.text = text2;
            GameCenterText.text = text3;
            // The Game Center line is built like the others but is always hidden afterwards.
            GameCenterText.gameObject.SetActive(false);
        }

        private void OnBindClick()
        {
            EDebug.Log("OnBindClick");
            // Bind and switch differ only in the AccountOperateType they pass to the same view.
            CODWindowManager.Instance.Open(UiViewEnum.AccountLinkBindView, AccountOperateType.BindAccount, WindowLayer.Popup, WindowAni.DefaultOpen);
        }

        private void OnSwitchClick()
        {
            EDebug.Log("OnSwitchClick");
            CODWindowManager.Instance.Open(UiViewEnum.AccountLinkBindView, AccountOperateType.SwitchAccount, WindowLayer.Popup, WindowAni.DefaultOpen);
        }

        private void OnNewGameClick()
        {
            EDebug.Log("OnNewGameClick");
            // Nothing is erased at this point; StartNewGame runs only through ConfirnAction once
            // the player confirms.
            MessageBoxInfo messageBoxInfo = new MessageBoxInfo();
            messageBoxInfo.Contents = LangUtil.GetString("UI_Message_Text_New_Game_FPP");
            messageBoxInfo.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
            messageBoxInfo.CancelText = LangUtil.GetString("UI_Common_Cancel");
            messageBoxInfo.ConfirnAction = StartNewGame;
            Singleton<MessageBoxManager>.Instance.Show(messageBoxInfo);
        }

        private void StartNewGame()
        {
            EDebug.Log("StartNewGame");
            CommonUtils.SendAdjustLog("userLog", "StartNewGame", DateTime.Now.ToString());
            // DeleteAll erases every saved preference. The restart flag is then written and saved
            // before quitting, so it is the only key left on disk.
            PlayerPrefs.DeleteAll();
            PlayerPrefs.SetInt("is_restart_player", 1);
            PlayerPrefs.Save();
            Utility.ApplicationQuit();
        }

        private void OnRestartGame()
        {
            // The settings view is closed before GameMain.RestartGame is called, and the log is
            // sent after both.
            CODWindowManager.Instance.CloseWindow(UiViewEnum.SettingView);
            GameMain.RestartGame();
            CommonUtils.SendAdjustLog("userLog", "RestartGame", DateTime.Now.ToString());
        }

        /// <summary>
        /// Left empty, so the view changes only through OnEnable and the BindInfoChanged event.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
        }
    }
}
