/*
 * Shows rotating hint banners in the city view, one at a time, drawn from the configured SmartTips
 * entries. Game events and scene loads call UpdateTips or ComeInCity, which wait DeltaTime
 * seconds, rebuild PlayerData.CurrentTipsList by running one check per entry's MainType, sort it
 * so the least-seen tips come first, and show the first. Each shown tip starts a TimeClose
 * coroutine that, after another DeltaTime seconds, shows the next list entry and wraps around, so
 * the one _closeCountDown handle drives both the first delay and the rotation. Clicking the banner
 * acts on PlayerData.CurrentShowTips by opening a window, requesting a free speed-up or moving the
 * camera to a building, then restarts the cycle; TipsChange reports whether a banner is visible.
 */
namespace Assets.CustomAssets.Scripts.View.Ui.PveHomeNewView
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using DG.Tweening;
    using Assets.CustomAssets.Scripts.Foundation;
    using Assets.CustomAssets.Scripts.Foundation.Common;
    using Assets.CustomAssets.Scripts.Foundation.StateMachine;
    using Assets.CustomAssets.Scripts.Foundation.UI;
    using Assets.CustomAssets.Scripts.View.Ui.guide;
    using Assets.CustomAssets.Scripts.View.UiManager;
    using Assets.CustomAssets.Scripts.Foundation.Utils;
    using Assets.CustomAssets.Scripts.Model;
    using Assets.CustomAssets.Scripts.Model.Gds;
    using Assets.CustomAssets.Scripts.Model.ClientSync;
    using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
    using Assets.CustomAssets.Scripts.Model.Player;
    using Assets.CustomAssets.Scripts.ModelView.Building;
    using Com.Albetro.Cod.Protocol;
    using UnityEngine;
    using UFramework;
    using System.Linq;
    using Assets.CustomAssets.Scripts.Model.NetManager;
    using UnityEngine.UI;
    using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
    using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
    using Assets.CustomAssets.Scripts.Model.Satellite;
    using Assets.CustomAssets.Scripts.View.CameraView;

    /// <summary>
    /// Content, TxtContent, Txt and Btn are set in the inspector; OnEnable, CloseTip and ShowTip
    /// use Txt, Content and Btn directly, so they must be assigned before the component is enabled.
    /// </summary>
    public class SmartTipsView : MonoBehaviour
    {
        [SerializeField]
        protected GameObject Content;

        [SerializeField]
        protected RectTransform TxtContent;

        [SerializeField]
        protected Text Txt;
        [SerializeField]
        protected Button Btn;

        [SerializeField]
        protected float DeltaTime = 5;

        /// <summary>
        /// Cached copy of every configured tip, filled once on the first CheckAndShowTips call; its
        /// entries are the same objects put into CurrentTipsList, so SeeNum counts made in ShowTip
        /// carry over between rebuilds.
        /// </summary>
        private List<SmartTips> _list;
        /// <summary>
        /// One handle shared by the DeltaEvent and TimeClose coroutines; every start first stops
        /// the previous one, so only one of them is pending at a time.
        /// </summary>
        private Coroutine _closeCountDown;
        /// <summary>
        /// Position in CurrentTipsList of the tip last shown by DoShowTips or TimeClose.
        /// </summary>
        private int _index;

        /// <summary>
        /// Starting local position of Txt, captured in OnEnable; TextScroll resets the text here
        /// before each scroll pass.
        /// </summary>
        private Vector2 _begainPos;

        /// <summary>
        /// Raised with true by ShowTip and with false by CloseTip.
        /// </summary>
        public static Action<bool> TipsChange;
        /// <summary>
        /// Subscribes to scene, guide and game-data events; each handler ends in UpdateTips,
        /// ComeInCity or LeaveCity, and OnDisable removes exactly the same set.
        /// </summary>
        private void OnEnable()
        {
            SceneStateChangeAction.LoadSceneCompleteEvent += OnSceneChange;
            ForceGuideManager.GuideStart += GuideStart;
            EventHelper.BuildingInfoPushUpdateAction += this.BuildingEvent;
            EventHelper.InitHospitalListAction += this.HospitalEvent;
            EventHelper.ArmyQueueAddedAction += this.SoldierEvent;
            EventHelper.ResourceRecAction += this.ResourceEvent;
            EventHelper.AllianceMemberUpdate += AllianceMemberUpdate;
            EventHelper.AllianceHelpUpdata += AllianceHelpUpdata;
            // Captured before any scroll tween moves the text, so TextScroll always has an
            // unshifted origin to return to.
            _begainPos = Txt.transform.localPosition;
        }

        private void OnDisable()
        {
            SceneStateChangeAction.LoadSceneCompleteEvent -= OnSceneChange;
            ForceGuideManager.GuideStart -= GuideStart;
            // The countdown runs through Utility rather than this component, so it is stopped here
            // by hand.
            if (_closeCountDown != null)
            {
                Utility.UtilityStopCoroutine(_closeCountDown);
            }
            EventHelper.BuildingInfoPushUpdateAction -= this.BuildingEvent;
            EventHelper.InitHospitalListAction -= this.HospitalEvent;
            EventHelper.ArmyQueueAddedAction -= this.SoldierEvent;
            EventHelper.ResourceRecAction -= this.ResourceEvent;
            EventHelper.AllianceMemberUpdate -= AllianceMemberUpdate;
            EventHelper.AllianceHelpUpdata -= AllianceHelpUpdata;
        }

        /// <summary>
        /// A guide start hides the banner and cancels the pending delay or rotation; ComeInCity
        /// also refuses to restart while a guide is running.
        /// </summary>
        void GuideStart()
        {
            CloseTip();
            if (_closeCountDown != null)
            {
                Utility.UtilityStopCoroutine(_closeCountDown);
            }
        }

        /// <summary>
        /// Loading the scene named "CityScene" starts the delayed tip cycle; loading any other
        /// scene stops it and hides the banner.
        /// </summary>
        void OnSceneChange(string obj)
        {
            if (obj == "CityScene")
            {
                ComeInCity();
            }
            else
            {
                LeaveCity();
            }
        }
        #region 事件回调
        private void BuildingEvent(BuildingInfo buildingInfo)
        {
            UpdateTips();
        }
        /// <summary>
        /// 建造医院新信息
        /// </summary>
        private void HospitalEvent(Dictionary<int, ArmyInfo> obj)
        {
            UpdateTips();
        }
        /// <summary>
        /// 制造部队
        /// </summary>
        private void SoldierEvent(ArmyQueueInfo obj)
        {
            UpdateTips();
        }
        /// <summary>
        /// 领取了资源
        /// </summary>
        private void ResourceEvent(ResourceType rt)
        {
            UpdateTips();
        }

        private void AllianceHelpUpdata()
        {
            UpdateTips();
        }

        private void AllianceMemberUpdate()
        {
            UpdateTips();
        }

        /// <summary>
        /// Recomputes the tips and decides whether the banner must restart: it restarts when
        /// nothing has been shown yet, when the top tip after sorting differs by MainType or
        /// SubType from the one on screen, or when no tip applies at all; otherwise the current
        /// rotation goes on.
        /// </summary>
        private void UpdateTips()
        {
            CheckAndShowTips();
            if (PlayerModel.PlayerData.CurrentTipsList.Count > 0)
            {
                if (PlayerModel.PlayerData.CurrentShowTips == null)
                {
                    ComeInCity();
                }
                else
                {
                    // After the sort in CheckAndShowTips, index 0 holds the least-seen tip with
                    // the lowest Sort, so a change here means a higher-ranked tip has appeared.
                    var first = PlayerModel.PlayerData.CurrentTipsList[0];
                    if (first.MainType != PlayerModel.PlayerData.CurrentShowTips.MainType || first.SubType != PlayerModel.PlayerData.CurrentShowTips.SubType)
                    {
                        CloseTip();
                        ComeInCity();
                    }
                }
            }
            else
            {
                // With an empty list the banner is hidden; ComeInCity still schedules DeltaEvent,
                // which will find the list empty and keep it hidden.
                CloseTip();
                ComeInCity();
            }
        }
        #endregion 
        #region 按钮点击及自动开启
        /// <summary>
        /// Restarts the cycle: hides the banner and schedules DeltaEvent after DeltaTime seconds;
        /// it does nothing while a forced guide runs or while a ChapterTaskInfo exists whose
        /// ChapterState is not 2.
        /// </summary>
        public void ComeInCity()
        {
            if (Singleton<ForceGuideManager>.Instance.GetGuiding())
                return;
            if (PlayerModel.PlayerData.ChapterTaskInfo != null && PlayerModel.PlayerData.ChapterTaskInfo.ChapterState != 2)
                return;
            // Hiding first means a click or an event never leaves an old tip on screen during the
            // delay.
            CloseTip();
            if (_closeCountDown != null)
            {
                Utility.UtilityStopCoroutine(_closeCountDown);
            }
            _closeCountDown =  Utility.UtilityStartCoroutine(DeltaEvent());
        }

        /// <summary>
        /// Rebuilds the list only after the delay, so tips reflect the data at display time, then
        /// shows the first one, which in turn starts the TimeClose rotation.
        /// </summary>
        IEnumerator DeltaEvent()
        {
            yield return new WaitForSeconds(DeltaTime);
            CheckAndShowTips();
            DoShowTips();
        }

        /// <summary>
        /// Rebuilds PlayerData.CurrentTipsList from scratch: each configured entry passes through
        /// the check chosen by its MainType and is added when the check returns it, then the list
        /// is sorted by TipSort.
        /// </summary>
        void CheckAndShowTips()
        {
            // The config list is read from GdsSmartTips once and kept for the lifetime of this
            // component.
            if (_list == null)
            {
                _list = new List<SmartTips>();
                var tempDic = GdsManager.Instance.GetGds<GdsSmartTips>().GetAllItem();
                foreach (var item in tempDic)
                {
                    _list.Add(item.Value);
                }
            }
            // Clearing first means the list ends up holding only entries whose check passed on
            // this run, with AddTipData keeping one per MainType and SubType pair.
            PlayerModel.PlayerData.CurrentTipsList.Clear();
            foreach (var item in _list)
            {
                SmartTips t = null;
                // Each check returns the entry itself when its condition holds and null otherwise;
                // a MainType outside 1 to 16 leaves t null and the entry is not shown.
                switch (item.MainType)
                {
                    case 1:
                        t = CheckBuildingQueue(item);
                        break;
                    case 2:
                        t = CheckHealingSoldier(item);
                        break;
                    case 3:
                        t = CheckResources(item);
                        break;
                    case 4:
                        t = CheckSoldierTrainning(item);
                        break;
                    case 5:
                        t = CheckTrapQueue(item);
                        break;
                    case 6:
                        t = CheckTechnologyQueue(item);
                        break;
                    case 7:
                        t = CheckHarbour(item);
                        break;
                    case 8:
                        t = CheckAllianceDonate(item);
                        break;
                    case 9:
                        t = CheckAllianceHelp(item);
                        break;
                    case 10:
                        t = CheckFreeLottery(item);
                        break;
                    case 11:
                        t = CheckPowerStation(item);
                        break;
                    case 12:
                        t = CheckRoadBuild(item);
                        break;
                    case 13:
                        t = CheckBlackMarket(item);
                        break;
                    case 14:
                        t = CheckSatellite(item);
                        break;
                    case 15:
                        t = CheckCampaign(item);
                        break;
                    case 16:
                        t = CheckAchievement(item);
                        break;
                }
                if (t == null)
                {
                    RemoveTipData(item.MainType, item.SubType);
                }
                else
                {
                    AddTipData(t);
                }

            }
            // Sorting after every rebuild puts tips shown fewest times first, so each rotation
            // starts from tips the player has seen least.
            PlayerModel.PlayerData.CurrentTipsList.Sort(TipSort);
        }

        /// <summary>
        /// Starts the rotation at index 0, the top of the freshly sorted list, or hides the banner
        /// when no tip applies.
        /// </summary>
        void DoShowTips()
        {
            if (PlayerModel.PlayerData.CurrentTipsList.Count > 0)
            {
                _index = 0;
                ShowTip(PlayerModel.PlayerData.CurrentTipsList[_index]);
            }
            else
            {
                CloseTip();
            }
        }

        /// <summary>
        /// Cancels any pending delay or rotation before hiding, so no coroutine can show a tip
        /// outside the city.
        /// </summary>
        public void LeaveCity()
        {
            if (_closeCountDown != null)
            {
                Utility.UtilityStopCoroutine(_closeCountDown);
            }
            CloseTip();
        }

        void Start()
        {
            // The listener is added once in Start, not in OnEnable, so re-enabling the object does
            // not add it again.
            Btn.onClick.AddListener(OnBtnClick);
        }

        /// <summary>
        /// Acts on the tip on screen, chosen by its MainType, then restarts the cycle so the list
        /// is rebuilt against the changed state; a branch that finds no building returns early and
        /// skips that restart.
        /// </summary>
        void OnBtnClick()
        {
            if (PlayerModel.PlayerData.CurrentShowTips == null)
                return;
            BuildingBaseModelView mv = null;
            switch (PlayerModel.PlayerData.CurrentShowTips.MainType)
            {
                case 1:
                    if (PlayerModel.PlayerData.CurrentShowTips.SubType == 1)
                    {
                        // Opens the building list focused on the highest-priority type the player
                        // may still build, or -1 when GetNoBuildBuildingCfgIdByPriority finds
                        // none.
                        int id = GetNoBuildBuildingCfgIdByPriority(PlayerModel.PlayerData);
                        CODWindowManager.Instance.Open(UiViewEnum.BuildingListView, id, WindowLayer.Window, WindowAni.DefaultOpen, true);
                    }
                    else
                    {
                        var upgradingList = PlayerModel.PlayerData.UpgradingBuildingInfoList;
                        foreach (var item in upgradingList)
                        {
                            // Same test as CheckBuildingQueue: a building still upgrading whose
                            // remaining time divided by 1000 is at most BuildBaseFreeTime; for
                            // example a remaining 240000 gives 240, which qualifies when
                            // BuildBaseFreeTime is 300. Only the first match gets the free
                            // speed-up request.
                            if (item.EndTime > Utility.GetServerTime() && (item.EndTime - Utility.GetServerTime()) / 1000 <= PlayerModel.PlayerData.BuildBaseFreeTime)
                            {
                                var costT = NotifyBuildingSpeedup.Types.SpeedupCostType.TypeFree;
                                PlayerNetManager.NotifyBuildingSpeedUp(item.BuildingId, costT, 0, 0);
                                break;
                            }
                        }
                    }
                    break;
                case 2:
                    mv = CityModelView.GetMaxLevelBuildingBaseModelViewByTypeId(206);
                    mv.SetSelect(true);
                    // The camera target is the building position moved by half its Width along x
                    // and minus half its Height along z; the other camera branches use the same
                    // offset.
                    CameraHeightChangeController.MoveToTarget(mv.transform.position + new Vector3(mv.Width / 2, 0, -mv.Height / 2), 0);
                    break;
                case 3:
                    // SubType is read as a ResourceType, matching CheckResources; a uid of 0 or
                    // less means no building was returned and the camera stays put.
                    long uid = CODUtil.GetFullResourceBuildingByResouceType((ResourceType)PlayerModel.PlayerData.CurrentShowTips.SubType);
                    if (uid > 0)
                    {
                        mv = CityModelView.GetBuildingBaseModelViewByUId(uid);
                        CameraHeightChangeController.MoveToTarget(mv.transform.position + new Vector3(mv.Width / 2, 0, -mv.Height / 2), 0);
                    }
                    break;

                case 4:
                    // SubTypes 1 to 4 and 11 to 14 map to the same four buildings that
                    // CheckSoldierTrainning uses; any other SubType leaves mv null and returns.
                    switch (PlayerModel.PlayerData.CurrentShowTips.SubType)
                    {
                        case 1:
                        case 11:
                            mv = CityModelView.GetMaxLevelBuildingBaseModelViewByTypeId(201);
                            break;
                        case 2:
                        case 12:
                            mv = CityModelView.GetMaxLevelBuildingBaseModelViewByTypeId(202);
                            break;
                        case 3:
                        case 13:
                            mv = CityModelView.GetMaxLevelBuildingBaseModelViewByTypeId(203);
                            break;
                        case 4:
                        case 14:
                            mv = CityModelView.GetMaxLevelBuildingBaseModelViewByTypeId(204);
                            break;
                    }
                    if (mv == null)
                        return;
                    mv.SetSelect(true);
                    CameraHeightChangeController.MoveToTarget(mv.transform.position + new Vector3(mv.Width / 2, 0, -mv.Height / 2), 0);
                    break;
                case 5:
                    mv = CityModelView.GetMaxLevelBuildingBaseModelViewByTypeId(211);
                    if (mv == null)
                        return;
                    mv.SetSelect(true);
                    CameraHeightChangeController.MoveToTarget(mv.transform.position + new Vector3(mv.Width / 2, 0, -mv.Height / 2), 0);
                    break;
                case 6:
                    CODWindowManager.Instance.Open(UiViewEnum.ScienceView, null, WindowLayer.Window, WindowAni.DefaultOpen, true);
                    break;
                case 7:
                    mv = CityModelView.GetMaxLevelBuildingBaseModelViewByTypeId(407);
                    if (mv == null)
                        return;
                    mv.SetSelect(true);
                    CameraHeightChangeController.MoveToTarget(mv.transform.position + new Vector3(mv.Width / 2, 0, -mv.Height / 2), 0);
                    break;
                case 8:
                    CODWindowManager.Instance.Open(UiViewEnum.AllianceTechnologyView, null, WindowLayer.Window, WindowAni.DefaultOpen, true);
                    break;
                case 9:
                    CODWindowManager.Instance.Open(UiViewEnum.AllianceHelpView, null, WindowLayer.Window, WindowAni.DefaultOpen, true);
                    break;
                case 10:
                    mv = CityModelView.GetMaxLevelBuildingBaseModelViewByTypeId(105);
                    if (mv == null)
                        return;
                    mv.SetSelect(true);
                    CameraHeightChangeController.MoveToTarget(mv.transform.position + new Vector3(mv.Width / 2, 0, -mv.Height / 2), 0);
                    break;
                case 11:
                    mv = CityModelView.GetMaxLevelBuildingBaseModelViewByTypeId(113);
                    if (mv == null)
                        return;
                    mv.SetSelect(true);
                    CameraHeightChangeController.MoveToTarget(mv.transform.position + new Vector3(mv.Width / 2, 0, -mv.Height / 2), 0);
                    break;
                case 12:
                    BuildingInfo bi = null;
                    var lst = PlayerModel.PlayerData.BuildingDic;
                    // Uses the same filter as CheckRoadBuild but keeps scanning, so the last
                    // matching building wins, and the camera then goes to the highest-level
                    // building of that type.
                    foreach (var item in lst.Values)
                    {
                        var basic1 = GdsManager.Instance.GetGds<GdsBuildingBasic>().GetItemById(item.TypeId);
                        if (basic1.PowerOff == 1) // 不可闲置
                        {
                            continue;
                        }

                        if (!item.Power && BuildingManager.WithElectricSource(item, PlayerModel.PlayerData))
                        {
                            continue;
                        }
                        bi = item;
                    }
                    if(bi != null)
                    {
                        mv = CityModelView.GetMaxLevelBuildingBaseModelViewByTypeId(bi.TypeId);
                        if (mv == null)
                            return;
                        mv.SetSelect(true);
                        CameraHeightChangeController.MoveToTarget(mv.transform.position + new Vector3(mv.Width / 2, 0, -mv.Height / 2), 0);
                    }
                    break;
                case 13:
                    mv = CityModelView.GetMaxLevelBuildingBaseModelViewByTypeId(406);
                    if (mv == null)
                        return;
                    mv.SetSelect(true);
                    CameraHeightChangeController.MoveToTarget(mv.transform.position + new Vector3(mv.Width / 2, 0, -mv.Height / 2), 0);
                    break;
                case 14:
                    mv = CityModelView.GetMaxLevelBuildingBaseModelViewByTypeId(112);
                    if (mv == null)
                        return;
                    mv.SetSelect(true);
                    CameraHeightChangeController.MoveToTarget(mv.transform.position + new Vector3(mv.Width / 2, 0, -mv.Height / 2), 0);
                    break;
                case 15:
                    mv = CityModelView.GetMaxLevelBuildingBaseModelViewByTypeId(401);
                    if (mv == null)
                        return;
                    mv.SetSelect(true);
                    CameraHeightChangeController.MoveToTarget(mv.transform.position + new Vector3(mv.Width / 2, 0, -mv.Height / 2), 0);
                    break;
                case 16:
                    mv = CityModelView.GetMaxLevelBuildingBaseModelViewByTypeId(405);
                    if (mv == null)
                        return;
                    mv.SetSelect(true);
                    CameraHeightChangeController.MoveToTarget(mv.transform.position + new Vector3(mv.Width / 2, 0, -mv.Height / 2), 0);
                    break;
            }
            // The cycle restarts only when the switch ends normally, not after an early return.
            if (_closeCountDown != null)
            {
                Utility.UtilityStopCoroutine(_closeCountDown);
            }
            CloseTip();
            ComeInCity();
        }

        #region 具体条件检查
        /// <summary>
        /// SubType 1 applies when no building is upgrading; any other SubType applies when some
        /// upgrade is still running and close enough to finish to qualify for the free speed-up.
        /// </summary>
        SmartTips CheckBuildingQueue(SmartTips std)
        {
            var lst = PlayerModel.PlayerData.UpgradingBuildingInfoList;
            if (std.SubType == 1)
            {
                if (lst.Count < 1)
                {
                    return std;
                }
            }
            else
            {
                foreach (var item in lst)
                {
                    // Requiring EndTime to be in the future skips upgrades that have already ended
                    // but are still in the list.
                    if (item.EndTime > Utility.GetServerTime() && (item.EndTime - Utility.GetServerTime()) / 1000 <= PlayerModel.PlayerData.BuildBaseFreeTime)
                    {
                        return std;
                    }
                }
            }
            return null;
        }

        SmartTips CheckHealingSoldier(SmartTips std)
        {
            if (PlayerModel.PlayerData.HospitalSoldierNum > 0)
            {
                return std;
            }
            return null;
        }

        /// <summary>
        /// SubType is cast to ResourceType; the tip applies when
        /// GetFullResourceBuildingByResouceType returns a positive uid.
        /// </summary>
        SmartTips CheckResources(SmartTips std)
        {
            ResourceType rt = (ResourceType)std.SubType;
            long uid = CODUtil.GetFullResourceBuildingByResouceType(rt);
            if (uid > 0)
            {
                return std;
            }
            return null;
        }

        /// <summary>
        /// Needs the training building for the army type to exist with Level at least 1; SubType 1
        /// to 10 applies when no army queue exists for that type, and 11 to 20 applies when
        /// GetCanGainCountByArmyType returns zero or less.
        /// </summary>
        SmartTips CheckSoldierTrainning(SmartTips std)
        {
            BuildingInfo info = null;
            switch (std.SubType)
            {
                case 1:
                case 11:
                    info = PlayerModel.PlayerData.GetBuildingInfoByTypeId(201);
                    break;
                case 2:
                case 12:
                    info = PlayerModel.PlayerData.GetBuildingInfoByTypeId(202);
                    break;
                case 3:
                case 13:
                    info = PlayerModel.PlayerData.GetBuildingInfoByTypeId(203);
                    break;
                case 4:
                case 14:
                    info = PlayerModel.PlayerData.GetBuildingInfoByTypeId(204);
                    break;
            }
            if (info == null || info.Level < 1)
            {
                return null;
            }
            // The SubType value itself is cast to ArmyType in both branches, so 1 and 11 pass
            // different values even though they check the same building.
            if (std.SubType <= 10)
            {
                int count = PlayerModel.PlayerData.GetArmyQueueListByArmyType((ArmyType)std.SubType).Count;
                if (count <= 0)
                {
                    return std;
                }
            }
            else if (std.SubType <= 20)
            {
                int count = PlayerModel.PlayerData.GetCanGainCountByArmyType((ArmyType)std.SubType);
                if (count <= 0)
                {
                    return std;
                }
            }
            return null;
        }

        /// <summary>
        /// Needs building type 211 to exist at all; SubType 1 applies when TrapQueueDic is empty,
        /// SubType 2 when some queue has units produced.
        /// </summary>
        SmartTips CheckTrapQueue(SmartTips std)
        {
            var info = PlayerModel.PlayerData.GetBuildingInfoByTypeId(211);
            if (info == null)
            {
                return null;
            }
            switch (std.SubType)
            {
                case 1:
                    if (PlayerModel.PlayerData.TrapQueueDic.Count == 0)
                        return std;
                    break;
                case 2:
                    var trapQueueDic = PlayerModel.PlayerData.TrapQueueDic;
                    foreach (var item in trapQueueDic.Values)
                    {
                        // TotalCount minus LeftCount counts finished units, for example TotalCount
                        // 10 and LeftCount 4 give 6, so this queue qualifies.
                        if (item.TotalCount - item.LeftCount > 0)
                        {
                            return std;
                        }
                    }
                    break;
            }
            return null;
        }
        /// <summary>
        /// Applies when GetScienceQueue returns an empty list.
        /// </summary>
        SmartTips CheckTechnologyQueue(SmartTips std)
        {
            var lst = PlayerModel.PlayerData.GetScienceQueue();
            if (lst.Count == 0)
            {
                return std;
            }
            return null;
        }

        SmartTips CheckHarbour(SmartTips std)
        {
            var item = PlayerModel.PlayerData.GetHarborDropItem();
            if (item != null)
            {
                return std;
            }
            return null;
        }

        /// <summary>
        /// Applies only inside an alliance and when the player's member record still has positive
        /// AvailableTechResourceContribution.
        /// </summary>
        SmartTips CheckAllianceDonate(SmartTips std)
        {
            if (PlayerModel.PlayerData.IsInAlliance() && PlayerModel.PlayerData.GetSelfAllianceMemberInfo().AvailableTechResourceContribution > 0)
            {
                return std;
            }
            return null;
        }

        SmartTips CheckAllianceHelp(SmartTips std)
        {
            if (PlayerModel.PlayerData.IsInAlliance() && PlayerModel.PlayerData.CheckBuildingFastHelpAble(PlayerModel.PlayerData.Id))
            {
                return std;
            }
            return null;
        }

        SmartTips CheckFreeLottery(SmartTips std)
        {
            if (PlayerModel.PlayerData.GetHasFreeLotteryChange(Utility.GetServerTime()))
            {
                return std;
            }
            return null;
        }

        /// <summary>
        /// Adds the ElectricCost from the level config of every building for which
        /// WithElectricSource returns true, and applies when the player's Electric is below that
        /// sum; for example costs 30 and 50 give 80, so Electric 70 triggers the tip.
        /// </summary>
        SmartTips CheckPowerStation(SmartTips std)
        {
            var bDic = PlayerModel.PlayerData.BuildingDic;
            long needE = 0;
            foreach (var item in bDic.Values)
            {
                if (!BuildingManager.WithElectricSource(item, PlayerModel.PlayerData))
                    continue;
                var b1 = GdsManager.Instance.GetGds<GdsBuildingLevel>().GetItemById(item.TypeId, item.Level);
                needE += b1.ElectricCost;
            }

            if (PlayerModel.PlayerData.Electric < needE)
            {
                return std;
            }
            return null;
        }

        /// <summary>
        /// Returns the tip at the first building that is not flagged PowerOff 1 and is not an
        /// unpowered building for which WithElectricSource returns true; an empty BuildingDic
        /// returns null.
        /// </summary>
        SmartTips CheckRoadBuild(SmartTips std)
        {
            var lst = PlayerModel.PlayerData.BuildingDic;
            foreach (var item in lst.Values)
            {
                var basic1 = GdsManager.Instance.GetGds<GdsBuildingBasic>().GetItemById(item.TypeId);
                if (basic1.PowerOff == 1) // 不可闲置
                {
                    continue;
                }

                if (!item.Power && BuildingManager.WithElectricSource(item, PlayerModel.PlayerData))
                {
                    continue;
                }
                return std;
            }
            return null;
        }

        SmartTips CheckBlackMarket(SmartTips std)
        {
            var item = PlayerModel.PlayerData.BlackMarketInfo;
            if (item != null)
            {
                return std;
            }
            return null;
        }

        /// <summary>
        /// Applies when any non-null satellite reports a free train count above zero from
        /// SatelliteManager.
        /// </summary>
        SmartTips CheckSatellite(SmartTips std)
        {
            var item = PlayerModel.PlayerData.SatelliteInfos;
            foreach (var t in item)
            {
                if(t != null)
                {
                    var v = NoObjSingleton<SatelliteManager>.Instance.GetFreeTrainNum(t.ConfigId);
                    if(v > 0)
                    {
                        return std;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// For each campaign record, counts how many star tiers the earned stars reach and compares
        /// that with the rewards already received; the tip applies when some tier has been reached
        /// but not received.
        /// </summary>
        SmartTips CheckCampaign(SmartTips std)
        {
            var recs = PlayerModel.PlayerData.GetCapmaignRecs();
            foreach (var item in recs)
            {
                int id = item.ChapterId;
                int dif = item.Difficulty;
                int star = PlayerModel.PlayerData.GetStarTotalByIdAndChapter(id, dif);
                int enableCount = 0;
                int m1 = 0;
                StarReward sr = null;
                var tempDic1 = GdsManager.Instance.GetGds<GdsStarReward>().GetAllItem();
                // Scans every StarReward row and keeps the last one matching this chapter and
                // difficulty; with no match, enableCount and m1 both stay 0 and the record is
                // skipped.
                foreach (var itemj in tempDic1.Values)
                {
                    if (id == itemj.Chapter && dif == itemj.Difficulty)
                    {
                        sr = itemj;
                    }
                }
                if (sr != null)
                {
                    // Highest tier reached wins: with Star1 3, Star2 6, Star3 9 and 7 stars,
                    // enableCount is 2, so a record with one received reward makes the tip apply.
                    if (star >= sr.Star3)
                        enableCount = 3;
                    else if (star >= sr.Star2)
                        enableCount = 2;
                    else if (star >= sr.Star1)
                        enableCount = 1;

                    var item1 = PlayerModel.PlayerData.GetCampaignRectByIdAndDifficulty(id, dif);
                    if (item1 != null)
                    {
                        m1 = item1.Receives.Count;
                    }
                }
                if (enableCount > m1)
                    return std;
            }
            return null;
        }

        /// <summary>
        /// Applies when any achievement has Reward equal to 1; a null AchievementInfos returns
        /// null.
        /// </summary>
        SmartTips CheckAchievement(SmartTips std)
        {
            var item = PlayerModel.PlayerData.AchievementInfos;
            if (item == null)
            {
                return null;
            }
            foreach (var t in item)
            {
                if (t.Reward == 1)
                {
                    return std;
                }
            }
            return null;
        }

         /// <summary>
         /// Picks the non-decoration building type with the highest Priority among all regions'
         /// building IDs that CheckBuildingTypeIdValid accepts, returning -1 when none qualifies.
         /// </summary>
         public int GetNoBuildBuildingCfgIdByPriority(PlayerData playerData)
        {
            int cfgId = -1;

            int priority = -1;
            

            Dictionary<int, BuildingBasic> buildingDic = new Dictionary<int, BuildingBasic>();
            var regions = GdsManager.Instance.GetGds<GdsRegion>().GetAllItem().Values;
            foreach (var itemRegion in regions)
            {
                foreach (var itemId in itemRegion.BuildingID)
                {
                    BuildingBasic bb = GdsManager.Instance.GetGds<GdsBuildingBasic>().GetItemById(itemId);
                    // Dictionary.Add throws on a repeated key, so each building ID may appear only
                    // once across all regions.
                    buildingDic.Add(itemId, bb);
                }
            }

            foreach (var itemBasic in buildingDic.Values)
            {
                if (itemBasic.Decoration != 0)
                    continue;

                bool isValid = BuildingManager.CheckBuildingTypeIdValid(playerData, itemBasic.TypeId);
                if (!isValid)
                    continue;
                // The comparison is strict, so among equal priorities the first type found is
                // kept; for example priorities 5, 8, 8 keep the first type with 8.
                if (priority < itemBasic.Priority)
                {
                    priority = itemBasic.Priority;
                    cfgId = itemBasic.TypeId;
                }
            }

            return cfgId;
        }

        #endregion

        #endregion 


        #region 文字刷新
        /// <summary>
        /// 主界面显示
        /// </summary>
        void ShowTip(SmartTips std)
        {
            // A null tip hides the banner instead of showing empty text.
            if (std == null)
            {
                CloseTip();
                return;
            }
            // Counting views here feeds TipSort, so a tip drops behind less-seen ones at the next
            // rebuild.
            std.SeeNum++;
            Content.SetActive(true);
            PlayerModel.PlayerData.CurrentShowTips = std;
            Txt.text = LangUtil.GetString(std.LangStr);
            TextScroll();
            Btn.interactable = true;
            if (_closeCountDown != null)
            {
                Utility.UtilityStopCoroutine(_closeCountDown);
            }
            // Each shown tip starts its own DeltaTime timer, which is what advances the rotation.
            _closeCountDown = Utility.UtilityStartCoroutine(TimeClose());
            Utility.SafePostEvent(TipsChange, true);
        }

        /// <summary>
        /// 文字滚动
        /// </summary>
        void TextScroll()
        {
            // Scrolls over-wide text from right to left, then restarts from _begainPos through
            // OnComplete, so it loops until CloseTip or the next call kills the tween.
            if (TxtContent == null || Txt == null)
            {
                return;
            }
            // Overflow width; for example text 500 wide in a 300-wide area gives 200, while text
            // that fits gives zero or less and stays still.
            float t = Txt.rectTransform.rect.size.x - TxtContent.rect.size.x;
            if (t > 0)
            {
                Txt.transform.DOKill();
                Txt.transform.localPosition = _begainPos;
                // Moves left by the overflow plus 30 units over overflow times 0.05 seconds, so
                // the overflow of 200 ends 230 units left after 10 seconds.
                Vector2 newP = new Vector2(_begainPos.x - t - 30, _begainPos.y);
                var tt = DoMoveLocalPostion(Txt.transform, newP, t * 0.05f);
                tt.SetEase(Ease.Linear);
                tt.OnComplete(TextScroll);
            }
        }

        /// <summary>
        /// Tweens localPosition through a getter and setter; SetTarget ties the tween to the
        /// transform, which is what lets DOKill on Txt.transform stop it.
        /// </summary>
        Tweener DoMoveLocalPostion(Transform target, Vector3 endValue, float duration, bool snapping = false)
        {
            return DOTween.To(
                () => target.localPosition, // getter
                x => target.localPosition = x, // setter
                endValue, duration)
                .SetOptions(snapping)
                .SetTarget(target);
        }

        /// <summary>
        /// After DeltaTime seconds shows the next tip, or hides the banner if the list has emptied
        /// in the meantime.
        /// </summary>
        IEnumerator TimeClose()
        {
            yield return new WaitForSeconds(DeltaTime);
            if (PlayerModel.PlayerData.CurrentTipsList.Count <= 0)
            {
                CloseTip();
                yield break;
            }
            // Wraps to the start: with 3 tips, index 2 moves to 3 and resets to 0.
            _index++;
            if (_index >= PlayerModel.PlayerData.CurrentTipsList.Count)
                _index = 0;

            ShowTip(PlayerModel.PlayerData.CurrentTipsList[_index]);
        }

        /// <summary>
        /// Hides the banner, disables the button, reports false on TipsChange and kills the scroll
        /// tween; the pending coroutine is left to the callers to stop.
        /// </summary>
        void CloseTip()
        {
            Btn.interactable = false;
            Content.SetActive(false);
            Utility.SafePostEvent(TipsChange, false);
            Txt.transform.DOKill();
        }

        /// <summary>
        /// Removes only the first entry matching both MainType and SubType; no match leaves the
        /// list unchanged.
        /// </summary>
        void RemoveTipData(int tt, int subtype)
        {
            int invalidIndex = -1;
                for (int i = 0; i < PlayerModel.PlayerData.CurrentTipsList.Count; i++)
                {
                    var item = PlayerModel.PlayerData.CurrentTipsList[i];
                    if (item.MainType == tt && item.SubType == subtype)
                    {
                        invalidIndex = i;
                        break;
                    }
                }
            if (invalidIndex != -1)
            {
                PlayerModel.PlayerData.CurrentTipsList.RemoveAt(invalidIndex);
            }
        }

        /// <summary>
        /// Adds the tip unless one with the same MainType and SubType is already listed, so each
        /// pair appears at most once.
        /// </summary>
        void AddTipData(SmartTips tipData)
        {
            bool t = false;
                foreach (var item in PlayerModel.PlayerData.CurrentTipsList)
                {
                    if (item.MainType == tipData.MainType && item.SubType == tipData.SubType)
                    {
                        t = true;
                        break;
                    }
                }
            if (!t)
            {
                PlayerModel.PlayerData.CurrentTipsList.Add(tipData);
            }
        }

        /// <summary>
        /// 根据优先级存储当前看到的几个tips
        /// </summary>
        int TipSort(SmartTips a, SmartTips b)
        {
            // Ascending by SeeNum, then by Sort: a tip seen 0 times comes before one seen 2 times,
            // and with equal SeeNum a lower Sort comes first; equal on both returns 0.
            if (a.SeeNum > b.SeeNum)
            {
                return 1;
            }
            else if (a.SeeNum < b.SeeNum)
            {
                return -1;
            }
            else
            {
                if (a.Sort > b.Sort)
                {
                    return 1;
                }
                else if (a.Sort < b.Sort)
                {
                    return -1;
                }
            }
            return 0;
        }
        #endregion 

    }


}
