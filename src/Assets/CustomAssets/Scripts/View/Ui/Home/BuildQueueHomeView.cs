/*
 * Shows two build-queue slots on the home screen, each with a countdown text and an animator, and
 * reacts when the player taps them. Update runs every frame, comparing each slot's building end
 * time with server time and with the player's free-speedup threshold to pick the animator state
 * and countdown text. OnBuildQueueChanged reassigns the slots from the player's upgrading list. It
 * runs once player data is ready, and again on the building events subscribed in OnEnable and
 * removed in OnDisable. Tapping a slot with a building finishes it, requests a free speedup or
 * opens the speedup item picker. Tapping an empty slot calls GotoRecommandArea, which uses the
 * static helpers below to point the player at an area to unlock or a building to build or upgrade.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.ModelView.Building;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.ModelView.Ui.Home;
using Assets.CustomAssets.Scripts.ModelView.Ui.InnerCity;
using Assets.CustomAssets.Scripts.View.Building;
using Assets.CustomAssets.Scripts.View.UiManager;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using static Assets.CustomAssets.Scripts.Foundation.Common.Utility;
using Assets.CustomAssets.Scripts.Foundation.Components;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using static Assets.CustomAssets.Scripts.Model.ClientSync.City.CityMap;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.ModelView.Ui.BackPack;
using Assets._3rd.TiledSharp;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.View.CameraView;
namespace Assets.CustomAssets.Scripts.View.Ui.Home
{
    public class BuildQueueHomeView : Window<BuildQueueHomeModelView>
    {
        #region Serialize

        [SerializeField] protected Text Queue1CDText;
        [SerializeField] protected Text Queue2CDText;

        /// <summary>
        /// Both animators are driven through the integer "state": 0 is set on every slot
        /// reassignment, 1 while more time is left than the free-speedup threshold, and 2 once the
        /// remaining time is within it.
        /// </summary>
        [SerializeField] protected Animator Ani1;
        [SerializeField] protected Animator Ani2;

        /// <summary>
        /// Queue 1 listens to the custom button's onValueChanged event, while queue 2 uses the
        /// standard Button onClick; both are hooked up in OnEnable and released in OnDisable.
        /// </summary>
        [SerializeField] protected CodOriginalButton BuildQueue1Btn;
        [SerializeField] protected Button BuildQueue2Btn;

        #endregion 

        #region  Properties

        private BuildingInfo _buildInfo1;
        /// <summary>
        /// Setter rules: a null-to-null assignment does nothing, clearing a slot also blanks its
        /// countdown text, and any other assignment resets the animator to state 0.
        /// </summary>
        private BuildingInfo BuildQueue1
        {
            get { return _buildInfo1; }
            set
            {
                // The per-frame update assigns null to an empty slot every frame, and this early
                // exit keeps those calls from resetting the animator each time.
                if (value == null && _buildInfo1 == null)
                {
                    return;
                }
                if (value == null)
                {
                    Queue1CDText.text = string.Empty;
                }
                // This runs even when the same building is reassigned; if the slot is still
                // counting down, the next per-frame update restores state 1 or 2.
                Ani1.SetInteger("state", 0);

                _buildInfo1 = value;
            }
        }

        private BuildingInfo _buildInfo2;
        /// <summary>
        /// Same rules as BuildQueue1, applied to slot 2's text and animator.
        /// </summary>
        private BuildingInfo BuildQueue2
        {
            get { return _buildInfo2; }
            set
            {
                if (value == null && _buildInfo2 == null)
                {
                    return;
                }
                if (value == null)
                {
                    Queue2CDText.text = string.Empty;
                }
                Ani2.SetInteger("state", 0);
                _buildInfo2 = value;
            }
        }

        #endregion

        #region Mono

        /// <summary>
        /// Starts blank so no stale countdown shows before the first slot assignment.
        /// </summary>
        private void Awake()
        {
            Queue1CDText.text = string.Empty;
            Queue2CDText.text = string.Empty;
        }

        /// <summary>
        /// Polling every frame keeps the countdown current without a timer; events only change
        /// which building each slot holds.
        /// </summary>
        protected void Update()
        {
            UpdateBuildingList();
        }

        #endregion

        #region Private Functions

        /// <summary>
        /// Pretend entries count as empty slots. For a real building, this method rounds the time
        /// left up to whole seconds and compares it with BuildBaseFreeTime. Example: with 65,500 ms
        /// left and a threshold of 300, it gets 66 s, so state 2 and the text shows 66 s formatted.
        /// With 400,000 ms left it gets 400 s, so state 1.
        /// </summary>
        private void UpdataBuldingQueue1UI()
        {
            if (BuildQueue1 == null || BuildQueue1.IsPretend)
            {
                BuildQueue1 = null;
                return;
            }
            // While the object two levels above the animator is inactive, nothing is recalculated,
            // so the text and animator keep their last values.
            if (Ani1.transform.parent.parent.gameObject.activeSelf == false)
                return;

            // EndTime and server time are both in milliseconds. Rounding up makes 200 ms left show
            // 1 s and keeps the slot until the time is actually used up.
            int time = Mathf.CeilToInt((BuildQueue1.EndTime - Utility.GetServerTime()) / 1000f);
            int buildTime = PlayerModel.PlayerData.BuildBaseFreeTime;
            bool need = false;
            // An expired slot is cleared through the setter; need stays false, so the text below
            // is also set to empty.
            if (time <= 0)
            {
                BuildQueue1 = null;
            }
            else if (time <= buildTime)
            {
                need = true;
                Ani1.SetInteger("state", 2);
            }
            else
            {
                need = true;
                Ani1.SetInteger("state", 1);
            }
            string cdTime = string.Empty;
            if (need)
            {
                cdTime = Utility.FormatTimeFromSeconds(time);
            }
            Queue1CDText.text = cdTime;
        }

        /// <summary>
        /// Mirrors the queue 1 update, using slot 2's building, text and animator.
        /// </summary>
        private void UpdataBuldingQueue2UI()
        {
            if (BuildQueue2 == null || BuildQueue2.IsPretend)
            {
                BuildQueue2 = null;
                return;
            }
            if (Ani2.transform.parent.parent.gameObject.activeSelf == false)
            {
                return;
            }

            int time = Mathf.CeilToInt((BuildQueue2.EndTime - Utility.GetServerTime()) / 1000f);
            int buildfreeTime = PlayerModel.PlayerData.BuildBaseFreeTime;
            bool need = false;
            if (time <= 0)
            {
                BuildQueue2 = null;
            }
            else if (time <= buildfreeTime)
            {
                need = true;
                Ani2.SetInteger("state", 2);
            }
            else
            {
                need = true;
                Ani2.SetInteger("state", 1);
            }
            string cdTime = string.Empty;
            if (need)
            {
                cdTime = Utility.FormatTimeFromSeconds(time);
            }
            Queue2CDText.text = cdTime;
        }

        private void UpdateBuildingList()
        {
            UpdataBuldingQueue1UI();
            UpdataBuldingQueue2UI();
        }

        private void OnClickBuildingQueue1()
        {
            OnClickBuildingQueue(BuildQueue1);
        }
        /// <summary>
        /// When the player has no second queue, this opens the tip popup and returns, so the slot's
        /// building is never acted on.
        /// </summary>
        private void OnClickBuildingQueue2()
        {
            bool hasSeconedQueue = PlayerModel.PlayerData.CheckHasSecondBuildQueue();
            if (!hasSeconedQueue)
            {
                CODWindowManager.Instance.Open(UiViewEnum.BuildSecondQueueTipView, 2,
                    WindowLayer.Popup, WindowAni.DefaultOpen);
                return;
            }
            OnClickBuildingQueue(BuildQueue2);
        }

        /// <summary>
        /// An empty slot plays the free-queue sound and leads to a recommendation, and a pretend
        /// entry is ignored. Otherwise the branch depends on whole seconds left: finished, within
        /// the free threshold, or longer. The normal click sound plays only for these last three
        /// cases.
        /// </summary>
        private void OnClickBuildingQueue(BuildingInfo info)
        {
            if (info == null)
            {
                AudioUtil.PlayEffect(AudioNameEnum.UI_Default_FreeQueue.ToString());

                GotoRecommandArea();

                return;
            }
            if (info.IsPretend)
            {
                return;
            }
            long serverTime = Utility.GetServerTime();
            // Integer division truncates, unlike the rounding-up in the display. With 999 ms left,
            // the display shows 1 s but a click takes the finished branch.
            long time = (info.EndTime - serverTime) / 1000;
            int buildfreeTime = PlayerModel.PlayerData.BuildBaseFreeTime;
            if (time <= 0)
            {
                // 完毕
                OnBuildQueueChanged(null);
            }
            else if (time <= buildfreeTime)
            {
                //免费加速
                NotifyBuildingSpeedup.Types.SpeedupCostType speedUpType = NotifyBuildingSpeedup.Types.SpeedupCostType.TypeFree;
                // Slots are recomputed straight after sending the request; the
                // BuildingSpeedUpAction event triggers the same recompute again later.
                PlayerNetManager.NotifyBuildingSpeedUp(info.BuildingId, speedUpType, 0, 0);
                OnBuildQueueChanged(null);
            }
            else
            {
                //打开加速选择界面
                ItemSpeedOpen speedData = new ItemSpeedOpen();
                speedData.Id = info.BuildingId;
                speedData.Sender = SpeedUpSender.Building;
                speedData.SpeedItemType = SpeedItemType.Building;
                speedData.ExchangeType = ExchangeType.ExchangeBuildTime;
                // The picker takes whole seconds as int, so the millisecond times are divided by
                // 1000 and cast.
                speedData.EndTime = (int)(info.EndTime / 1000);
                speedData.StartTime = (int)(info.StartTime / 1000);
                speedData.TotalTime = (int)(info.TotalTime / 1000);
                SelectItemParam param = new SelectItemParam()
                {
                    SelectItemType = SelectItemType.SpeedItem,
                    CurrentSpeedData = speedData
                };

                CODWindowManager.Instance.Open(UiViewEnum.SelectItemView, param,
                                    WindowLayer.Window, WindowAni.DefaultOpen);
            }
            AudioUtil.PlayEffect(AudioNameEnum.Ui_Default_NormalSound.ToString());
        }
        /// <summary>
        /// Matches by BuildingId and returns the list's entry rather than the slot's old object, so
        /// the slot picks up fresh data. The match is removed so the fill loop won't place it
        /// again. Removing and returning at once leaves the foreach enumerator unused afterwards.
        /// Returns null when info is null or no longer in the list.
        /// </summary>
        private BuildingInfo GetInfoInList(ref List<BuildingInfo> lists, BuildingInfo info)
        {
            if (info == null)
            {
                return null;
            }
            foreach (var item in lists)
            {
                if (item.BuildingId == info.BuildingId)
                {
                    lists.Remove(item);
                    return item;
                }
            }
            return null;
        }
        /// <summary>
        /// Adapts the single-building event signature; the argument is ignored and every slot is
        /// recomputed.
        /// </summary>
        private void OnBuildingQueueChangedAction(BuildingInfo buildingInfo)
        {
            OnBuildQueueChanged();
        }
        /// <summary>
        /// The getter builds a new list, so taking out the entries kept in slots leaves the player
        /// data intact. Slots keep their current building where it is still upgrading, and leftover jobs
        /// fill a slot that is empty or already ended, queue 1 first. A later leftover can
        /// overwrite one placed earlier in the same loop if that one has already ended.
        /// </summary>
        private void OnBuildQueueChanged(Dictionary<long, BuildingInfo> info = null)
        {
            List<BuildingInfo> tempBuildingInfoList = PlayerModel.PlayerData.UpgradingBuildingInfoList;
            // Each slot first re-finds its own building, so a running job stays in the same slot;
            // a building no longer upgrading leaves its slot null.
            BuildQueue1 = GetInfoInList(ref tempBuildingInfoList, BuildQueue1);
            BuildQueue2 = GetInfoInList(ref tempBuildingInfoList, BuildQueue2);
            // Example: slot 1 holds A, still running; slot 2 is empty; leftovers are [B, C]. B
            // fills slot 2. C finds both slots holding unfinished jobs and is not shown.
            foreach (var item in tempBuildingInfoList)
            {
                long serverTime = Utility.GetServerTime();
                if (BuildQueue1 == null || BuildQueue1.EndTime < serverTime)
                {
                    BuildQueue1 = item;
                }
                else if (BuildQueue2 == null || BuildQueue2.EndTime < serverTime)
                {
                    BuildQueue2 = item;
                }
            }
        }

        /// <summary>
        /// The coroutine waits for player data before the first slot fill. Every subscription here
        /// has a matching removal in OnDisable, so toggling the view never stacks handlers. The
        /// dictionary passed by InitBuildingListAction is ignored.
        /// </summary>
        protected void OnEnable()
        {
            StartCoroutine(DelayProcessPlayerDataCoroutine());

            BuildQueue1Btn.onValueChanged += OnClickBuildingQueue1;
            BuildQueue2Btn.onClick.AddListener(OnClickBuildingQueue2);
            EventHelper.InitBuildingListAction += OnBuildQueueChanged;
            EventHelper.BuildingInfoPushUpdateAction += OnBuildingQueueChangedAction;
            EventHelper.BuildingSpeedUpAction += OnBuildingQueueChangedAction;
        }

        /// <summary>
        /// Checks readiness once per frame, then fills the slots once.
        /// </summary>
        IEnumerator DelayProcessPlayerDataCoroutine()
        {
            while (!PlayerModel.IsPlayerDataReady)
            {
                yield return null;
            }

            OnBuildQueueChanged();
        }

        protected void OnDisable()
        {
            BuildQueue1Btn.onValueChanged -= OnClickBuildingQueue1;
            BuildQueue2Btn.onClick.RemoveListener(OnClickBuildingQueue2);
            EventHelper.InitBuildingListAction -= OnBuildQueueChanged;
            EventHelper.BuildingInfoPushUpdateAction -= OnBuildingQueueChangedAction;
            EventHelper.BuildingSpeedUpAction -= OnBuildingQueueChangedAction;
        }

        protected override void Refresh(object dataChangedInfos = null)
        {
        }

        /// <summary>
        /// 推荐区域
        /// </summary>
        private void GotoRecommandArea()
        {
            // All candidates are computed before branching. If the used share of unlocked ground
            // reaches the configured rate, the order is: unlock the lowest unlockable area, else
            // upgrade the candidate building, else show a message. Otherwise the order is: open
            // the building list, else upgrade, else unlock an area, else show the message.
            int canUnlockAreaMinId = GetCanUnlockAreaMinId(PlayerModel.PlayerData);
            // The setting is an integer percentage turned into a fraction; for example, 60 becomes
            // 0.6 and is compared with UnlockAreaUseRate.
            float useRate = GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1).SuggestUnlockAreaRate * 1f / 100f;
            BuildingInfo buildingInfoUid = GetNeedUpdateBuildingUidByPriority(PlayerModel.PlayerData);
            float unlockRate = UnlockAreaUseRate(PlayerModel.PlayerData);
            int buildCfgId = GetNoBuildBuildingCfgIdByPriority(PlayerModel.PlayerData);

            if (unlockRate >= useRate) //解锁区域
            {
                // int.MaxValue is the value GetCanUnlockAreaMinId returns when no area qualifies.
                if (canUnlockAreaMinId != int.MaxValue)
                {
                    var areamodelView = CityModelView.GetLockAreaModelViewById(canUnlockAreaMinId);
                    if (areamodelView != null)
                    {
                        areamodelView.SetSelect(true);
                    }
                }
                else
                {
                    // A TypeId of 0 is taken as no candidate; the candidate getter returns a fresh
                    // BuildingInfo when nothing qualifies.
                    if (buildingInfoUid.TypeId != 0)
                    {
                        var modelView = CityModelView.GetBuildingBaseModelViewByUId(buildingInfoUid.BuildingId);

                        if (modelView != null)
                        {
                            modelView.SetSelect(true);
                            CityView.FocusBuilding(modelView);
                        }
                    }
                    else
                    {
                        MessageBoxInfo info = new MessageBoxInfo();
                        info.Contents = LangUtil.GetString("UI_Warning_Text_Recommendnull"); ;
                        Singleton<MessageBoxManager>.Instance.Show(info);
                    }
                }
            }
            else  // 建造建筑
            {
                // -1 is what GetNoBuildBuildingCfgIdByPriority returns when no building type
                // qualifies.
                if (buildCfgId != -1)
                {
                    CODWindowManager.Instance.Open(UiViewEnum.BuildingListView, buildCfgId, WindowLayer.Window, WindowAni.DefaultOpen);
                }
                else
                {
                    if (buildingInfoUid.TypeId != 0)
                    {
                        var buildModelView = CityModelView.GetBuildingBaseModelViewByUId(buildingInfoUid.BuildingId);
                        if (buildModelView != null)
                        {
                            buildModelView.SetSelect(true);
                            var pos = Vector3.zero;
                            // A building outside the city is focused at its world position; one
                            // inside is focused at the position CityView derives from its grid
                            // coordinates. Both add CenterOffset before the camera focus.
                            if (buildModelView.IsOutSideOfCity)
                            {
                                pos = buildModelView.transform.position;
                            }
                            else
                            {
                                pos = CityView.GetCityObjPos(buildModelView.XCoord, buildModelView.YCoord);
                            }
                            CameraHeightChangeController.SetFocusObj(pos + buildModelView.CenterOffset());
                        }
                    }
                    else
                    {
                        if (canUnlockAreaMinId != int.MaxValue)
                        {
                            var areamodelView = CityModelView.GetLockAreaModelViewById(canUnlockAreaMinId);
                            if (areamodelView != null)
                            {
                                areamodelView.SetSelect(true);
                            }
                        }
                        else
                        {
                            MessageBoxInfo info = new MessageBoxInfo();
                            info.Contents = LangUtil.GetString("UI_Warning_Text_Recommendnull"); ;
                            Singleton<MessageBoxManager>.Instance.Show(info);
                        }

                    }

                }
            }

        }

        /// <summary>
        /// Returns the lowest id in LockAreaHashSet that is still locked, passes the validity check
        /// and passes the max-count check, or int.MaxValue if none does. The max-count check
        /// depends only on player data, so when it fails, no area qualifies.
        /// </summary>
        public static int GetCanUnlockAreaMinId(PlayerData playerdata)
        {
            int maxAreaID = int.MaxValue;
            foreach (var item in playerdata.LockAreaHashSet)
            {
                var areacan = AreaManager.IsAreaUnlocked(playerdata, item) == false && AreaManager.IsUnlockAreaVaild(playerdata, item) && AreaManager.CheckUnlockAreaMaxCount(playerdata);
                if (areacan)
                {
                    if (maxAreaID > item)
                    {
                        maxAreaID = item;
                    }
                }
            }
            return maxAreaID;
        }


        /// <summary>
        /// Gathers the building ids of every region config, skips decorations and types that fail
        /// CheckBuildingTypeIdValid, and returns the TypeId with the highest Priority, or -1.
        /// Because the comparison is strict, ties keep the first one reached and a Priority of -1
        /// or lower never wins. Each building id must appear in only one region, because
        /// Dictionary.Add throws ArgumentException on a repeated key.
        /// </summary>
        public static int GetNoBuildBuildingCfgIdByPriority(PlayerData playerData)
        {
            int returnTypeId = -1;
            int priority = -1;

            var allRegionInfo = GdsManager.Instance.GetGds<GdsRegion>().GetAllItem();

            Dictionary<int, UFramework.BuildingBasic> buildingBasicDic = new Dictionary<int, UFramework.BuildingBasic>();
            var regionCfg = allRegionInfo.Values;

            foreach (var item in regionCfg)
            {
                foreach (var buildid in item.BuildingID)
                {
                    var b = GdsManager.Instance.GetGds<GdsBuildingBasic>().GetItemById(buildid);
                    buildingBasicDic.Add(buildid, b);
                }
            }

            foreach (var buildingBasic in buildingBasicDic.Values)
            {
                if (buildingBasic.Decoration != 0)
                {
                    continue;
                }
                bool hasBuilding = playerData.BuildingDic.Values.Any(buildingInfo => buildingInfo.TypeId == buildingBasic.TypeId);

                bool typeIdValid = BuildingManager.CheckBuildingTypeIdValid(playerData, buildingBasic.TypeId);
                if (!typeIdValid)
                {
                    continue;
                }
                if (priority < buildingBasic.Priority)
                {
                    priority = buildingBasic.Priority;
                    returnTypeId = buildingBasic.TypeId;
                }
            }


            return returnTypeId;

        }
        /// <summary>
        /// Candidates are buildings that are not upgrading, are not decorations, and pass the
        /// next-level and prerequisite checks. Of those at the lowest level, the highest Priority
        /// wins, with the first one winning a tie. Example: levels 5, 3, 3, 4 in dictionary order
        /// add 5, 3, 3 and skip 4. Filtering to level 3 keeps the two level-3 buildings.
        /// </summary>
        public static BuildingInfo GetNeedUpdateBuildingUidByPriority(PlayerData playerData)
        {
            //条件，没有升级中的，最小等级满足下一等级的建筑
            int minNeerUpLevel = int.MaxValue;
            int priority = -1;
            List<BuildingInfo> selectUidList = new List<BuildingInfo>();
            foreach (var buildingInfo in playerData.BuildingDic.Values)
            {
                if (buildingInfo.IsUpgrade)
                {
                    continue;
                }
                int nextLevel = buildingInfo.Level + 1;

                bool checkMaxLevel = BuildingManager.CheckMaxLevel(buildingInfo.TypeId, nextLevel);
                if (!checkMaxLevel) continue;
                //是否满级

                bool frontBuilding = BuildingManager.CheckFrontBuilding(playerData, buildingInfo.TypeId, nextLevel);
                //是否拥有前置建筑
                if (!frontBuilding) continue;

                var ba = GdsManager.Instance.GetGds<GdsBuildingBasic>().GetItemById(buildingInfo.TypeId);   //通过TypeId获取建筑信息  
                if (ba.Decoration != 0)
                {
                    continue;
                }
                //满足条件
                if (minNeerUpLevel >= buildingInfo.Level)
                {
                    minNeerUpLevel = buildingInfo.Level;
                    selectUidList.Add(buildingInfo);
                }

            }
            //取出最小等级中优先级最高的
            List<BuildingInfo> selectUidListNew = new List<BuildingInfo>();
            //再次条件额外筛选 防止少加问题
            foreach (var uid in selectUidList)
            {
                // The first pass can add buildings before a lower level turns up, like the level 5
                // in the example above; this pass drops them.
                if (uid.Level <= minNeerUpLevel)
                {
                    selectUidListNew.Add(uid);
                }
            }
            // Returned unchanged when no candidate exists; callers test its TypeId.
            BuildingInfo needUpUId = new BuildingInfo();
            foreach (var id in selectUidListNew)
            {
                var buildingHtm = GdsManager.Instance.GetGds<GdsBuildingBasic>().GetItemById(id.TypeId);
                if (priority < buildingHtm.Priority)
                {
                    priority = buildingHtm.Priority;
                    needUpUId = id;
                }
            }
            return needUpUId;

        }

        /// <summary>
        /// Returns occupied ground divided by unlocked ground. Unlocked ground is the Width ×
        /// Height of each unlocked area from the tile map properties; int.Parse throws if a value
        /// is not an integer. Occupied ground is the model footprint of each placed building whose
        /// Unmovable is 0, plus one per road. Example: one 10×10 area, two 3×3 buildings and 7
        /// roads give 25 / 100 = 0.25. With no unlocked area, float division gives Infinity or NaN.
        /// </summary>
        public float UnlockAreaUseRate(PlayerData playerdata)
        {
            //解锁区域面积
            float unlockArea = 0f;
            foreach (int unlockAreaId in playerdata.UnlockAreaHashSet)
            {
                PropertyDict lockAreaProperties = CityTileMapData.LockAreaProperties[unlockAreaId];
                int width = int.Parse(lockAreaProperties["Width"]);
                int height = int.Parse(lockAreaProperties["Height"]);
                unlockArea += width * height;
            }
            //建筑占用面积
            float buildingArea = 0f;
            foreach (BuildingInfo roadinfo in playerdata.BuildingDic.Values)
            {
                //判断如果是车库内的建筑
                if (roadinfo.Position.X == -1 && roadinfo.Position.Z == -1)
                {
                    continue;
                }
                UFramework.BuildingBasic buildingBasic = GdsManager.Instance.GetGds<GdsBuildingBasic>().GetItemById(roadinfo.TypeId);

                if (buildingBasic != null && buildingBasic.Unmovable == 0)
                {
                    buildingArea += buildingBasic.ModelAreaX * buildingBasic.ModelAreaY;
                }
            }
            // Roads are counted from PlayerModel.PlayerData, not from the playerdata argument.
            buildingArea += PlayerModel.PlayerData.RoadInfoDic.Count;
            return buildingArea / unlockArea;
        }
        #endregion
    }
}
