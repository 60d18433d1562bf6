/*
 * Client-side copy of one player's synced state, kept as a partial PlayerData with many
 * collections declared here for other parts of the class to fill. The machine list is taken whole
 * from the login list and later patched one machine at a time from pushed MachineInfo messages,
 * with an event posted for each component that changes. The achievement list is adopted on the
 * first UpdateAchievementInfos call and merged by Id on later calls, and its entries are joined
 * with config tables from GdsManager for class filtering, sorting and counts of claimable rewards.
 * IsUpgrade compares a pushed machine against the stored one, so it has to run before
 * UpdateMachineInfo stores that push.
 */
using System;
using System.Collections.Generic;
using Com.Albetro.Cod.Protocol;
using UFramework;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Google.Protobuf.Collections;
using Google.Protobuf;
using Assets.CustomAssets.Scripts.Model.Gds;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas
{
    public partial class PlayerData
    {

        private ResStrongestLordHistoryRankInfo _stageRankInfo = null;
        //成就部分

        public RepeatedField<AchievementInfo> AchievementInfos { get; private set; }


        //装备部分 GeneralEquipmentInfo
        public readonly Dictionary<long, GeneralEquipmentInfo> _generalEquipmentDic = new Dictionary<long, GeneralEquipmentInfo>();
        public readonly Dictionary<int, EquipmentDressDesign> _generalEquipmentDressPlanDic = new Dictionary<int, EquipmentDressDesign>();
        public long _giveHeroSimulateId = 0;
        private AllianceInfo _allinace = null; // 我的联盟数据
        private AllianceMemberInfo _selfMemberInfo = null; // 我的联盟成员数据
        private PBAllianceGiftGiant _allianceGiftData = null; // 联盟大礼包数据

        //成就模块
        #region 成就
        private RepeatedField<AchievementMedalInfo> AchievementMedalInfos { get; set; }
        private MapField<int, int> AchievementMedalShowInfoDic { get; set; }

        public bool AchievementIsDailyReward { get; set; }

        /// <summary>
        /// Static, so every PlayerData instance shares these subscribers, including the separate
        /// instance held in _otherCityPlayerData.
        /// </summary>
        public static Action<UnlockingAreaInfo> AreaInfoPushUpdateAction;//当玩家区域信息
        public static Action OnLockAreaListChanged;//当区域列表信息发生变化的时候
        private int _currentBeingUnlockedBlock;

        //历史仓库数据 仓库只有5条 每上一条数据  就把最后一条移除
        public List<StrongestLordHistoryRankInfo> StrongestLordHistoryRankList =
            new List<StrongestLordHistoryRankInfo>();

        //联盟日志  5条
        public RepeatedField<AllianceLogInfo> AllianceLogs = new RepeatedField<AllianceLogInfo>();

        //当前委派的任务信息  委派任务的数据接口 目前只有任务完成奖励的推送用到了全部的字段信息
        private PushCommissionTaskInfo _commisionTaskInfo = null;

        public long UpdateTime;
        private int _oldLevel;
        public int VipDayLoginAdd;
        public int PlayerShopRefreshNum;
        public long PlayerShopRefreshCDTime;
        public PushPopupNotify pushPopupData = null;
        public bool LoadingCompleteFlag = false;
        public bool CancelLoadResFlag = false;
        public CumulateLoginInfo DailyLoginData = null;
        private ResPlayerInfo _playerinfo;
        private readonly Dictionary<long, ActivityInfo> _activityInfos = new Dictionary<long, ActivityInfo>();
        private readonly Dictionary<int, bool> _activityAbleItems = new Dictionary<int, bool>();
        private readonly Dictionary<long, IMessage> _dicActivities = new Dictionary<long, IMessage>();
        private RepeatedField<ResourceMsg> _wareHouseData = new RepeatedField<ResourceMsg>();
        private RepeatedField<RectInfoList> _playerSaveFormation;
        public List<Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas.SyncEventData> SyncEventDataList = new List<Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas.SyncEventData>();

        #endregion


        #region 联盟数据
        //联盟数据组
        public readonly Dictionary<long, AllianceTreasureInfo> AllianceTreasures = new Dictionary<long, AllianceTreasureInfo>();
        public readonly Dictionary<long, AllianceTreasureHelpInfo> AllianceTreasureHelps = new Dictionary<long, AllianceTreasureHelpInfo>();
        public readonly RepeatedField<AllianceTechInfo> AllianceTechs = new RepeatedField<AllianceTechInfo>();
        public readonly Dictionary<long, PBAllianceGiftCommon> AllianceGifts = new Dictionary<long, PBAllianceGiftCommon>();
        private readonly List<AllianceBuildingInfo> _gameAllianceBuildingInfos = new List<AllianceBuildingInfo>();
        private readonly HashSet<string> _buildingAble = new HashSet<string>();
        private readonly HashSet<string> _buildingEnemy = new HashSet<string>();
        #endregion
        #region 区域建筑信息
        private readonly HashSet<int> _unlockAreaHashSet = new HashSet<int>();
        private readonly Dictionary<int, UnlockingAreaInfo> _unlockingAreaDic = new Dictionary<int, UnlockingAreaInfo>();
        #endregion


        /// <summary>
        /// Each limit flag has its own position sets: an int key mapped to a set of int positions,
        /// and for roads a further set of positions to show.
        /// </summary>
        public bool IsLimitBuild = false;
        private Dictionary<int, HashSet<int>> _limitBuildPos;
        private Dictionary<int, HashSet<int>> _limitBuildShowPos;

        public bool IsLimitFormation = false;
        private HashSet<int> _limitFormationPos;

        //道路
        public bool IsLimitRoad = false;
        private Dictionary<int, HashSet<int>> _limitRoadPos;


        public bool IsFakeResource = false;
        public bool IsFakeGaCha = false;
        public bool IsFakeSoldier = false;
        public bool IsMissionShow = false;
        public bool IsFakeFreeTime = false;


        #region 军队数据


        //军队数据组
        private Dictionary<int, ArmyInfo> _armyDic = new Dictionary<int, ArmyInfo>();
        private readonly Dictionary<long, ArmyQueueInfo> _armyQueueDic = new Dictionary<long, ArmyQueueInfo>();

        #endregion


        #region 机甲数据

        //机甲数据组
        RepeatedField<MachineInfo> _machineInfos = new RepeatedField<MachineInfo>();

        /// <summary>
        ///  更新一下关于机甲信息
        /// </summary>
        public void InitMachineInfoByLoginInfo(RepeatedField<MachineInfo> list)
        {
            // A null list leaves the previous list in place, which at first is the empty
            // RepeatedField from the field initializer, so GetMachineInfos never returns null
            // through this method.
            if (list == null)
            {
                return;
            }
            // Keeps the caller's RepeatedField reference rather than a copy, so later changes
            // through either reference change the same list.
            _machineInfos = list;
        }


        /// <summary>
        /// 获取当前机器的信息
        /// </summary>
        /// <returns></returns>
        public RepeatedField<MachineInfo> GetMachineInfos()
        {
            // Returns the live list, so callers that add or remove items change the stored state
            // directly.
            return _machineInfos;
        }


        /// <summary>
        /// 订阅机甲信息的更新 
        /// </summary>
        /// <param name="machineInfo"></param>
        public void UpdateMachineInfo(MachineInfo machineInfo)
        {
            //刷新机甲的信息 目前只是处理机甲的信息
            for (int i = 0; i < _machineInfos.Count; i++)
            {
                // Only the first machine with a matching ConfigId is updated, because of the break
                // below. A push whose ConfigId matches no stored machine is dropped and never
                // added.
                if (_machineInfos[i].ConfigId == machineInfo.ConfigId)
                {
                    //保存一份原有的配件信息
                    var oldList = _machineInfos[i].Components.Clone();

                    // The pushed components must be cloned, because the next two lines store
                    // machineInfo itself and then clear its Components. Without the clone,
                    // pushList would be emptied and every old component would be kept unchanged.
                    var pushList = machineInfo.Components.Clone();

                    // The stored entry becomes the pushed message object, and its component list
                    // is then rebuilt from the old and pushed clones.
                    _machineInfos[i] = machineInfo;
                    _machineInfos[i].Components.Clear();

                    //老的配件信息
                    foreach (var old in oldList)
                    {
                        // The rebuilt list follows the order of the old components. Each old
                        // component is replaced by the pushed one with the same ConfigId, or kept
                        // if none matches. Pushed components with a new ConfigId are not added.
                        // Example: old {A lv1, B lv1} and pushed {B lv2, C lv1} give {A lv1, B
                        // lv2}, with one event for B lv2.
                        bool isOld = true;
                        foreach (var newD in pushList)
                        {
                            if (old.ConfigId == newD.ConfigId)
                            {
                                isOld = false;
                                _machineInfos[i].Components.Add(newD);
                                //发送配件数量发生变化的消息 
                                FunUtil.SafePostEvent(EventHelper.OnMachineComponentUpdateEvent, newD);
                                break;
                            }
                        }
                        if (isOld)
                        {
                            //如果是老的配件信息那么就放在里面
                            _machineInfos[i].Components.Add(old);
                        }
                    }

                    break;
                }
            }
        }



        /// <summary>
        /// 判断机甲某个配置信息是否是升级
        /// </summary>
        /// <param name="machineInfo"></param>
        /// <returns></returns>
        public bool IsUpgrade(MachineInfo machineInfo)
        {
            // A null argument counts as no upgrade.
            if (machineInfo == null)
            {
                return false;
            }
            foreach (var info in _machineInfos)
            {
                if (info.ConfigId == machineInfo.ConfigId)
                {
                    // The pushed level must be strictly higher than the stored level: stored 3 and
                    // pushed 4 gives true, while 3 and 3 gives false. After UpdateMachineInfo the
                    // stored entry is the pushed object itself, so a call made after the update
                    // always returns false for that machine.
                    if (machineInfo.Level > info.Level)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 通过ID 获取机甲的某个组配件的信息
        /// </summary>
        /// <param name="configId">配置ID</param>
        /// <returns></returns>
        public MachineInfo GetMachineByConfigId(int configId)
        {
            foreach (var item in _machineInfos)
            {
                // Null entries are skipped, and the first machine with the ConfigId wins.
                if (item != null && item.ConfigId == configId)
                {
                    return item;
                }
            }

            return null;
        }

        /// <summary>
        /// 通过ID 获取机甲某个配件的信息
        /// </summary>
        /// <param name="configId">配置ID</param>
        /// <returns></returns>
        public MachineComponentInfo GetMachineComponentByConfigId(int configId)
        {
            foreach (var item in _machineInfos)
            {
                if (item == null)
                {
                    continue;
                }
                // Searches the components of every machine, so it returns the first component with
                // this ConfigId, whichever machine it belongs to.
                foreach (var com in item.Components)
                {
                    if (com != null && com.ConfigId == configId)
                    {
                        return com;
                    }
                }
            }

            return null;
        }






        //
        //返回当天成就值
        //
        public int AchievementValue
        {
            get
            {
                // Returns 0 while the player info or its Data message is missing.
                if (_playerinfo != null && _playerinfo.Data != null)
                    return _playerinfo.Data.Achievement;
                else
                    return 0;
            }
            set
            {
                // Unlike the getter, the setter has no null check, so _playerinfo and its Data
                // must be set before this is assigned. The level is then recomputed from the
                // stored value through the achievement level table.
                _playerinfo.Data.Achievement = value;
                _achievementLv = GdsManager.Instance.GetGds<GdsAchivementLevel>().getLevelByExp(AchievementValue);
            }
        }

        //成就等级
        private int _achievementLv = 1;
        /// <summary>
        /// Starts at 1 and is recomputed only when AchievementValue is assigned, so it can lag
        /// behind an Achievement value written into _playerinfo some other way.
        /// </summary>
        public int AchievementLevel
        {
            get{ return _achievementLv; }
        }

        /// <summary>
        /// Linear search by the instance Id. It returns null when the list has not been set yet or
        /// no entry matches.
        /// </summary>
        public AchievementInfo GetAchievementInfoById(long id)
        {
            if (AchievementInfos == null)
                return null;
            for (int i = 0; i < AchievementInfos.Count; i++)
            {
                if (AchievementInfos[i].Id == id)
                {
                    return AchievementInfos[i];
                }
            }
            return null;
        }
        /// <summary>
        /// Same search as GetAchievementInfoById but by ConfigId. If several entries share a
        /// ConfigId, the first one is returned.
        /// </summary>
        public AchievementInfo GetAchievementInfoByCfgId(int id)
        {
            if (AchievementInfos == null)
                return null;
            for (int i = 0; i < AchievementInfos.Count; i++)
            {
                if (AchievementInfos[i].ConfigId == id)
                {
                    return AchievementInfos[i];
                }
            }
            return null;
        }

        /// <summary>
        /// 更新成就列表
        /// </summary>
        /// <param name="infos"></param>
        public void UpdateAchievementInfos(RepeatedField<AchievementInfo> infos)
        {
            // On the first call the passed list itself becomes AchievementInfos and no
            // AchievementUpdateAction is posted. On later calls, entries are matched by Id: known
            // ones are merged in place and unknown ones are appended.
            if (AchievementInfos == null)
            {
                AchievementInfos = infos;
            }
            else
            {
                foreach (var item in infos)
                {
                    var achievement = GetAchievementInfoById(item.Id);
                    if (achievement != null)
                    {
                        // Protobuf MergeFrom overwrites fields that hold non-default values in
                        // item and appends item's repeated fields, so a field sent with its
                        // default value does not reset the stored one.
                        achievement.MergeFrom(item);
                    }
                    else
                    {
                        AchievementInfos.Add(item);
                    }
                }
                FunUtil.SafePostEvent(EventHelper.AchievementUpdateAction);
            }
            // Runs on both the first-call path and the merge path.
            ShowAchievementMedalNew();
        }


        /// <summary>
        /// Collects the configs of achievements whose Reward is greater than 0, skipping ids that
        /// have no config. Unlike the lookup methods there is no null check, so
        /// UpdateAchievementInfos must have set the list first.
        /// </summary>
        public List<AchievementDetail> GetAchievementCfgsByClassify()
        {
            List<AchievementDetail> achievementList = new List<AchievementDetail>();
            for (int _Index = 0; _Index < AchievementInfos.Count; _Index++)
            {
                var _AchievementData = AchievementInfos[_Index];
                if (_AchievementData.Reward > 0)
                {
                    var _AchievementDetail = GdsManager.Instance.GetGds<GdsAchievementDetail>().GetItemById(_AchievementData.ConfigId);
                    if (_AchievementDetail != null)
                    {
                        achievementList.Add(_AchievementDetail);
                    }
                }
            }
            // Sorting is skipped for lists of zero or one entries.
            if (achievementList.Count > 1)
            {
                achievementList.Sort(SortAchievementByRewardTime);
            }
            return achievementList;
        }

        /// <summary>
        /// Lists every configured achievement in a class, whatever the player's own progress. For a
        /// second-level class, classId alone is the filter. For a first-level class, the list is
        /// replaced by its second-level ids, so classId itself is no longer matched. Example:
        /// first-level class 2 with children {21, 22} keeps the configs whose SmallSort is 21 or
        /// 22.
        /// </summary>
        public List<AchievementDetail> GetAchievementCfgsByClassify(int classId, bool is1StClass)
        {
            List<AchievementDetail> achievementList = new List<AchievementDetail>();
            var classIdList = new List<int>();
            classIdList.Add(classId);
            if (is1StClass)
            {
                classIdList = GdsManager.Instance.GetGds< GdsAchievementClass2nd>().GetItemIdsByFirtClass(classId);
            }
            var achievementIds = GdsManager.Instance.GetGds<GdsAchievementDetail>().GetAllItem();
            foreach (var item in achievementIds)
            {
                if (!classIdList.Contains(item.Value.SmallSort))
                {
                    continue;
                }
                achievementList.Add(item.Value);
            }
            if (achievementList.Count > 1)
            {
                achievementList.Sort(SortAchievementByReward);
            }
            return achievementList;
        }
        //
        //按照某种成就分类  查找某中成就是否可以领取  如果可以领取的话 红点计数器加一
        //
        public int GetAchievementRewardNumByClassify(int classId, bool is1StClass = true, bool isAllClass = false)
        {
            int reward = 0;
            var classIdList = new List<int>();
            classIdList.Add(classId);
            is1StClass = is1StClass && !isAllClass;
            if (is1StClass)
            {
                classIdList = GdsManager.Instance.GetGds<GdsAchievementClass2nd>().GetItemIdsByFirtClass(classId);
            }
            // Has no null check, so it throws if AchievementInfos has not been set by
            // UpdateAchievementInfos.
            foreach (var item in AchievementInfos)
            {
                if (item.Reward != 1)
                {
                    continue;
                }
                var achievementCfg = GdsManager.Instance.GetGds<GdsAchievementDetail>().GetItemById(item.ConfigId);
                if (achievementCfg == null)
                {
                    continue;
                }
                if (!isAllClass && !classIdList.Contains(achievementCfg.SmallSort))
                {
                    continue;
                }
                reward++;
            }
            return reward;
        }

        #endregion


        private readonly Dictionary<long, BuildingInfo> _buildingDic = new Dictionary<long, BuildingInfo>();
        private Dictionary<long, OutBuildingInfo> _outBuildingDic = new Dictionary<long, OutBuildingInfo>();
        // 行军数据组
        private readonly Dictionary<long, PushCampaignInfo> _campaignMap = new Dictionary<long, PushCampaignInfo>();

        private readonly Dictionary<int, long> SelectAssignHeroMap = new Dictionary<int, long>();

        public List<LoginedOpenUIType> LoginedOpenUIArr = new List<LoginedOpenUIType>();




        //通讯录数据组
        private readonly Dictionary<string, FriendInfo2> _blackDict = new Dictionary<string, FriendInfo2>();
        private readonly Dictionary<long, FriendInfo1> _myFriendDict = new Dictionary<long, FriendInfo1>();

        //效果数据
        private readonly List<MapField<int, int>> EffectValueMaplist = new List<MapField<int, int>>();
        private readonly List<MapField<int, int>> EffectPercentMaplist = new List<MapField<int, int>>();
        private readonly List<MapField<int, bool>> EffectBoolMaplist = new List<MapField<int, bool>>();

        //列表使用
        public List<long> CurrentHeroList = new List<long>();

        //
        // 新手引导数据组
        //

        public PlayerGuideInfo GuideData = null;

        public PlayerHarbour HarbourInfo = null;

        //指挥官
        private Google.Protobuf.Collections.RepeatedField<ProtoHero> _heroData = new Google.Protobuf.Collections.RepeatedField<ProtoHero>();
        private Google.Protobuf.Collections.RepeatedField<ProtoHero> _CampaignHeroData = new Google.Protobuf.Collections.RepeatedField<ProtoHero>();

        private Google.Protobuf.Collections.RepeatedField<AppointHero> _appointHeroData = new Google.Protobuf.Collections.RepeatedField<AppointHero>();

        //医院组
        private Dictionary<int, ArmyInfo> _mapHospitalSoldier = new Dictionary<int, ArmyInfo>();
        private Dictionary<long, HospitalQueueInfo> _mapHospitalTreatQue = new Dictionary<long, HospitalQueueInfo>();
        private int _hospitalSoldierNum;
        private bool _hasHospitalTreatingQue;
        /// <summary>
        /// Static, so this building value is shared by all PlayerData instances rather than held
        /// per player.
        /// </summary>
        private static BuildingInfo _buildHospitalMax;
        
        private Dictionary<int, IapInfo> _iapDatas = new Dictionary<int, IapInfo>();

        private Google.Protobuf.Collections.RepeatedField<int> _needBuyVipLevelList = new Google.Protobuf.Collections.RepeatedField<int>();

        public readonly Dictionary<long, PlayerChestInfo> ChestInfos = new Dictionary<long, PlayerChestInfo>();




        //黑市信息
        public Dictionary<int, StoreItemInfo> StoreItemInfoDic = new Dictionary<int, StoreItemInfo>();



        public readonly Dictionary<int, RecruitPanelInfo> LotteryMap = new Dictionary<int, RecruitPanelInfo>();


        //月卡信息
        private Dictionary<int, MonthCardInfo> _monthCardInfos = new Dictionary<int, MonthCardInfo>();
        private Dictionary<int, RoadInfo> _roadInfoDic = new Dictionary<int, RoadInfo>();
        private RepeatedField<SatelliteInfo> _satelliteInfos = new RepeatedField<SatelliteInfo>();
        private Dictionary<long, TechnologyQueueInfo> TechQueues = new Dictionary<long, TechnologyQueueInfo>();

        private Dictionary<int, Dictionary<TileCoordinate, TechBasic>> TechBasicMap = new Dictionary<int, Dictionary<TileCoordinate, TechBasic>>();
        private Dictionary<int, int> TechMaxRow = new Dictionary<int, int>();
        private Dictionary<int, int> TechLevelDic = new Dictionary<int, int>();
        private Dictionary<long, CommonQueueInfo> _commonQueue = new Dictionary<long, CommonQueueInfo>();


        //服务器指派的玩家地块坐标
        public TileCoordinate RealPlayerTilePoint = new TileCoordinate(-1, -1);





        //坐标推送相关
        private ProtoPlayerSetting _playerSetting = new ProtoPlayerSetting();

        //当前展示的Tips
        public UFramework.SmartTips CurrentShowTips = null;
        //Tips弹窗相关
        public readonly List<UFramework.SmartTips> CurrentTipsList = new List<UFramework.SmartTips>();





        private Dictionary<int, TrapInfo> _trapDic = new Dictionary<int, TrapInfo>();
        private Dictionary<long, TrapQueueInfo> _trapQueueDic = new Dictionary<long, TrapQueueInfo>();

        //派兵列表
        public Google.Protobuf.Collections.MapField<long, int> ViewFormationMap = new Google.Protobuf.Collections.MapField<long, int>();

        /// <summary>
        /// Static, so one world point is shared across all PlayerData instances, including the one
        /// held for another city.
        /// </summary>
        public static Com.Albetro.Cod.Protocol.WorldPoint SelfWorldPointData;

        public FormationType BattleFormationType;
        public bool BattleExitFlag;
		public bool IsInitWorld;
        public WorldBossAttackParam WorldBossInfo;
        public int WorldBossFreshTime = 0;

        private Dictionary<long, WeaponPartInfo> _weaponPartsDic = new Dictionary<long, WeaponPartInfo>();
        private Dictionary<long, WeaponBuildQueue> _weaponBuildQueueDic = new Dictionary<long, WeaponBuildQueue>();

        public Google.Protobuf.Collections.RepeatedField<CollectionMarkInfo> CollectionCoordMarkList = new Google.Protobuf.Collections.RepeatedField<CollectionMarkInfo>();

        public int BuildingId = 0;





        //
        // 查看目标城市信息
        //

        private bool _isOtherCityModel = false;
        /// <summary>
        /// Together with the fields below, these mirror the player's own _buildingDic,
        /// _unlockAreaHashSet, _unlockingAreaDic, _roadInfoDic and _armyQueueDic for a watched
        /// city, so that data is kept in separate collections from the player's own.
        /// </summary>
        private ResWatchOtherCity _otherCityInfo;
        private Dictionary<long, BuildingInfo> _otherBuildingInfo = new Dictionary<long, BuildingInfo>();
        private readonly HashSet<int> _otherUnlockAreaHashSet = new HashSet<int>();
        private readonly Dictionary<int, UnlockingAreaInfo> _otherUnlockingAreaDic = new Dictionary<int, UnlockingAreaInfo>();
        private Dictionary<int, RoadInfo> _otherRoadInfoDic = new Dictionary<int, RoadInfo>();
        private Dictionary<long, ArmyQueueInfo> _otherArmyQueueDic = new Dictionary<long, ArmyQueueInfo>();
        private PlayerData _otherCityPlayerData = null;
        private string _name;
    }
}
