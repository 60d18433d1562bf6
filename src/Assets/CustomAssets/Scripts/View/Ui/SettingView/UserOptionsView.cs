/*
 * Settings window for music, sound effects and the debug info overlay, plus a hidden account
 * reset. Refresh records the current three flags and shows them. Each checkbox change is applied
 * at once, and if the component is destroyed without Confirm, the recorded flags are applied
 * again. Ten taps on ClickButton within five seconds of the first tap, counted in OnSecretBtnClick
 * and checked each frame in Update, open a prompt whose confirm sends ReqClearPII. The reply
 * triggers StartNewGame, which logs out of bound platforms, wipes local preferences, resets the
 * city camera and restarts the game.
 */
using System.Collections;
using System.Text;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Foundation;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.PlatformLogin;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.View.Building;
using Assets.CustomAssets.Scripts.View.Components;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.View.Ui.SettingView
{
    public class UserOptionsView: Window<WindowModelViewBase>
    {
        [SerializeField] protected Button BackButton;

        [SerializeField] protected CheckBox Music;
        [SerializeField] protected CheckBox Effect;
        [SerializeField] protected CheckBox DebugInfo;
        [SerializeField] protected Button ConfirmBtn;
        [SerializeField] protected Button CloseBtn;
        [SerializeField] protected Button ClickButton;

        private bool _oldMusicFlag;
        private bool _oldEffectFlag;
        private bool _oldDebugInfoFlag;
        /// <summary>
        /// True until Confirm is clicked; Close, Back or any other teardown reverts the three flags
        /// in OnDestroy.
        /// </summary>
        private bool _resetOldSetting = true;
        /// <summary>
        /// Hidden-button taps since the current five-second window began.
        /// </summary>
        private int _tapCount = 0;
        /// <summary>
        /// The running reset coroutine for the tap count; null means the next tap starts a new
        /// window.
        /// </summary>
        private Coroutine _curCor;
        protected override void Refresh(object dataChangedInfos = null)
        {
            _oldMusicFlag = AudioUtil.BGMisON();
            _oldEffectFlag = AudioUtil.SFXisON();
            _oldDebugInfoFlag = Singleton<DebugInfo>.Instance.Show;
            this.Music.SetIsOn(_oldMusicFlag);
            this.Effect.SetIsOn(_oldEffectFlag);
            this.DebugInfo.SetIsOn(_oldDebugInfoFlag);
        }
        protected void OnEnable()
        {
            this.Music.OnValueChanged.AddListener(OnMusicValueChanged);
            this.Effect.OnValueChanged.AddListener(OnEffectValueChanged);
            this.DebugInfo.OnValueChanged.AddListener(OnDebugInfoValueChanged);
            ConfirmBtn.onClick.AddListener(OnConfirmClick);
            CloseBtn.onClick.AddListener(OnCloseClick);
            BackButton.onClick.AddListener(OnCloseClick);
            ClickButton.onClick.AddListener(OnSecretBtnClick);
        }
        protected void OnDisable()
        {
            this.Music.OnValueChanged.RemoveAllListeners();
            this.Effect.OnValueChanged.RemoveAllListeners();
            this.DebugInfo.OnValueChanged.RemoveAllListeners();
            ConfirmBtn.onClick.RemoveAllListeners();
            CloseBtn.onClick.RemoveAllListeners();
            BackButton.onClick.RemoveAllListeners();
            ClickButton.onClick.RemoveListener(OnSecretBtnClick);
        }
        void OnCloseClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        private void OnDestroy()
        {
            if (_resetOldSetting)
            {
                // Calls the same handlers the checkboxes use, so reverting goes through AudioUtil
                // and DebugInfo exactly as a toggle would.
                OnMusicValueChanged(_oldMusicFlag);
                OnEffectValueChanged(_oldEffectFlag);
                OnDebugInfoValueChanged(_oldDebugInfoFlag);
            }
        }
        void OnConfirmClick()
        {
            _resetOldSetting = false;
            Close(WindowAni.CloseAniNone);
        }

        void OnEffectValueChanged(bool isOn)
        {
            AudioUtil.ToggleEffect(isOn);
        }

        void OnMusicValueChanged(bool isOn)
        {
            AudioUtil.ToggleBGM(isOn);
        }

        void OnDebugInfoValueChanged(bool isOn)
        {
            Singleton<DebugInfo>.Instance.Show = isOn;
        }

        private void Update()
        {
            // Checked every frame rather than in the tap handler: for example, ten taps inside
            // five seconds bring the count to 10, and the next Update opens the prompt.
            if (_tapCount >= 10)
            {
                // The count and timer are reset before the prompt is shown, so it opens once per
                // ten taps.
                _tapCount = 0;
                if (_curCor!=null)
                {
                    StopCoroutine(_curCor);
                    _curCor = null;
                }
                // Bound means bindInfos has at least one entry; this only chooses which warning
                // text the prompt shows.
                var isBound = PlayerModel.PlayerData.bindInfos != null && PlayerModel.PlayerData.bindInfos.Count > 0;
                var messageBoxInfo = new MessageBoxInfo
                {
                    Contents = LangUtil.GetString(isBound?Constants.UI_Account_Text_StartNewGame_Binding:Constants.UI_Account_Text_StartNewGame_Unbind),
                    ConfirmText = LangUtil.GetString(Constants.UI_Common_Confirm),
                    ConfirnAction = ClearAccount,
                    CancelText = LangUtil.GetString(Constants.UI_Common_Cancel),
                    CancelAction = () => { },
                };
                Singleton<MessageBoxManager>.Instance.Show(messageBoxInfo);
            }
        }

        private void OnSecretBtnClick()
        {
            _tapCount++;
            if (_curCor == null)
            {
                // Only the first tap of a burst starts the timer, so the five seconds count from
                // that tap, not from the latest one.
                _curCor = StartCoroutine(ClearTypeCount());
            }
        }
        IEnumerator ClearTypeCount()
        {
            while (true)
            {
                // After five seconds the count is dropped and the coroutine stops and clears
                // _curCor, so all ten taps must land within five seconds of the first.
                yield return new WaitForSeconds(5.0f);
                _tapCount = 0;
                if (_curCor != null)
                {
                    StopCoroutine(_curCor);
                    _curCor = null;
                }
            }
        }

        private void ClearAccount()
        {
            ReqClearPII req = new ReqClearPII();
            NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqClearPii, req, ResClearPIICallback);
        }

        /// <summary>
        /// The response bytes are not read; any reply starts the new game.
        /// </summary>
        private void ResClearPIICallback(byte[] obj)
        {
            StartNewGame();
        }

        void StartNewGame()
        {
            // Checks platform indexes 0 through 3, casting each to PlatformType, and logs out only
            // those whose index is a key in bindInfos.
            for (int i = 0; i <= 3; i++)
            {
                PlatformType platformType = (PlatformType)i;
                if (PlayerModel.PlayerData.bindInfos != null && PlayerModel.PlayerData.bindInfos.ContainsKey(i))
                {
                    EDebug.Log("[gk] 测试功能-开始新游戏自动解绑 " + platformType);
                    Singleton<PlatformLoginController>.Instance.Logout(platformType);
                }
            }
            EDebug.Log("StartNewGame");
            CommonUtils.SendAdjustLog("userLog", "StartNewGame",System.DateTime.Now.ToString());
            // All PlayerPrefs are cleared, then is_restart_player is set to 1 and saved, so that
            // flag is the only key written after the wipe.
            PlayerPrefs.DeleteAll();
            PlayerPrefs.SetInt("is_restart_player",1);
            PlayerPrefs.Save();
            CODWindowManager.Instance.CloseAll();
            // Puts the city camera back at its default position and re-enables its
            // MobileTouchCamera, if present, before GameMain.RestartGame is called.
            CityView.CityCamera.transform.localPosition = CityView.CityCameraDefaultPos;
                    
            BitBenderGames.MobileTouchCamera mobileTouchCamera =
                        CityView.CityCamera.GetComponent<BitBenderGames.MobileTouchCamera>();
            if (mobileTouchCamera != null)
            {
                mobileTouchCamera.enabled = true;
            }
            GameMain.RestartGame();
            
        }
    }
}
