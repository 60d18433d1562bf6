/*
 * Shows one alliance technology row: its name and icon from static data, then its level, milestone
 * progress and upgrade controls from the server's AllianceTechInfo. SetData(AllianceTech) needs to
 * have run before an upgrade click, because _tech supplies the id that is sent.
 * SetData(AllianceTechInfo) hides the sliders at max level, fills milestone sliders otherwise,
 * decides whether the upgrade button's parent is shown, and starts a once-per-second countdown
 * while an upgrade is running. The donate button requests an upgrade for ministers and above when
 * CheckAllianceTechAble passes. The detail button opens the donation window with the stored info.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using System.Collections;
using UFramework;
using UnityEngine;
using UnityEngine.UI;
using AudioNameEnum = Assets.CustomAssets.Scripts.Model.AudioNameEnum;
using Audio = Assets.CustomAssets.Scripts.Foundation.Sound.Audio.AudioUtil;
using CODUtil = Assets.CustomAssets.Scripts.Model.CODUtil;
using WindowAni = Assets.CustomAssets.Scripts.Foundation.UI.WindowAni;
using WindowLayer = Assets.CustomAssets.Scripts.Foundation.UI.WindowLayer;

namespace Assets.CustomAssets.Scripts.View.Ui.Alliance
{
    public class AllianceTechnologyCellChild : MonoBehaviour
    {
        #region 表现

        [SerializeField]
        [Header("直接升级")]
        protected Button DonateBtn = null;

        [SerializeField]
        [Header("捐献面板")]
        protected Button DetailBtn = null;

        [SerializeField]
        protected Text UpgradingTxt = null;

        [SerializeField]
        protected Text NameTxt = null;

        [SerializeField]
        protected Text LevelTxt = null;

        [SerializeField]
        protected GameObject RecommandObj = null;

        [SerializeField]
        protected GameObject MaxLevelTips = null;

        [SerializeField]
        protected Image Icon = null;

        /// <summary>
        /// 多个阶段的进度条
        /// </summary>
        [SerializeField]
        protected Slider[] Sliders = null;

        #endregion

        private AllianceTech _tech = null;

        private AllianceTechInfo _info;

        /// <summary>
        /// _cor is the running countdown coroutine and _endtime its target server time, which
        /// UpdateCountDownTxt treats as milliseconds.
        /// </summary>
        private Coroutine _cor;
        private long _endtime;

        private void Start()
        {
            DonateBtn.onClick.AddListener(OnDonateClick);
            DetailBtn.onClick.AddListener(OnDetailClick);
        }

        private void OnDisable()
        {
            // Stops the countdown so it does not keep updating the text while the row is disabled.
            if (_cor != null)
                Utility.UtilityStopCoroutine(_cor);
        }

        private void OnDonateClick()
        {
            Foundation.Sound.Audio.AudioUtil.PlayEffect(AudioNameEnum.Ui_Default_NormalSound.ToString());

            // Titles ranked below minister in the enum's order are refused before any upgrade
            // check.
            if (PlayerModel.PlayerData.GetSelfAllianceMemberInfo().Title < AllianceTitleType.TitleTypeMinister)
            {
                Singleton<MessageBoxManager>.Instance.ShowFloatTip("no Alliance Permission");
                return;
            }

            // Checked against the current server time; a failure shows the researching error
            // instead of sending.
            if (PlayerModel.PlayerData.CheckAllianceTechAble(Utility.GetServerTime()))
            {
                PlayerNetManager.ReqUpgradeAllianceTechMsg(_tech.Id);
            }
            else
            {
                Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("UI_Alliance_Error_Researching"));
            }
        }

        private void OnDetailClick()
        {
            Foundation.Sound.Audio.AudioUtil.PlayEffect(AudioNameEnum.Ui_Default_NormalSound.ToString());

            CODWindowManager.Instance.Open(UiViewEnum.AllianceTechnologyDonateView, _info,
                WindowLayer.Popup, WindowAni.DefaultOpen, true);
        }

        public void SetData(UFramework.AllianceTech tech)
        {
            _tech = tech;
            NameTxt.text = LangUtil.GetString(tech.Name);
            // Resets the max-level tip; SetData(AllianceTechInfo) turns it back on when the tech
            // has no next level.
            MaxLevelTips.gameObject.SetActive(false);
            Icon.sprite = CODUtil.GetAllianceTechIconSpriteByName(tech.Icon);
            Icon.SetNativeSize();
        }

        public void SetData(AllianceTechInfo info)
        {
            _info = info;
            RecommandObj.SetActive(_info.IsRecommended);
            LevelTxt.text = "Lv." + info.LevelInfo.Level;
            var detail = GdsManager.Instance.GetGds<GdsAllianceTechDetail>().GetItemByIdAndLevel((int)info.TechId, info.LevelInfo.Level);
            var nextdetail = GdsManager.Instance.GetGds<GdsAllianceTechDetail>().GetItemByIdAndLevel((int)info.TechId, info.LevelInfo.Level + 1);
            // A current level whose Next is 0 counts as max level: the sliders and the upgrade
            // button are hidden and nothing else is updated.
            if (detail != null && detail.Next == 0)
            {
                for (int i = 0; i < Sliders.Length; i++)
                {
                    Sliders[i].gameObject.SetActive(false);
                }
                MaxLevelTips.gameObject.SetActive(true);
                DonateBtn.transform.parent.gameObject.SetActive(false);
                return;
            }
            // Not at max but with no row for level + 1: logs an error and leaves the rest of the
            // row as it was.
            if (nextdetail == null)
            {
                EDebug.LogError("联盟科技数据错误！！id:" + info.TechId + " level:" + (info.LevelInfo.Level + 1), false);
                return;
            }
            MaxLevelTips.gameObject.SetActive(false);
            for (int i = 0; i < Sliders.Length; i++)
            {
                // nextdetail.Milestone sets how many sliders show, and the info's milestone sets
                // how many are full; e.g. with 3 required and 1 reached, sliders 0–2 show and only
                // slider 0 is at 1.
                Sliders[i].gameObject.SetActive(i < nextdetail.Milestone);
                Sliders[i].value = i < info.LevelInfo.Milestone ? 1 : 0;
            }
            UpgradingTxt.text = string.Empty;
            // The upgrade button can only appear once every required milestone is reached.
            if (info.LevelInfo.Milestone >= nextdetail.Milestone)
            {
                if(info.Upgrading != null)
                {
                    // An upgrade whose end time has passed shows the button again; a running one
                    // hides it and starts the countdown.
                    if (info.Upgrading.EndTime < Utility.GetServerTime())
                    {
                        DonateBtn.transform.parent.gameObject.SetActive(true);
                    }
                    else
                    {
                        DonateBtn.transform.parent.gameObject.SetActive(false);
                        ShowCountDown(info.Upgrading.EndTime);
                    }
                }
                else
                {
                    // No upgrade in progress: the button follows the player's research permission.
                    DonateBtn.transform.parent.gameObject.SetActive(PlayerModel.PlayerData.CheckAlliancePermission(AlliancePermissionType.PermissionTypeResearch));
                }
            }
            else
            {
                DonateBtn.transform.parent.gameObject.SetActive(false);
            }
        }

        private void ShowCountDown(long endtime)
        {
            _endtime = endtime;
            UpdateCountDownTxt();
            if (_cor != null)
                Utility.UtilityStopCoroutine(_cor);
            // Any earlier countdown is stopped first, so only one coroutine updates the text.
            _cor = Utility.UtilityStartCoroutine(TimeEvent());
        }

        private IEnumerator TimeEvent()
        {
            while (true)
            {
                // Loops until UpdateCountDownTxt stops it after the end time passes, or until
                // OnDisable does.
                yield return new WaitForSeconds(1);
                UpdateCountDownTxt();
            }
        }

        private void UpdateCountDownTxt()
        {
            // Remaining whole seconds; e.g. 90,500 ms left gives 90.
            var timer = (int)((_endtime - Utility.GetServerTime()) / 1000);
            // Past the end time the text shows zero and the countdown stops.
            if (timer < 0)
            {
                timer = 0;
                if (_cor != null)
                    Utility.UtilityStopCoroutine(_cor);
            }

            UpgradingTxt.text = Utility.FormatTimeFromSeconds(timer);
        }
    }
}
