/*
 * Shows the player's account card and platform binding status in a settings window, and lets the
 * player open the bind or switch dialog or wipe local data to start a new game. Refresh rebuilds
 * every label from PlayerModel.PlayerData. It runs again whenever EventHelper.BindInfoChanged
 * fires, but only while the window is enabled. While enabled, the window forces
 * Application.runInBackground on and restores the saved value when disabled. StartNewGame logs out
 * each bound platform, clears all PlayerPrefs, writes a restart flag, closes all windows and
 * restarts the game.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.PlatformLogin;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.ModelView.Ui.SettingModelView;
using Assets.CustomAssets.Scripts.View.UiManager;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.SettingView
{
    public class AccountLinkView : Window<WindowModelViewBase>
    {
        [SerializeField]
        protected Button _btnClose;
        [SerializeField]
        protected Button _btnOk;
        [SerializeField]
        protected Button _btnCancel;
        [SerializeField]
        protected Button _btnBind;
        [SerializeField]
        protected Button _btnSwitch;
        [SerializeField]
        protected Button _btnNewGame;
        [SerializeField]
        protected Text _txtUserId;
        [SerializeField]
        protected Text _txtUserLv;
        [SerializeField]
        protected Text _txtUserServerId;
        [SerializeField]
        protected Transform _groupPlatformGC;
        [SerializeField]
        protected Transform _groupPlatformGP;
        [SerializeField]
        protected Text _txtPlatformGC;
        [SerializeField]
        protected Text _txtPlatformGP;
        [SerializeField]
        protected Text _txtPlatformFB;
        [SerializeField]
        protected Text _txtPlatformUno;
        [SerializeField]
        protected Text _txtRewardTip;
        [SerializeField]
        protected Text _txtBindTip;
        [SerializeField] 
        protected Image PlayerIcon;
        [SerializeField] 
        protected Animator BindAni;
        
        /// <summary>
        /// Holds the Application.runInBackground value captured in OnEnable so OnDisable can put it
        /// back; it only holds the player's setting if OnEnable ran first.
        /// </summary>
        private bool isRunBackground;
        /// <summary>
        /// Listeners are added in Start rather than OnEnable, so re-enabling the window does not
        /// stack duplicate handlers; Close, Ok and Cancel all share OnBtnClose.
        /// </summary>
        private void Start()
        {
            this._btnClose.onClick.AddListener(this.OnBtnClose);
            this._btnOk.onClick.AddListener(this.OnBtnClose);
            this._btnCancel.onClick.AddListener(this.OnBtnClose);
            this._btnBind.onClick.AddListener(this.OnBtnBind);
            this._btnSwitch.onClick.AddListener(this.OnBtnSwitch);
            this._btnNewGame.onClick.AddListener(this.OnBtnNewGame);
        }

        private void OnEnable()
        {
            // Paired with the removal in OnDisable, so a hidden window stops refreshing on binding
            // changes.
            EventHelper.BindInfoChanged += UpdateView;
            // The current value is read before it is overwritten; swapping these two lines would
            // save true and lose the original setting.
            isRunBackground = Application.runInBackground;
            Application.runInBackground = true;
        }

        private void OnDisable()
        {
            EventHelper.BindInfoChanged -= UpdateView;
            Application.runInBackground = isRunBackground;
        }


        private void OnBtnClose()
        {
            this.Close(WindowAni.CloseAniNone, null);
        }

        private void OnBtnBind()
        {
            // The same AccountLinkBindView popup serves binding and switching, and the
            // AccountOperateType argument picks the mode.
            CODWindowManager.Instance.Open(UiViewEnum.AccountLinkBindView, AccountOperateType.BindAccount, WindowLayer.Popup, WindowAni.DefaultOpen, true);
        }

        private void OnBtnSwitch()
        {
            // Switching needs at least one bound platform; a null or empty bindInfos shows a
            // floating error tip instead of opening the dialog.
            if (PlayerModel.PlayerData.bindInfos != null && PlayerModel.PlayerData.bindInfos.Count > 0)
            {
                CODWindowManager.Instance.Open(UiViewEnum.AccountLinkBindView, AccountOperateType.SwitchAccount, WindowLayer.Popup, WindowAni.DefaultOpen, true);
            }
            else
            {
                Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("ERR_PLATFORM_BIND_20001"));
            }
        }

        private void OnBtnNewGame()
        {
            EDebug.Log("Start new game");
            // hasBind only selects which warning text the confirm box shows; confirm runs
            // StartNewGame and cancel does nothing.
            var hasBind = PlayerModel.PlayerData.bindInfos != null && PlayerModel.PlayerData.bindInfos.Count > 0;
            MessageBoxInfo msgInfo = new MessageBoxInfo();
            msgInfo.Contents = LangUtil.GetString(hasBind ? "UI_Account_Text_StartNewGame_Binding" : "UI_Account_Text_StartNewGame_Unbind");
            msgInfo.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
            msgInfo.ConfirnAction = StartNewGame;
            msgInfo.CancelText = LangUtil.GetString("UI_Common_Cancel");
            msgInfo.CancelAction = () => { };
            Singleton<MessageBoxManager>.Instance.Show(msgInfo);
        }

        /// <summary>
        /// Removes the three stored last-server keys, each only if it exists, so missing keys are
        /// skipped without error.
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
        private void StartNewGame()
        {
            // Walks every PlatformType value from 0 through GooglePlayGames, so this loop only
            // covers platforms whose value is at most GooglePlayGames.
            for (int i = 0; i <= (int)PlatformType.GooglePlayGames; ++i)
            {
                var pt = (PlatformType) i;
                // bindInfos is keyed by the platform's int value, so only platforms with an entry
                // are logged out; a null dictionary skips every logout.
                if (PlayerModel.PlayerData.bindInfos != null && PlayerModel.PlayerData.bindInfos.ContainsKey(i))
                {
                    EDebug.Log("[gk] 测试功能-开始新游戏自动解绑 " + pt);
                    Singleton<PlatformLoginController>.Instance.Logout(pt);
                }
            }
            
            EDebug.Log("StartNewGame");
            CommonUtils.SendAdjustLog("userLog", "StartNewGame", DateTime.Now.ToString());
            // DeleteAll runs before the flag is set, so is_restart_player survives the wipe, and
            // Save writes it to disk before the restart.
            PlayerPrefs.DeleteAll();
            PlayerPrefs.SetInt("is_restart_player", 1);
            PlayerPrefs.Save();
            // Windows are closed before GameMain.RestartGame so no open UI outlives the reset.
            CODWindowManager.Instance.CloseAll();

            GameMain.RestartGame();
        }

        /// <summary>
        /// Adapts the parameterless BindInfoChanged event to Refresh, which ignores its argument.
        /// </summary>
        private void UpdateView()
        {
            Refresh(null);
        }
        
        /// <summary>
        /// Overwrites every field from current PlayerData on each call, so it can run any number of
        /// times without leftover state.
        /// </summary>
        protected override void Refresh(object dataChangedInfos)
        {
            _txtUserId.text = PlayerModel.PlayerData.Name;
            _txtUserLv.text = LangUtil.GetString("UI_Account_Text_CommandCenter_Level",
                PlayerModel.PlayerData.CurrentLevel.ToString());
            _txtUserServerId.text = PlayerModel.PlayerData.ServerName;

            var playerInfo = PlayerModel.PlayerData.GetPlayerInfo();
            // The reward amount comes from FirstBindRewardInfo.Value, and the tip is hidden once
            // FirstBindRewarded is true.
            _txtRewardTip.text =
                LangUtil.GetString("UI_Account_Text_FristBind_Reward",
                    playerInfo.Data.FirstBindRewardInfo.Value.ToString());
            _txtRewardTip.gameObject.SetActive(!playerInfo.Data.FirstBindRewarded);

            // Any bound platform gives the green "safe" tip; a null or empty bindInfos gives the
            // red "risk" tip.
            if (PlayerModel.PlayerData.bindInfos != null && PlayerModel.PlayerData.bindInfos.Count > 0)
            {
                _txtBindTip.text = LangUtil.GetString("UI_Account_Text_AccountSafe");
                _txtBindTip.color = Color.green;
                
            }
            else
            {
                _txtBindTip.text = LangUtil.GetString("UI_Account_Text_AccountRisk");
                _txtBindTip.color = Color.red;
            }

            PlayerIcon.sprite = CODUtil.GetSpriteByName(PlayerModel.PlayerData.Icon);
            // The bind animation shows only while no platform is bound, using the same count test
            // as the tip above.
            if (PlayerModel.PlayerData.bindInfos != null && PlayerModel.PlayerData.bindInfos.Count > 0)
            {
                BindAni.gameObject.SetActive(false);
            }
            else
            {
                BindAni.gameObject.SetActive(true);
            }
            

            // Unity rich-text templates; {0} is replaced with the localized status word.
            var bindEnableColor = "<color=#24c470>{0}</color>";
            var unBindColor = "<color=#aaaeb3>{0}</color>";



            var bindEnableStr = LangUtil.GetString("UI_Account_Text_BindingStatus_BindingSuccessful");
            var unbindStr= LangUtil.GetString("UI_Account_Text_BindingStatus_Unbound");

            // Every platform label starts as grey "unbound" and turns green only when its key
            // exists; for example, with only the Facebook key present, FB is green while GP, GC
            // and Uno stay grey.
            var tempFB = unBindColor;
            var tempGP = unBindColor;
            var tempGC = unBindColor;
            var tempUno = unBindColor;
            
            tempFB = string.Format(tempFB, unbindStr);
            tempGP = string.Format(tempGP, unbindStr);
            tempGC = string.Format(tempGC, unbindStr);
            tempUno = string.Format(tempUno, unbindStr);

            if (PlayerModel.PlayerData.bindInfos != null && PlayerModel.PlayerData.bindInfos.ContainsKey((int)PlatformType.Facebook))
            {
                tempFB = string.Format(bindEnableColor, bindEnableStr);
            }

            // The GP label reflects the GooglePlayGames entry.
            if (PlayerModel.PlayerData.bindInfos != null && PlayerModel.PlayerData.bindInfos.ContainsKey((int)PlatformType.GooglePlayGames))
            {
                tempGP = string.Format(bindEnableColor, bindEnableStr);
            }

            if (PlayerModel.PlayerData.bindInfos != null && PlayerModel.PlayerData.bindInfos.ContainsKey((int)PlatformType.GameCenter))
            {
                tempGC = string.Format(bindEnableColor, bindEnableStr);
            }

            if (PlayerModel.PlayerData.bindInfos != null && PlayerModel.PlayerData.bindInfos.ContainsKey((int)PlatformType.Uno))
            {
                tempUno = string.Format(bindEnableColor, bindEnableStr);
            }
            
            _txtPlatformFB.text = tempFB;
            _txtPlatformGP.text = tempGP;
            _txtPlatformGC.text = tempGC;
            _txtPlatformUno.text = tempUno;

            // The GameCenter group is hidden on every refresh, after its label has been filled.
            _groupPlatformGC.gameObject.SetActive(false);
        }
    }
}
