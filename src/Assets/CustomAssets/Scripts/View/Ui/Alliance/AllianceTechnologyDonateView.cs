/*
 * Shows one alliance technology's donation panel and keeps it in step with server updates. Refresh
 * fills the static texts from the next-level config row, then the player's donation counts and
 * milestone bars, and then picks one of four layouts in CheckDonate; that order matters because
 * CheckDonate can replace the countdown that FillUserData started. Button clicks only send network
 * requests. Results come back through the two EventHelper events, which are subscribed only while
 * the view is enabled. A single coroutine, tracked by _cor and aimed at _endtime, drives the
 * countdown text for both resource recovery and upgrading.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.ModelView.Ui.Alliance;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf.Collections;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using NormalRemindPop = Assets.CustomAssets.Scripts.ModelView.Ui.NormalRemindPopModelView;
namespace Assets.CustomAssets.Scripts.View.Ui.Alliance
{
    public class AllianceTechnologyDonateView : Window<AllianceTechnologyDonateModelView>

    {
        //背景按钮
        [SerializeField]
        [Header("背景按钮")]
        protected Button CloseBtn;
        //可以捐献时候的按钮
        [SerializeField]
        [Header("可以捐献时候的按钮")]
        protected Button GoldDonateBtn;
        [SerializeField]
        protected Button ResourceDonateBtn;
        //可以升级时候的按钮
        [SerializeField]
        [Header("可以升级时候的按钮")]
        protected Button UpdateBtn;
        [SerializeField]
        protected Button RecommandBtn;
        [SerializeField]
        protected Button CancelBtn;
        //基础组
        [SerializeField]
        [Header("基础组")]
        protected GameObject BarGroup;
        //非捐献组
        [SerializeField] 
        [Header("非捐献组")]
        protected GameObject DonateCompleteGroup;
        //捐献完毕，等待升级的文字
        [SerializeField]
        [Header("捐献完毕，等待升级的文字")]
        protected Text TimeTxt;
        [SerializeField]
        [Header("满级组")]
        protected GameObject MaxLevelGroup;
        //权限不足显示的文字
        [SerializeField]
        [Header("权限不足显示的文字")]
        protected GameObject YouCantObj;
        [SerializeField]
        protected Text NameTxt;
        [SerializeField]
        protected Text DetailTxt;
        [SerializeField]
        protected Image Icon;
        [SerializeField]
        protected Text LevelTxt;
        [SerializeField]
        protected Slider[] Sliders;
        [SerializeField]
        protected Slider PercentBar;
        [SerializeField]
        protected Text PercentTxt;
        //当前里程碑进度
        [SerializeField]
        [Header("当前里程碑进度")]
        protected Text CurrentPercentTxt;
        //当前里程碑进度2
        [SerializeField]
        [Header("当前里程碑进度2")]
        protected Text CurrentPercentTxt2;
        //升级里程碑进度
        [SerializeField]
        [Header("升级里程碑进度")]
        protected Text LevelPercentTxt;
        //升级里程碑进度2
        [SerializeField]
        [Header("升级里程碑进度2")]
        protected Text LevelPercentTxt2;
        [SerializeField]
        protected Text AlliancePointTxt;
        [SerializeField]
        protected Text PlayerPointTxt;
        [SerializeField]
        protected Text GoldTxt;
        [SerializeField]
        protected Image ResourceImg;
        [SerializeField]
        protected Text ResourceTxt;
        [SerializeField]
        protected Text NextTimeTxt;
        [SerializeField]
        protected Text CountTxt;
        [SerializeField]
        protected Text CountDownTxt;
        //推荐按钮的文字
        [SerializeField]
        [Header("推荐按钮的文字")]
        protected Text RecommandTxt;
        //图标的意义按钮
        [SerializeField]
        [Header("图标的意义按钮")]
        protected Button DetailBtn;

        /// <summary>
        /// Not read or written anywhere in this class.
        /// </summary>
        private int _goldclicknum;
        /// <summary>
        /// Handle of the running countdown coroutine. It is stopped before a new one starts, so at
        /// most one countdown writes the timer texts.
        /// </summary>
        private Coroutine _cor;
        /// <summary>
        /// Target time of the countdown, on the same clock as Utility.GetServerTime. UpdateTimeTxt
        /// divides the difference by 1000 to get seconds, so both values are in milliseconds.
        /// </summary>
        private long _endtime;
        /// <summary>
        /// The order is fixed: the texts set here are overwritten by the later steps. For example,
        /// ResourceTxt is set again in FillUserData, and the timer can be retargeted by
        /// CheckDonate.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
            FillBaseData();
            FillUserData();
            CheckDonate();
        }

        /// <summary>
        /// The handlers are added here and removed in OnDisable, so a hidden window never reacts to
        /// tech updates or donation results.
        /// </summary>
        private void OnEnable()
        {
            EventHelper.AllianceTechUpdata += AllianceTechUpdata;
            EventHelper.AllianceTechDonateUpdata += AllianceTechDonateUpdata;
        }

        private void OnDisable()
        {
            // The countdown is stopped so that UpdateTimeTxt does not keep writing into the texts
            // after the window is hidden.
            if (_cor != null)
            {
                Utility.UtilityStopCoroutine(_cor);
            }
            EventHelper.AllianceTechUpdata -= AllianceTechUpdata;
            EventHelper.AllianceTechDonateUpdata -= AllianceTechDonateUpdata;
        }

        /// <summary>
        /// Shows the floating reward text for one donation. value multiplies both point amounts;
        /// for example, value 2 with alliancepoint 30 and selfpoint 10 shows 60 tech points and 20
        /// personal points.
        /// </summary>
        private void AllianceTechDonateUpdata(int value, int alliancepoint, int selfpoint)
        {
            var param = new NormalRemindPop.NormalLevelUpTextParam();
            // Any multiplier above 1 plays the critical animation instead of the normal one.
            if (value > 1)
            {
                param.AnimationType = NormalRemindPop.NormalLevelUpAnimationEnum.CritLevelUpTextAnim;
            }
            else
            {
                param.AnimationType = NormalRemindPop.NormalLevelUpAnimationEnum.NormalLevelUpTextAnim;
            }
            param.TipsStr = LangUtil.GetString("IDS_Alliance_Resources_Tec_Name") + ":" + value * alliancepoint + "   " +
                LangUtil.GetString("IDS_Alliance_Resources_Per_Name") + ":" + value * selfpoint;
            CODWindowManager.Instance.Open(UiViewEnum.NormalLevelUpTextView, param, WindowLayer.Popup,WindowAni.DefaultOpen);
        }

        /// <summary>
        /// Swaps CurrentData for the fresh entry with the same TechId from the player's tech list,
        /// then redraws the counts, bars and layout. If no entry matches, the old data is kept.
        /// FillBaseData is not rerun here.
        /// </summary>
        private void AllianceTechUpdata()
        {
            for (int i = 0; i < PlayerModel.PlayerData.AllianceTechs.Count; i++)
            {
                if (PlayerModel.PlayerData.AllianceTechs[i].TechId == ModelView.CurrentData.TechId)
                {
                    ModelView.CurrentData = PlayerModel.PlayerData.AllianceTechs[i];
                    break;
                }
            }
            FillUserData();
            CheckDonate();
        }
        private void Start()
        {
            CloseBtn.onClick.AddListener(OnCloseClick);
            GoldDonateBtn.onClick.AddListener(OnGoldDonateClick);
            ResourceDonateBtn.onClick.AddListener(OnResourceDonateClick);
            UpdateBtn.onClick.AddListener(OnUpgradeClick);
            RecommandBtn.onClick.AddListener(OnRecommandClick);
            CancelBtn.onClick.AddListener(OnCloseClick);
            DetailBtn.onClick.AddListener(OnDetailClick);
        }

        private void OnDetailClick()
        {
            CODWindowManager.Instance.Open(UiViewEnum.AllianceResourcesTipsView);
        }

        private void OnCloseClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        private void OnGoldDonateClick()
        {
            // Gold donation sends its request with no local check; the cost shown comes from
            // FillUserData.
            PlayerNetManager.ReqDonateAllianceTechMsg(ModelView.CurrentData.TechId, DonationType.GoldDonation);
        }
        
        private void OnResourceDonateClick()
        {
            // The remaining resource donation count is checked locally first, so an empty count
            // shows a tip and sends no request.
            var times = PlayerModel.PlayerData.GetSelfAllianceMemberInfo().AvailableTechResourceContribution;
            if (times <= 0)
            {
                Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("UI_Alliance_Technology_Recover_Times"));
                return;
            }
            // The sound depends on the resource the next level costs. ResourceCost[0] holds the
            // resource type and ResourceCost[1] the amount.
            var detail = GdsManager.Instance.GetGds<GdsAllianceTechDetail>().GetItemByIdAndLevel((int)ModelView.CurrentData.TechId, ModelView.CurrentData.LevelInfo.Level + 1);
            if (detail != null)
            {
                var type = (ResourceType) detail.ResourceCost[0];
                var sound = AudioNameEnum.Ui_Default_NormalSound.ToString();
                // Resource types without their own case keep the default UI sound.
                switch (type)
                {
                    case ResourceType.Can:
                        sound = AudioNameEnum.UI_Default_DonateFood.ToString();
                        break;
                    case ResourceType.Steel:
                        sound = AudioNameEnum.UI_Default_DonateSteel.ToString();
                        break;
                    case ResourceType.Oil:
                        sound = AudioNameEnum.UI_Default_DonateOil.ToString();
                        break;
                    case ResourceType.Tombarthite:
                        sound = AudioNameEnum.UI_Default_DonateRareEarth.ToString();
                        break;
                }
                AudioUtil.PlayEffect(sound);
            }
            // The request is sent even when no next-level row exists; in that case only the sound
            // is skipped.
            PlayerNetManager.ReqDonateAllianceTechMsg(ModelView.CurrentData.TechId, DonationType.ResoureDonation);
        }
        private void OnUpgradeClick()
        {
            // CheckAllianceTechAble is given the current server time. When it fails, a tip is
            // shown and no upgrade request goes out.
            if (!PlayerModel.PlayerData.CheckAllianceTechAble(Utility.GetServerTime()))
            {
                Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("UI_Alliance_Error_Researching"));
                return;
            }
            PlayerNetManager.ReqUpgradeAllianceTechMsg(ModelView.CurrentData.TechId);
        }
        private void OnRecommandClick()
        {
            AudioUtil.PlayEffect(AudioNameEnum.Ui_Default_NormalSound.ToString());
            var techs = PlayerModel.PlayerData.AllianceTechs;
            var count = 0;
            for (int i = 0; i < techs.Count; i++)
            {
                if (techs[i].IsRecommended)
                {
                    count++;
                }
            }
            // At most two techs can be recommended at once. Removing a recommendation is always
            // allowed.
            if (count >= 2 && (ModelView.CurrentData == null || !ModelView.CurrentData.IsRecommended))
            {
                Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("IDS_Alliance_Technology_Prompt"));
                return;
            }
            // check is the requested new state: true asks the server to recommend this tech, false
            // withdraws the recommendation. For example, with two techs recommended and this one
            // among them, the limit above does not stop the click, and check becomes false.
            var check = false;
            if (ModelView.CurrentData == null)
            {
                check = true;
            }
            else
            {
                check = !ModelView.CurrentData.IsRecommended;
            }
            PlayerNetManager.ReqRecommandAllianceTechMsg(ModelView.CurrentData.TechId,check);
        }
        private void FillBaseData()
        {
            // baseDetail gives the name, description and icon. detail is the row for the level
            // being donated toward, which is why Level + 1 is used.
            var baseDetail = GdsManager.Instance.GetGds<GdsAllianceTech>().GetItemById((int)ModelView.CurrentData.TechId);
            var detail = GdsManager.Instance.GetGds<GdsAllianceTechDetail>()
                .GetItemByIdAndLevel((int) ModelView.CurrentData.TechId, ModelView.CurrentData.LevelInfo.Level + 1);
            NameTxt.text = LangUtil.GetString(baseDetail.Name);
            DetailTxt.text = LangUtil.GetString(baseDetail.Description);
            Icon.sprite = CODUtil.GetAllianceTechIconSpriteByName(baseDetail.Icon);
            Icon.SetNativeSize();
            // With no next-level row the tech has no further level. The donation values and the
            // resource cost are then left as they were, and only the next-effect texts are
            // cleared.
            if (detail != null)
            {
                AlliancePointTxt.text = detail.DonateTechValue.ToString();
                PlayerPointTxt.text = detail.DonateReward.ToString();
                var showname = "";
                // Maps the cost's resource type to an icon. Any type other than steel, oil or the
                // Tombarthite type falls through to the food icon.
                switch (detail.ResourceCost[0])
                {
                    case (int) ResourceType.Steel:
                        showname = "Final_Icon_Iron";
                        break;
                    case (int) ResourceType.Oil:
                        showname = "Final_Icon_Oil";
                        break;
                    case (int) ResourceType.Tombarthite:
                        showname = "Final_Icon_MineResource";
                        break;
                    default:
                        showname = "Final_Icon_Food";
                        break;
                }
                ResourceImg.sprite = CODUtil.GetSpriteByName(showname);
                ResourceTxt.text = detail.ResourceCost[1].ToString();
                // The current-level row supplies the effect now in force. It can be missing, for
                // example before the first level, and then the text shows 0.
                var currentdetail = GdsManager.Instance.GetGds<GdsAllianceTechDetail>()
                .GetItemByIdAndLevel((int)ModelView.CurrentData.TechId, ModelView.CurrentData.LevelInfo.Level);
                var notestr = "";
                if (currentdetail != null)
                {
                    notestr = currentdetail.EffectValue.ToString();
                    // When IfPercent is 1, EffectValue is read in hundredths of a percent: 250
                    // becomes 250 / 100f = 2.5 and is shown as "2.5%". If the value does not parse
                    // as an int, num stays 0.
                    if (currentdetail.IfPercent == 1)
                    {
                        int num;
                        int.TryParse(notestr, out num);
                        notestr = (num/100f) + "%";
                    }
                    CurrentPercentTxt.text = LangUtil.GetString("UI_Alliance_Technology_Current") + notestr;
                    // Both texts get the same string; they are two display copies of the current
                    // effect.
                    CurrentPercentTxt2.text = CurrentPercentTxt.text;
                }
                else
                {
                    CurrentPercentTxt.text = LangUtil.GetString("UI_Alliance_Technology_Current") + "0";
                    CurrentPercentTxt2.text = CurrentPercentTxt.text;
                }
                notestr = detail.EffectValue.ToString();
                if (detail.IfPercent == 1)
                {
                    int num;
                    int.TryParse(notestr, out num);
                    notestr = (num / 100f) + "%";
                }
                LevelPercentTxt.text = LangUtil.GetString("UI_Alliance_Technology_Next") + notestr;
                LevelPercentTxt2.text = LevelPercentTxt.text;
            }
            else
            {
                LevelPercentTxt.text = string.Empty;
                LevelPercentTxt2.text = LevelPercentTxt.text;
            }
        }

        private void FillUserData()
        {
            // Global donation settings come from row 1. DonateCoin is the base gold price and
            // DonateMaxTime is the cap on stored resource donations.
            var setting = GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1);
            var coin = setting.DonateCoin;
            var maxtimes = setting.DonateMaxTime;
            var times = PlayerModel.PlayerData.GetSelfAllianceMemberInfo().AvailableTechResourceContribution;
            CountTxt.text = LangUtil.GetString("UI_Alliance_Technology_Donate", times.ToString(), maxtimes.ToString());
            // At the cap nothing is recovering, so a zero timer is shown. Below the cap, the
            // countdown runs to the next recovery time.
            if (times >= maxtimes)
            {
                NextTimeTxt.text = "00:00:00";
            }
            else
            {
                SetTimeCountDown(PlayerModel.PlayerData.GetSelfAllianceMemberInfo().NextTechResourceContributionRecoverTime);
            }
            if(ModelView.CurrentData == null)
            {
                EDebug.LogError("报错了，你怎么不传数据呢");
                return;
            }
            LevelTxt.text = "Lv." + ModelView.CurrentData.LevelInfo.Level;
            var detail = GdsManager.Instance.GetGds<GdsAllianceTechDetail>()
                .GetItemByIdAndLevel((int)ModelView.CurrentData.TechId, ModelView.CurrentData.LevelInfo.Level + 1);
            if (detail != null)
            {
                // Each slider is one milestone. The next level's Milestone count sets how many are
                // visible, and those below the reached milestone are full; for example, Milestone
                // 3 with 1 reached shows sliders 0 to 2 with only slider 0 filled.
                for (int i = 0; i < Sliders.Length; i++)
                {
                    Sliders[i].gameObject.SetActive(i < detail.Milestone);
                    Sliders[i].value = (i < ModelView.CurrentData.LevelInfo.Milestone ? 1f : 0f);
                }
            }
            else
            {
                // With no next-level row, every slider from the reached milestone index onward is
                // shown and filled. For example, 5 sliders with Milestone 2 shows sliders 2, 3 and
                // 4, all full.
                for (int i = 0; i < Sliders.Length; i++)
                {
                    Sliders[i].gameObject.SetActive(i >= ModelView.CurrentData.LevelInfo.Milestone);
                    Sliders[i].value = (Sliders[i].gameObject.activeSelf ? 1f : 0f);
                }
            }
            if (ModelView.CurrentData.IsRecommended)
            {
                RecommandTxt.text = LangUtil.GetString("UI_Alliance_Technology_Recommend_Cancel");
            }
            else
            {
                RecommandTxt.text = LangUtil.GetString("UI_Alliance_Technology_Recommend");
            }
            // Only members whose title ranks at or above minister in the enum order see the
            // recommend button.
            RecommandBtn.gameObject.SetActive(PlayerModel.PlayerData.GetSelfAllianceMemberInfo().Title >= AllianceTitleType.TitleTypeMinister);
            // The bar tracks Score against the next level's TechValue. With no next level it is
            // pinned full, at 1 of 1, and the text shows "100/100".
            PercentBar.maxValue = (detail == null ? 1 : detail.TechValue);
            PercentBar.value = (detail == null ? 1 : ModelView.CurrentData.LevelInfo.Score);
            PercentTxt.text = detail == null ? "100/100" : ModelView.CurrentData.LevelInfo.Score + "/" + detail.TechValue;
            // The gold price grows with each gold donation already made: coin 100 with 3 prior
            // donations gives 100 + 100 × 3 = 400.
            GoldTxt.text = (coin + coin * PlayerModel.PlayerData.GetSelfAllianceMemberInfo().TechGoldContribution).ToString();
            // This overwrites the amount set in FillBaseData with the same next-level value, or 0
            // when there is no next level.
            ResourceTxt.text = detail == null ? "0" : detail.ResourceCost[1].ToString();
        }

        /// <summary>
        /// Picks one of four layouts in priority order: max level, upgrade in progress, milestones
        /// complete, and the default donating state. The containers and the parents of the buttons
        /// are switched as whole groups.
        /// </summary>
        private void CheckDonate()
        {
            var currentdata = GdsManager.Instance.GetGds<GdsAllianceTechDetail>().GetItemByIdAndLevel((int)ModelView.CurrentData.TechId, ModelView.CurrentData.LevelInfo.Level);
            var nextdata = GdsManager.Instance.GetGds<GdsAllianceTechDetail>().GetItemByIdAndLevel((int)ModelView.CurrentData.TechId, ModelView.CurrentData.LevelInfo.Level + 1);
            // Max level is recognised by the current row's Next being zero or less. This check
            // needs a current-level row, so a tech without one goes on to the later checks.
            if (currentdata != null && currentdata.Next <= 0)
            {
                BarGroup.gameObject.SetActive(false);
                DonateCompleteGroup.gameObject.SetActive(false);
                MaxLevelGroup.gameObject.SetActive(true);
                YouCantObj.gameObject.SetActive(false);
                GoldDonateBtn.transform.parent.gameObject.SetActive(false);
                ResourceDonateBtn.transform.parent.gameObject.SetActive(false);
                UpdateBtn.transform.parent.gameObject.SetActive(true);
                // The upgrade button stays visible but cannot be pressed at max level.
                UpdateBtn.interactable = false;
                CancelBtn.transform.parent.gameObject.SetActive(true);
            }
            else if(ModelView.CurrentData != null && 
                ModelView.CurrentData.Upgrading != null &&
                ModelView.CurrentData.Upgrading.EndTime > Utility.GetServerTime())
            {
                BarGroup.gameObject.SetActive(false);
                DonateCompleteGroup.gameObject.SetActive(true);
                MaxLevelGroup.gameObject.SetActive(false);
                YouCantObj.gameObject.SetActive(false);
                GoldDonateBtn.transform.parent.gameObject.SetActive(false);
                ResourceDonateBtn.transform.parent.gameObject.SetActive(false);
                UpdateBtn.transform.parent.gameObject.SetActive(true);
                UpdateBtn.interactable = false;
                CancelBtn.transform.parent.gameObject.SetActive(true);
                // This retargets the shared countdown at the upgrade's end, replacing the recovery
                // timer that FillUserData started. UpdateTimeTxt then also mirrors the timer into
                // TimeTxt.
                SetTimeCountDown(ModelView.CurrentData.Upgrading.EndTime);
            }
            else if (ModelView.CurrentData != null && ModelView.CurrentData.LevelInfo.Milestone >= nextdata.Milestone)
            {
                BarGroup.gameObject.SetActive(false);
                MaxLevelGroup.gameObject.SetActive(false);
                DonateCompleteGroup.gameObject.SetActive(true);
                TimeTxt.text = "里程碑完成，可以升级";
                GoldDonateBtn.transform.parent.gameObject.SetActive(false);
                ResourceDonateBtn.transform.parent.gameObject.SetActive(false);
                UpdateBtn.transform.parent.gameObject.SetActive(true);
                UpdateBtn.interactable = true;
                CancelBtn.transform.parent.gameObject.SetActive(true);

                // The unconditional activation above is narrowed by the research permission.
                // Members without that permission get YouCantObj instead of the upgrade button.
                UpdateBtn.transform.parent.gameObject.SetActive(
                    PlayerModel.PlayerData.CheckAlliancePermission(AlliancePermissionType.PermissionTypeResearch));
                YouCantObj.SetActive(!UpdateBtn.transform.parent.gameObject.activeSelf);

            }
            else
            {
                // Default state: the progress bars and both donate buttons are shown, and the
                // upgrade and cancel buttons are hidden.
                BarGroup.gameObject.SetActive(true);
                DonateCompleteGroup.gameObject.SetActive(false);
                MaxLevelGroup.gameObject.SetActive(false);
                YouCantObj.gameObject.SetActive(false);
                GoldDonateBtn.transform.parent.gameObject.SetActive(true);
                ResourceDonateBtn.transform.parent.gameObject.SetActive(true);
                UpdateBtn.transform.parent.gameObject.SetActive(false);
                CancelBtn.transform.parent.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// The previous countdown is stopped first, so only one coroutine writes the timer texts.
        /// The text is then written once right away, so nothing stale shows during the first
        /// second.
        /// </summary>
        private void SetTimeCountDown(long value)
        {
            _endtime = value;
            if (_cor != null)
            {
                Utility.UtilityStopCoroutine(_cor);
            }
            UpdateTimeTxt();
            _cor = Utility.UtilityStartCoroutine(CountDown());
        }

        /// <summary>
        /// Loops with no exit of its own. It ends only through the stop calls in SetTimeCountDown,
        /// OnDisable or UpdateTimeTxt.
        /// </summary>
        private IEnumerator CountDown()
        {
            while (true)
            {
                yield return new WaitForSeconds(1);
                UpdateTimeTxt();
            }
        }

        private void UpdateTimeTxt()
        {
            // Integer division truncates: 90,500 ms left gives 90 seconds.
            int time = (int)((_endtime - Utility.GetServerTime()) / 1000);
            // Once the target has passed, the time is clamped to 0 and the ticking stops; the text
            // still shows the zero.
            if (time < 0)
            {
                time = 0;
                if (_cor != null)
                {
                    Utility.UtilityStopCoroutine(_cor);
                }
            }
            NextTimeTxt.text = Utility.FormatTimeFromSeconds(time);
            // TimeTxt is given the same text only while the upgrade countdown runs, because
            // CheckDonate then shows the remaining upgrade time in this text.
            if (ModelView.CurrentData != null && ModelView.CurrentData.Upgrading != null &&
                ModelView.CurrentData.Upgrading.EndTime == _endtime)
            {
                TimeTxt.text = NextTimeTxt.text;
            }
        }
    }
}
