/*
 * Runs the PVE battle heads-up display. Refresh fills both sides' HP bars, names, icons and
 * colours from PVEModelLogic, and OnDamage later updates only the bar of the side that was hit.
 * OnEnable resets the skip countdown and subscribes the button and event handlers, and OnDisable
 * removes them and sets Time.timeScale back to 1. Update shows the battle clock and counts down
 * the skip delay each frame until skipping is allowed. The battle is left through ExitBattle,
 * called from the skip button or, if that button did not do it, from OnDestroy.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.Model.World;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.View.UiManager;
using PVE.MODEL;
using PVE.VIEW;
using System;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using UFramework;
using BattleModel = Assets.CustomAssets.Scripts.Model.BattleModel;
using ClientSync = Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.View.Ui.guide;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.View.Ui.InnerCity;

namespace Assets.CustomAssets.Scripts.View.Ui.PVEHudView
{
    public class PVEHudView : Window<PVEHudModelView>
    {
        [SerializeField]
        [Header("左方的设置")]
        protected Image TeamIcon;

        [SerializeField]
        protected Text TeamName;

        [SerializeField]
        protected Slider TeamBar;

        [SerializeField]
        protected Image TeamBarFill;

        [SerializeField]
        protected Image TeamHeadBg;

        [SerializeField]
        protected Image TeamBg;

        [SerializeField]
        protected Text TeamHpText;

        [SerializeField]
        [Header("右方的设置")]
        protected Image EnemyIcon;

        [SerializeField]
        protected Text EnemyName;

        [SerializeField]
        protected Slider EnemyBar;

        [SerializeField]
        protected Image EnemyBarFill;

        [SerializeField]
        protected Image EnemyHeadBg;

        [SerializeField]
        protected Image EnemyBg;

        [SerializeField]
        protected Text EnemyHpText;

        [SerializeField]
        [Header("以下是常用设置")]
        protected Text TimeTxt;

        [SerializeField]
        protected Button PauseBtn;

        [SerializeField]
        protected Button ResumeBtn;

        [SerializeField]
        protected Button SpeedBtn;

        [SerializeField]
        protected Text SpeedTxt;

        [SerializeField]
        protected Button SkipBtn;

        [SerializeField]
        protected Text SkipText;

        [SerializeField]
        protected Button CameraView1Btn;

        [SerializeField]
        protected Button CameraView2Btn;

        /// <summary>
        /// Seconds left before the skip button works. OnEnable resets it to 10, or to 0 for world
        /// boss replays, and Update subtracts frame time from it.
        /// </summary>
        private float _skipTime = 10f;
        /// <summary>
        /// Becomes true when the countdown runs out, or at once for world boss replays. OnSkipClick
        /// exits the battle only while it is true.
        /// </summary>
        private bool _canSkip = false;
        /// <summary>
        /// True while the 2x speed setting is active. OnResumeClick sets it before calling
        /// OnSpeedClick, so that toggle always lands on 1x.
        /// </summary>
        private bool _isSpeed = false;
        private bool _isPause = false;
        /// <summary>
        /// Set after a skip-driven exit so that OnDestroy does not call ExitBattle a second time.
        /// </summary>
        private bool _ClickBack = false;

        public static Action ClosePVEHudAction = null;

        protected override void Refresh(object dataChangedInfos = null)
        {
            // Red is shown on the left (Team) widgets and Blue on the right (Enemy). Each bar's
            // maximum is set to the current total HP, so both bars start full and OnDamage only
            // moves the value afterwards.
            int num = PVEModelLogic.Instance.GetAllPlayerHp(BattleModel.BattleSide.Red);
            int num2 = PVEModelLogic.Instance.GetAllPlayerHp(BattleModel.BattleSide.Blue);
            TeamBar.maxValue = num;
            TeamBar.value = num;
            EnemyBar.maxValue = num2;
            EnemyBar.value = num2;
            TeamHpText.text = num.ToString();
            EnemyHpText.text = num2.ToString();
            string text = LangUtil.GetString(PVEModelLogic.Instance.RedFirstPlayerName);
            // A name longer than 15 characters is cut to its first 15 characters plus "...". For
            // example, a 20-character name becomes 15 characters followed by the ellipsis.
            if (text.Length > 15)
            {
                text = text.Substring(0, 15) + "...";
            }
            TeamName.text = text;
            string redFirstPlayerIcon = PVEModelLogic.Instance.RedFirstPlayerIcon;
            TeamIcon.sprite = CODUtil.GetSpriteByName(redFirstPlayerIcon, CODUtil.DefaultPlayerIcon);
            // When the current challenge campaign has a checkpoint entry, that entry's enemy name
            // key replaces the blue side's first player name.
            Checkpoint itemById = GdsManager.Instance.GetGds<GdsCheckpoint>().GetItemById(PlayerModel.PlayerData.ChallengeCampaignId);
            text = LangUtil.GetString(PVEModelLogic.Instance.BlueFirstPlayerName);
            if (itemById != null)
            {
                text = LangUtil.GetString(itemById.CheckPointEnemy);
            }
            if (text.Length > 15)
            {
                text = text.Substring(0, 15) + "...";
            }
            EnemyName.text = text;
            string blueFirstPlayIcon = PVEModelLogic.Instance.BlueFirstPlayIcon;
            EnemyIcon.sprite = CODUtil.GetSpriteByName(blueFirstPlayIcon, CODUtil.DefaultPlayerIcon);
            TeamBarFill.color = CODUtil.HexToColor("#42a8fd");
            TeamHeadBg.color = CODUtil.HexToColor("#51839f");
            TeamHpText.color = CODUtil.HexToColor("#74c1ff");
            TeamBg.color = CODUtil.HexToColor("#69bcff");
            EnemyBarFill.color = CODUtil.HexToColor("#d52726");
            EnemyHeadBg.color = CODUtil.HexToColor("#c68579");
            EnemyHpText.color = CODUtil.HexToColor("#ff6262");
            EnemyBg.color = CODUtil.HexToColor("#ff5252");
            // The HUD opens with only the second camera button visible. The two buttons swap
            // visibility whenever one of them is clicked.
            CameraView1Btn.gameObject.SetActive(false);
            CameraView2Btn.gameObject.SetActive(true);
        }

        protected void OnEnable()
        {
            _skipTime = 10f;
            _canSkip = false;
            // World boss replays can be skipped immediately. There is no countdown, the skip label
            // appears at once and the Android back action is enabled.
            if (PlayerModel.PlayerData.BattleFormationType == ClientSync.FormationType.WorldBossReplay)
            {
                _skipTime = 0f;
                _canSkip = true;
                SkipText.text = LangUtil.GetString("UI_Button_Skip");
                Singleton<WinEventManager>.Instance.AndroidBackActive = true;
            }
            else
            {
                // For other battles the label starts at the 10-second countdown, formatted by
                // Utility.FormatTimeToMinFromSeconds.
                SkipText.text = Utility.FormatTimeToMinFromSeconds((int)_skipTime);
            }
            PVEEventHelper.OnDamage += OnDamage;
            PauseBtn.onClick.AddListener(OnPauseClick);
            ResumeBtn.onClick.AddListener(OnResumeClick);
            SpeedBtn.onClick.AddListener(OnSpeedClick);
            SkipBtn.onClick.AddListener(OnSkipClick);
            CameraView1Btn.onClick.AddListener(OnCameraView1Click);
            CameraView2Btn.onClick.AddListener(OnCameraView2Click);
            // The skip button's parent is shown only when ForceGuideManager's AlreadOverModel
            // contains 9.
            SkipBtn.transform.parent.gameObject.SetActive(Singleton<ForceGuideManager>.Instance.AlreadOverModel.Contains(9));
            ClientSync.EventHelper.OnCampaginInfoChangeEvent += GetCampaignResult;
            // Pause starts hidden. Only OnResumeClick shows it again.
            PauseBtn.gameObject.SetActive(false);
        }

        protected void OnDisable()
        {
            PVEEventHelper.OnDamage -= OnDamage;
            PauseBtn.onClick.RemoveListener(OnPauseClick);
            ResumeBtn.onClick.RemoveListener(OnResumeClick);
            SpeedBtn.onClick.RemoveListener(OnSpeedClick);
            SkipBtn.onClick.RemoveListener(OnSkipClick);
            CameraView1Btn.onClick.RemoveListener(OnCameraView1Click);
            CameraView2Btn.onClick.RemoveListener(OnCameraView2Click);
            ClientSync.EventHelper.OnCampaginInfoChangeEvent -= GetCampaignResult;
            // Restores normal time scale whatever pause or speed state the HUD was left in.
            Time.timeScale = 1f;
        }

        /// <summary>
        /// Reads the fresh total HP for the damaged side only. The bar maximum set in Refresh stays
        /// fixed, so the bar shows the share of HP that remains.
        /// </summary>
        private void OnDamage(BattleModel.BattleSide side)
        {
            int value;
            if (side == BattleModel.BattleSide.Red)
            {
                value = PVEModelLogic.Instance.GetAllPlayerHp(BattleModel.BattleSide.Red);
                TeamBar.value = value;
                TeamHpText.text = value.ToString();
            }
            else
            {
                value = PVEModelLogic.Instance.GetAllPlayerHp(BattleModel.BattleSide.Blue);
                EnemyBar.value = value;
                EnemyHpText.text = value.ToString();
            }
        }

        private void CampaignOverBtnHandle()
        {
            if (PlayerModel.PlayerData.IsInCampaign())
            {
                string text = string.Format("HudCamapign_{0}_Flag", PlayerModel.PlayerData.ChallengeCampaignId);
                int @int = PlayerPrefs.GetInt(text);
                SkipBtn.gameObject.SetActive(@int == 1);
                if (@int == 0 && PlayerModel.PlayerData.CheckChallengePass(PlayerModel.PlayerData.ChallengeCampaignId))
                {
                    PlayerPrefs.SetInt(text, 1);
                }
            }
        }

        /// <summary>
        /// Both camera buttons raise the same OnCameraViewChange event. They differ only in which
        /// button is left visible afterwards.
        /// </summary>
        private void OnCameraView1Click()
        {
            if (PVEEventHelper.OnCameraViewChange != null)
            {
                PVEEventHelper.OnCameraViewChange();
            }
            CameraView1Btn.gameObject.SetActive(false);
            CameraView2Btn.gameObject.SetActive(true);
        }

        private void OnCameraView2Click()
        {
            if (PVEEventHelper.OnCameraViewChange != null)
            {
                PVEEventHelper.OnCameraViewChange();
            }
            CameraView1Btn.gameObject.SetActive(true);
            CameraView2Btn.gameObject.SetActive(false);
        }

        /// <summary>
        /// Pauses the battle through PVEViewUtil and the audio through AudioUtil, then swaps the
        /// Pause button for Resume.
        /// </summary>
        private void OnPauseClick()
        {
            _isPause = true;
            PVEViewUtil.Pause();
            PauseBtn.gameObject.SetActive(false);
            ResumeBtn.gameObject.SetActive(true);
            AudioUtil.PauseAllBGM();
            AudioUtil.PauseAllEffect();
        }

        /// <summary>
        /// _isPause is cleared first so that OnSpeedClick does not call back into OnResumeClick.
        /// _isSpeed is then forced to true so that OnSpeedClick toggles it off, which means every
        /// resume returns to 1x.
        /// </summary>
        private void OnResumeClick()
        {
            _isPause = false;
            _isSpeed = true;
            OnSpeedClick();
            PVEViewUtil.Resume();
            PauseBtn.gameObject.SetActive(true);
            ResumeBtn.gameObject.SetActive(false);
            AudioUtil.ResumeAllBGM();
            AudioUtil.ResumeAllEffect();
        }

        private void OnSpeedClick()
        {
            // While the battle is paused, the speed button acts as a resume button.
            if (_isPause)
            {
                OnResumeClick();
                return;
            }
            if (_isSpeed)
            {
                _isSpeed = false;
                // SpeedUp(0) goes with the "1x" label, and SpeedUp(1) goes with "2x".
                PVEViewUtil.SpeedUp(0);
                SpeedTxt.text = "1x";
            }
            else
            {
                _isSpeed = true;
                PVEViewUtil.SpeedUp(1);
                SpeedTxt.text = "2x";
            }
        }

        /// <summary>
        /// Before the countdown ends, this only shows a floating tip that skipping is not possible.
        /// </summary>
        private void OnSkipClick()
        {
            if (_canSkip)
            {
                ExitBattle();
                _ClickBack = true;
            }
            else
            {
                Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("UI_Message_SkipCannot"));
            }
        }

        /// <summary>
        /// Raises OnSkipPve first. World boss replays then leave the battle scene directly, while
        /// other battles open the campaign end result view only if IsShowResult is set. The flag is
        /// then cleared in every case, so a repeated call opens no result view.
        /// </summary>
        private void ExitBattle()
        {
            if (PVEEventHelper.OnSkipPve != null)
            {
                PVEEventHelper.OnSkipPve();
            }
            if (PlayerModel.PlayerData.BattleFormationType == ClientSync.FormationType.WorldBossReplay)
            {
                CommonViewUtil.ExitBattleScene();
            }
            else if (NoObjSingleton<WorldMapData>.Instance.IsShowResult)
            {
                CODWindowManager.Instance.Open(UiViewEnum.CampaignEndResultView);
            }
            NoObjSingleton<WorldMapData>.Instance.IsShowResult = false;
        }

        /// <summary>
        /// Runs the exit path when the HUD is destroyed without a prior skip-click exit.
        /// </summary>
        protected override void OnDestroy()
        {
            if (!_ClickBack)
            {
                ExitBattle();
            }
        }

        /// <summary>
        /// Each frame, shows the battle timestamp in whole seconds. Until skipping is allowed, it
        /// also counts _skipTime down by the frame time.
        /// </summary>
        protected void Update()
        {
            TimeTxt.text = Utility.FormatTimeToMinFromSeconds((int)PVEModelLogic.Instance.Timestamp);
            if (!_canSkip)
            {
                _skipTime -= Time.deltaTime;
                // The int cast truncates, so skipping unlocks as soon as less than one second
                // remains, for example at 0.7.
                if ((int)_skipTime <= 0)
                {
                    _skipTime = 0f;
                    _canSkip = true;
                    SkipText.text = LangUtil.GetString("UI_Button_Skip");
                    Singleton<WinEventManager>.Instance.AndroidBackActive = true;
                }
                else
                {
                    SkipText.text = Utility.FormatTimeToMinFromSeconds((int)_skipTime);
                }
            }
        }

        /// <summary>
        /// Handles campaign info changes by enabling the Android back action and doing nothing
        /// else.
        /// </summary>
        private void GetCampaignResult()
        {
            Singleton<WinEventManager>.Instance.AndroidBackActive = true;
        }
    }
}
