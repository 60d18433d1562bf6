/*
 * Shows the player's level and name and offers three exits: Confirm or Back close the window,
 * Restart closes it and the settings view and then restarts the game, and New Game wipes all
 * PlayerPrefs and quits the application. The two destructive actions run only from the confirm
 * button of a message box, whose cancel action does nothing. Button listeners are added in
 * OnEnable and removed in OnDisable.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.View.Building;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.View.Ui.SettingView
{
    public class UserLinkSetView: Window<WindowModelViewBase>
    {
        [SerializeField] protected Button BackButton;

        [SerializeField] protected Text Level;
        [SerializeField] protected Text PlayName;
        [SerializeField] protected Text LegionName;

        [SerializeField] protected Button RestartBtn;
        [SerializeField] protected Button NewGameBtn;
        [SerializeField] protected Button ConfirmBtn;
        protected override void Refresh(object dataChangedInfos = null)
        {
            // Joins the localized level label and the level with a dot; for a label of Lv and a
            // level of 12, the text is Lv.12.
            Level.text = string.Format("{0}.{1}", LangUtil.GetString("UI_Common_Lv"), PlayerModel.PlayerData.CurrentLevel);
            // The legion name is always cleared rather than filled in.
            LegionName.text = string.Empty ;
            PlayName.text = PlayerModel.PlayerData.Name;
        }
        protected void OnEnable()
        {
            RestartBtn.onClick.AddListener(OnRestartBtnClick);
            NewGameBtn.onClick.AddListener(OnNewGameBtnClick);
            ConfirmBtn.onClick.AddListener(OnConfirmBtnClick);
            // Back behaves exactly like Confirm: it only closes this window.
            BackButton.onClick.AddListener(OnConfirmBtnClick);
        }

        void OnConfirmBtnClick()
        {
            this.Close(WindowAni.CloseAniNone);
        }

        void OnNewGameBtnClick()
        {
            var messageBoxInfo = new MessageBoxInfo
            {
                Contents = LangUtil.GetString(Constants.UI_Message_Text_New_Game_FPP),
                ConfirmText = LangUtil.GetString(Constants.UI_Common_Confirm),
                CancelText = LangUtil.GetString(Constants.UI_Common_Cancel),
                ConfirnAction = StartNewGame,
                CancelAction = () => { },
                IsSample = true
            };
            Singleton<MessageBoxManager>.Instance.Show(messageBoxInfo);
        }

        void StartNewGame()
        {
            // Deletes every PlayerPrefs key before quitting, so the next launch starts without any
            // locally stored preferences.
            PlayerPrefs.DeleteAll();
            Utility.ApplicationQuit();
        }
        void OnRestartBtnClick()
        {
            var messageBoxInfo = new MessageBoxInfo
            {
                Contents = LangUtil.GetString(Constants.UI_Restart_Doubleconfirm_Text),
                ConfirmText = LangUtil.GetString(Constants.UI_Common_Confirm),
                CancelText = LangUtil.GetString(Constants.UI_Common_Cancel),
                IsSample = true,
                ConfirnAction = () =>
                {
                    // This window and the settings view are both closed before
                    // GameMain.RestartGame is called.
                    Close(WindowAni.CloseAniNone);
                    CODWindowManager.Instance.CloseWindow(UiViewEnum.SettingView);
                    GameMain.RestartGame();
                },
                CancelAction = () => { },
            };
            Singleton<MessageBoxManager>.Instance.Show(messageBoxInfo);
        }
        protected void OnDisable()
        {
            // Removes all listeners, matching the adds in OnEnable, so re-enabling the window does
            // not double them.
            RestartBtn.onClick.RemoveAllListeners();
            NewGameBtn.onClick.RemoveAllListeners();
            this.ConfirmBtn.onClick.RemoveAllListeners();
            this.BackButton.onClick.RemoveAllListeners();
        }


    }
}
