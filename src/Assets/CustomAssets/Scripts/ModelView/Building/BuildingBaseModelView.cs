/*
 * Keeps one building's view state in the city scene. SetData copies a BuildingInfo record into
 * coordinates, config rows, status flags and out-building counts, and each setter that changes
 * state calls SafePostDataChangeEvent so the view redraws. Selection and move mode are shared
 * across all instances through two static slots, SelectedBuildingBaseModelView and
 * MovingBuildingBaseModelView, and changing either raises a static event that every enabled
 * instance turns into its own redraw. OnEnable subscribes to the static and EventHelper events and
 * reloads data for the current Id, and OnDisable removes the same handlers. Many handlers receive
 * records for other buildings, so they filter by Id or by grid position before applying a record.
 */
namespace Assets.CustomAssets.Scripts.ModelView.Building
{
    #region

    using Assets.CustomAssets.Scripts.Foundation.Common;
    using Assets.CustomAssets.Scripts.Foundation.ModelView;
    using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
    using Assets.CustomAssets.Scripts.Foundation.Utils;
    using Assets.CustomAssets.Scripts.Model;
    using Assets.CustomAssets.Scripts.Model.ClientSync;
    using Assets.CustomAssets.Scripts.Model.ClientSync.City;
    using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
    using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
    using Assets.CustomAssets.Scripts.Model.Player;
    using Assets.CustomAssets.Scripts.ModelView.Road;
    using Assets.CustomAssets.Scripts.ModelView.Ui.RoadConfirm;
    using Com.Albetro.Cod.Protocol;
    using Google.Protobuf.Collections;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using UFramework;
    using UnityEngine;

    #endregion

    /// <summary>
    /// 抽象建筑模型视图类
    /// 所有建筑都需要继承此类
    /// </summary>
    public class BuildingBaseModelView : ModelViewBase
    {
        #region 公有成员.

        #region 成员方法

        #region 方法

        /// <summary>
        /// 返回当前等级的等级效果(类型80)的数值
        /// </summary>
        /// <returns>效果数值</returns>
        public int GetBuildingEffectLength()
        {
            // Reads the key/value effect map from the current level config row, which SetData
            // fills in; key 80 is the only entry this method reports.
            var buildingEffects = BuildingManager.GetBuildingBasicEffectMap(GdsBuildingLevel, false);
            if (buildingEffects.Count == 0)
            {
                return 0;
            }
            var effectValue = 0;
            // Scans every entry instead of indexing by key, so a map without key 80 gives 0, the
            // same result as the empty-map return above.
            foreach (var buildingEffect in buildingEffects)
            {
                if (buildingEffect.Key == 80)//等级效果
                {
                    effectValue = buildingEffect.Value;
                }
            }
            return effectValue;
        }

        /// <summary>
        /// 当前建筑是否可以显示士兵伤兵标记
        /// </summary>
        public bool IsShowCollectMark()
        {
            // Only these five type ids can show the mark, and for them the mark appears whenever
            // the player has any army queue tied to this building's Id.
            if ((BuildingTypeId == 201 || BuildingTypeId == 202 || BuildingTypeId == 203 || BuildingTypeId == 204 || BuildingTypeId == 206))
            {
                var armyQueueInfo = PlayerModel.PlayerData.GetArmyQueueFromBuildingUid(Id);
                if (armyQueueInfo != null)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 当前建筑是否可以显示陷阱标记
        /// </summary>
        public bool IsShowCollectTrapMark()
        {
            // Type 211 is the only type that qualifies; the mark shows whenever a trap queue is
            // tied to this building's Id.
            if (BuildingTypeId == 211)
            {
                var trapQueueInfo = PlayerModel.PlayerData.GetTrapQueueFromBuildingUid(Id);
                if (trapQueueInfo != null)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 当前建筑是否可以显示城墙扣血标记
        /// </summary>
        public bool IsShowWallNeedRepairMark()
        {
            var isNeedRepair = false;
            // The null check runs before the type test, so missing wall defense data yields false
            // for every building, wall or not.
            if (PlayerModel.PlayerData.CityWallDefenseInfo == null)
            {
                return isNeedRepair;
            }
            if (BuildingTypeId == 208)
            {
                // Repair is needed when current defense is below the maximum computed for the
                // player (for example 800 of 1000), and a burning wall needs it even at full
                // defense.
                if (PlayerModel.PlayerData.CityWallDefenseInfo.DefenseVal < CityWallManager.GetCurrentMaxDefenseVal(PlayerModel.PlayerData))
                {
                    isNeedRepair = true;
                }

                if (PlayerModel.PlayerData.CityWallDefenseInfo.BurningLeftTime > 0)
                {
                    isNeedRepair = true;
                }
            }
            return isNeedRepair;
        }

        /// <summary>
        /// 设置初始数据
        /// </summary>
        /// <param name="buildingInfo">建筑物数据</param>
        public void SetData(BuildingInfo buildingInfo)
        {
            // Id is assigned first because the lookup below and the BuildingInfo property both key
            // off it.
            Id = buildingInfo.BuildingId;
            // When the player's data has no record for this Id, the incoming record is kept in
            // _clientCreate so the BuildingInfo property can still return it; when a record is
            // found, any earlier _clientCreate is left untouched.
            if (PlayerModel.PlayerData.GetBuildingInfoById(Id) == null)
            {
                _clientCreate = buildingInfo;
            }
            XCoord = buildingInfo.Position.X;
            // The grid's second axis comes from Position.Z, so YCoord holds the Z component of the
            // position.
            YCoord = buildingInfo.Position.Z;
            BuildingTypeId = buildingInfo.TypeId;
            // Config rows are looked up by type id, and by type id plus level. Level, Width,
            // Height, CanMove and the other config-driven properties read these rows, so they
            // reflect the most recent SetData.
            GdsBuildingBasic = GdsManager.Instance.GetGds<GdsBuildingBasic>().GetItemById(buildingInfo.TypeId);
            GdsBuildingLevel = GdsManager.Instance.GetGds<GdsBuildingLevel>().GetItemById(buildingInfo.TypeId,
                                                                                          buildingInfo.Level);

            IsUpgrading = buildingInfo.IsUpgrade;
            Working = buildingInfo.IsWork;
            IsPretend = buildingInfo.IsPretend;//是否为伪建筑

            // Only the wall type updates IsOnFire here; every other type keeps its previous value.
            if (BuildingTypeId == 208)//城墙
            {
                if (PlayerModel.PlayerData.CityWallDefenseInfo == null)
                {
                    IsOnFire = false;
                }
                else if (PlayerModel.PlayerData.CityWallDefenseInfo.BurningLeftTime > 0)
                {
                    IsOnFire = true;
                }
                else
                {
                    IsOnFire = false;
                }
            }

            // Only a config Tower value of exactly 1 makes the building a tower; any other value
            // clears the flag.
            if (GdsBuildingBasic.Tower == 1)
            {
                IsTower = true;
            }
            else
            {
                IsTower = false;
            }

            // The collection threshold is five minutes of output and never less than 1.
            // ValuePerHour 1200 gives 1200*5/60 = 100, while ValuePerHour 6 gives 30/60 = 0 in
            // integer division, which Math.Max raises to 1. This line and the next read through
            // the BuildingInfo property, meaning the stored record for Id or _clientCreate.
            var tempValue = BuildingInfo.BuildingResource != null ? Math.Max((BuildingInfo.BuildingResource.ValuePerHour * 5) / 60,1) : 1;
            // Without resource data CanCollectResource is false; otherwise it turns true once the
            // stored ResourceValue reaches the threshold, for example 100 or more in the
            // 1200-per-hour case.
            CanCollectResource = BuildingInfo.BuildingResource != null && BuildingInfo.BuildingResource.ResourceValue >= tempValue;

            BuildingDirection = buildingInfo.Direction;

            // ToDictionary builds a new dictionary that replaces the previous one, so
            // OutBuildingDic readers get a snapshot of this record's out-buildings. A duplicate
            // key would make ToDictionary throw.
            _outBuildingDic =
                buildingInfo.OutBuildings.ToDictionary(p => p.Key, p => p.Value);
            // The data-change event goes out first and the static BuildingInfoChangeAction second,
            // and both fire only after every field above has been updated.
            SafePostDataChangeEvent();
            Utility.SafePostEvent(BuildingInfoChangeAction, this);
        }

        /// <summary>
        /// 显示基本信息
        /// </summary>
        /// <param name="buildingInfo">建筑物数据</param>
        public void SetInitData(BuildingInfo buildingInfo)
        {
            // SetData must run before Init is set, because Init's setter selects the building and
            // Select depends on BuildingInfo being available.
            SetData(buildingInfo);

            Init = true;

            // Towers stay out of move mode. Every other building enters it, which moves all child
            // objects to layer 18 and makes this building the single moving building.
            if (!IsTower)
            {
                IsInMoveMode = true;
            }
        }

        /// <summary>
        /// 设置移动后的坐标
        /// </summary>
        /// <param name="x">移动的x</param>
        /// <param name="y">移动的y</param>
        public void SetMovingCoord(int x, int y)
        {
            // Moving coordinates hold the drag preview separately from XCoord/YCoord, so the
            // building can be put back at its start. CanPlace tests these coordinates while the
            // building is selected.
            MovingXCoord = x;
            MovingYCoord = y;
            SafePostDataChangeEvent();
        }

        /// <summary>
        /// 设置坐标
        /// </summary>
        /// <param name="x">建筑的x</param>
        /// <param name="y">建筑的y</param>
        public void SetCoord(int x, int y)
        {
            // Unlike SetMovingCoord, this method posts no change event, so a redraw needs some
            // other trigger.
            XCoord = x;
            YCoord = y;
        }

        /// <summary>
        /// 设置方向
        /// </summary>
        /// <param name="buildingDirection">建筑的方向</param>
        public void SetDirection(BuildingDirection buildingDirection)
        {
            // Goes through the BuildingDirection setter, which posts a change event only when the
            // direction actually differs.
            BuildingDirection = buildingDirection;
        }

        /// <summary>
        /// 设置是否选中
        /// </summary>
        public void SetSelect(bool select)
        {
            // Selecting through this method also snaps the moving coordinates to the current
            // position; see the Select setter.
            Select = select;
        }

        #endregion

        #endregion
        #region 成员类

        /// <summary>
        /// Raised by the SelectedBuildingBaseModelView setter with the new selection, which may be
        /// null. Every enabled instance subscribes to it in OnEnable.
        /// </summary>
        public static Action<BuildingBaseModelView> SelectedChangeEvent;

        /// <summary>
        /// The insert and remove handlers raise this on every enabled instance whatever the
        /// record's Id, while the change handler raises it only for the matching building.
        /// </summary>
        public static Action<BuildingBaseModelView> OutBuildingChangeEvent;

        /// <summary>
        /// Raised at the end of every SetData, after the per-instance data-change event.
        /// </summary>
        public static Action<BuildingBaseModelView> BuildingInfoChangeAction;

        /// <summary>
        /// Raised by the MovingBuildingBaseModelView setter with the new moving building, which may
        /// be null.
        /// </summary>
        public static Action<BuildingBaseModelView> MovingChangeEvent;

        /// <summary>
        /// Each enabled instance handles this by resetting the building passed in rather than
        /// itself, so one invocation runs PutBuildingBackToStartPos once per subscriber.
        /// </summary>
        public static Action<BuildingBaseModelView> BackToStartPosEvent;

        public static Action DestroyConfirmViewAction;

        /// <summary>
        /// Each enabled instance answers this with a redraw only.
        /// </summary>
        public static Action LeaveMovingMode;

        /// <summary>
        /// Looked up by scene name on the first enable that finds it null, and then shared by all
        /// instances.
        /// </summary>
        private static GameObject PveHomeNewView;

        public static GameObject PveCanvas;

        #endregion 成员类

        #region 成员属性

        #region 属性

        /// <summary>
        /// 建筑物数据
        /// </summary>
        public BuildingInfo BuildingInfo
        {
            // Prefers the player's current record for Id once player data is ready, and falls back
            // to _clientCreate. Returns null when neither exists, which Select, IsInMoveMode,
            // IsResourceBuilding and Electric check for.
            get
            {
                BuildingInfo buildingInfo = null;

                if (PlayerModel.IsPlayerDataReady)
                {
                    buildingInfo = PlayerModel.PlayerData.GetBuildingInfoById(Id);
                }

                if (buildingInfo == null && _clientCreate != null)
                {
                    buildingInfo = _clientCreate;
                }
                return buildingInfo;
            }
        }

        /// <summary>
        /// 建筑物UID
        /// </summary>
        public long Id { get; private set; }

        /// <summary>
        /// 建筑物的x坐标
        /// </summary>
        public int XCoord { get; private set; }

        public bool IsOutSideOfCity
        {
            get
            {
                // Only an Outside config value of exactly 1 counts as outside the city.
                return GdsBuildingBasic.Outside == 1;
            }
        }

        /// <summary>
        /// Returns zero for width 40. Otherwise it returns half the footprint along +X and -Z; for
        /// example, Width 4 and Height 6 give (2, 0, -3), using float division.
        /// </summary>
        public Vector3 CenterOffset()
        {
            if (Width == 40)
            {
                return Vector3.zero;
            }
            return new Vector3(Width / 2.0f, 0, -Height / 2.0f);
        }

        /// <summary>
        /// 建筑物的y坐标
        /// </summary>
        public int YCoord { get; private set; }

        /// <summary>
        /// 建筑物偏移后的x坐标
        /// </summary>
        public int MovingXCoord { get; private set; }

        /// <summary>
        /// 建筑物偏移后的y坐标
        /// </summary>
        public int MovingYCoord { get; private set; }

        /// <summary>
        /// 建筑物类型id
        /// </summary>
        public int BuildingTypeId { get; private set; }

        /// <summary>
        /// 建筑物等级
        /// </summary>
        public int Level
        {
            // Level comes from the config row chosen in SetData, not from the live record, so it
            // changes only after SetData runs again.
            get { return GdsBuildingLevel.Level; }
        }

        /// <summary>
        /// 建筑物的占地面积x
        /// </summary>
        public int Width
        {
            get { return GdsBuildingBasic.ModelAreaX; }
        }

        /// <summary>
        /// 建筑物的占地面积y
        /// </summary>
        public int Height
        {
            get { return GdsBuildingBasic.ModelAreaY; }
        }

        /// <summary>
        /// 建筑物的方向
        /// </summary>
        public BuildingDirection BuildingDirection
        {
            get { return _buildingDirection; }
            set
            {
                // Equal values return early, so repeated SetData calls with the same direction
                // post no extra event.
                if (_buildingDirection == value)
                {
                    return;
                }
                _buildingDirection = value;
                SafePostDataChangeEvent();
            }
        }

        /// <summary>
        /// 建筑物的名称
        /// </summary>
        public string BuildingName
        {
            get { return LangUtil.GetString(GdsBuildingBasic.Name); }
        }

        /// <summary>
        /// 是否可以被移动
        /// </summary>
        public bool CanMove
        {
            // Only Unmovable == 0 allows moving; any nonzero value blocks it.
            get { return GdsBuildingBasic.Unmovable == 0; }
        }

        /// <summary>
        /// 是否是箭塔
        /// </summary>
        public bool IsTower
        {
            get { return _isTower; }
            // A plain backing field with no change event; SetData sets it from config.
            set { _isTower = value; }
        }

        /// <summary>
        /// 是否允许摆放
        /// </summary>
        public bool CanPlace
        {
            get
            {
                // Buildings outside the city always report as placeable. Otherwise CityMap is
                // asked, using the visited city's data when IsOtherCityModel is set. While
                // selected it tests the drag-preview MovingXCoord/MovingYCoord, and when not
                // selected the stored XCoord/YCoord, passing the building's own type and Id.
                if (IsOutSideOfCity)
                {
                    return true;
                }
                if (PlayerModel.PlayerData.IsOtherCityModel)
                {
                    return Select ? CityMap.CanPlace(PlayerModel.PlayerData.OtherCityPlayerData, MovingXCoord, MovingYCoord, GdsBuildingBasic.TypeId, BuildingInfo.BuildingId) : CityMap.CanPlace(PlayerModel.PlayerData.OtherCityPlayerData, XCoord, YCoord, GdsBuildingBasic.TypeId, BuildingInfo.BuildingId);
                }
                return Select ? CityMap.CanPlace(PlayerModel.PlayerData, MovingXCoord, MovingYCoord, GdsBuildingBasic.TypeId, BuildingInfo.BuildingId) : CityMap.CanPlace(PlayerModel.PlayerData, XCoord, YCoord, GdsBuildingBasic.TypeId, BuildingInfo.BuildingId);
            }
        }

        /// <summary>
        /// 是否有建筑初始化完毕
        /// </summary>
        public static bool HasSomeBuildingInit { get; private set; }

        /// <summary>
        /// 是否初始化完毕
        /// </summary>
        public bool Init
        {
            get { return _init; }
            set
            {
                if (_init == value)
                {
                    return;
                }
                // The static flag copies whichever instance changed Init last, so one building
                // clearing Init clears the flag even if another is still initializing.
                HasSomeBuildingInit = _init = value;
                if (_init)
                {
                    // Entering Init selects this building and disables UI. Leaving it re-enables
                    // UI but does not deselect.
                    Select = _init;

                    //禁用操作
                    Utility.SafePostEvent(EventHelper.DisableUIAction);
                }
                else
                {
                    //启用操作
                    Utility.SafePostEvent(EventHelper.EnableUIAction);
                }
                SafePostDataChangeEvent();
            }
        }

        /// <summary>
        /// 当前建筑物是否被选中
        /// </summary>
        public bool Select
        {
            get
            {
                // A missing record counts as unselected, and a client-created building outside the
                // city also reads as unselected even when it holds the static slot.
                if (BuildingInfo == null)
                {
                    return false;
                }

                if (BuildingInfo.ClientCreate && IsOutSideOfCity)
                {
                    return false;
                }

                return SelectedBuildingBaseModelView == this;
            }
            set
            {
                // Selecting always resets the moving coordinates to the current position, even
                // when the building is already selected, because this runs before the equality
                // check.
                if (value)
                {
                    SetMovingCoord(XCoord, YCoord);
                }
                if (value == Select)
                {
                    return;
                }
                // Assigning true replaces any previous selection through the static setter.
                // Deselecting clears the slot only when this instance holds it, because the early
                // return above catches the other case.
                SelectedBuildingBaseModelView = value ? this : null;
            }
        }

        /// <summary>
        /// 当前建筑物是否是运动状态
        /// </summary>
        public bool IsInMoveMode
        {
            get
            {
                if (BuildingInfo == null)
                {
                    return false;
                }
                return MovingBuildingBaseModelView == this;
            }
            set
            {
                // Layer changes run on every assignment, before the equality check, and reach all
                // children including inactive ones. True puts them on layer 18; false puts them on
                // layer 0 and also deselects the building.
                if (value)
                {
                    foreach (var item in GetComponentsInChildren<Transform>(true))
                    {
                        item.gameObject.layer = 18;
                    }
                }
                else
                {
                    foreach (var item in GetComponentsInChildren<Transform>(true))
                    {
                        item.gameObject.layer = 0;
                    }
                    SetSelect(false);
                }
                if (value == IsInMoveMode)
                {
                    return;
                }


                // Like selection, the static slot holds at most one moving building, and assigning
                // false clears it only if this instance holds it.
                MovingBuildingBaseModelView = value ? this : null;
            }
        }

        /// <summary>
        /// 是否为伪建筑
        /// </summary>
        public bool IsPretend { get; set; }

        public bool ResFull { get; set; }

        /// <summary>
        /// 是否在燃烧
        /// </summary>
        public bool IsOnFire
        {
            get { return _isOnFire; }
            set
            {
                // Unlike the other flags, this setter posts a change event on every assignment,
                // even when the value is unchanged.
                _isOnFire = value;
                SafePostDataChangeEvent();
            }
        }

        /// <summary>
        /// 当前选中的的建筑模型
        /// </summary>
        public static BuildingBaseModelView SelectedBuildingBaseModelView
        {
            get { return _selectedBuildingBaseModelView; }
            set
            {
                // The event fires only on a real change and carries the new value; subscribers
                // compare it with themselves to learn whether they gained or lost the selection.
                if (_selectedBuildingBaseModelView == value)
                {
                    return;
                }
                _selectedBuildingBaseModelView = value;
                Utility.SafePostEvent(SelectedChangeEvent, _selectedBuildingBaseModelView);
            }
        }
        
        public static BuildingBaseModelView MovingBuildingBaseModelView
        {
            get { return _movingBuildingBaseModelView; }
            set
            {
                // Same change-only rule as the selection slot; the event's argument is the new
                // moving building or null.
                if (_movingBuildingBaseModelView == value)
                {
                    return;
                }
                _movingBuildingBaseModelView = value;
                Utility.SafePostEvent(MovingChangeEvent, _movingBuildingBaseModelView);
            }
        }

        /// <summary>
        /// 是否有建筑物正在被拖动
        /// </summary>
        public static bool HasSomeBuildingIsDraging { get; private set; }

        /// <summary>
        /// 是否处于被拖动状态
        /// </summary>
        public bool IsDrag
        {
            get { return _isDrag; }
            set
            {
                if (_isDrag == value)
                {
                    return;
                }
                // The static flag copies the last instance whose drag state changed.
                HasSomeBuildingIsDraging = _isDrag = value;
                SafePostDataChangeEvent();
            }
        }

        /// <summary>
        /// 是否正在升级
        /// </summary>
        public bool IsUpgrading
        {
            get { return _isUpgrading; }
            set
            {
                if (_isUpgrading == value)
                {
                    return;
                }
                _isUpgrading = value;
                SafePostDataChangeEvent();
            }
        }

        /// <summary>
        /// 是否正在生产
        /// </summary>
        public bool Working
        {
            get { return _isWorking; }
            set
            {
                if (_isWorking == value)
                {
                    return;
                }
                _isWorking = value;
                SafePostDataChangeEvent();
            }
        }

        /// <summary>
        /// 建筑产出数据
        /// </summary>
        public BuildingResourceOutputMsg BuildingResourceOutputMsg
        {
            get { return BuildingInfo.BuildingResource; }
        }

        /// <summary>
        /// 建筑物数据
        /// </summary>
        public BuildingInfo CurrentBuildingInfo
        {
            get { return BuildingInfo; }
        }

        public List<TileCoordinate> Neighors
        {
            // BuildingManager recomputes the neighbours from the current record on every read.
            get { return BuildingManager.GetBuildingNeighbors(BuildingInfo); }
        }

        /// <summary>
        /// 是否是资源建筑
        /// </summary>
        public bool IsResourceBuilding
        {
            // A building without resource output data is not a resource building.
            get { return BuildingInfo == null || BuildingInfo.BuildingResource == null ? false : BuildingInfo.BuildingResource.ValuePerHour > 0; }
        }

        /// <summary>
        /// 是否是码头建筑
        /// </summary>
        public bool IsHarbourBuilding
        {
            get { return BuildingTypeId == 407; }
        }

        /// <summary>
        /// 是否是城市大厅
        /// </summary>
        public bool IsHonourBuilding
        {
            get { return BuildingTypeId == 405; }
        }

        /// <summary>
        /// 是否能够收取资源
        /// </summary>
        public bool CanCollectResource
        {
            get { return _canCollectResource; }
            set
            {
                if (_canCollectResource == value)
                {
                    return;
                }
                _canCollectResource = value;
                SafePostDataChangeEvent();
            }
        }

        public CityModelView CityModelView
        {
            get
            {
                // Found with FindObjectOfType on first use and cached per instance; while no such
                // object exists, the search repeats on each access.
                return _cityModelView ??
                       (_cityModelView = FindObjectOfType<CityModelView>());
            }
        }

        public RoadRootModelView RoadRootModelView
        {
            get
            {
                return _roadRootModelView ??
                       (_roadRootModelView = FindObjectOfType<RoadRootModelView>());
            }
        }

        /// <summary>
        /// 开始建造时间
        /// </summary>
        public long StartTime
        {
            get { return BuildingInfo.StartTime; }
        }

        /// <summary>
        /// 建造完成时间
        /// </summary>
        public long EndTime
        {
            get { return BuildingInfo.EndTime; }
        }

        /// <summary>
        /// 建筑物升级需要的时间
        /// </summary>
        public long TotalTime
        {
            get { return BuildingInfo.TotalTime; }
        }

        /// <summary>
        /// 是否有电
        /// </summary>
        public bool Electric
        {
            // A missing record is reported as unpowered.
            get { return BuildingInfo == null ? false : BuildingInfo.Power; }
        }

        public bool IsClientCreate
        {
            get { return BuildingInfo.ClientCreate; }
        }

        /// <summary>
        /// 是否有电源供应
        /// </summary>
        public bool WithElectricSource
        {
            get
            {
                // Evaluated against the visited city's data when viewing another city, and against
                // the player's own data otherwise.
                if (PlayerModel.PlayerData.IsOtherCityModel)
                {
                    return BuildingManager.WithElectricSource(BuildingInfo, PlayerModel.PlayerData.OtherCityPlayerData);
                }
                return BuildingManager.WithElectricSource(BuildingInfo, PlayerModel.PlayerData);
            }
        }

        /// <summary>
        /// 电厂会影响这个建筑电力消耗的类型
        /// </summary>
        public bool PowerOff
        {
            // Only a config value of exactly 1 sets this flag.
            get { return GdsBuildingBasic.PowerOff == 1; }
        }

        public Dictionary<int, int> OutBuildingDic
        {
            get { return _outBuildingDic; }
        }

        /// <summary>
        /// 是否是装饰建筑
        /// </summary>
        public bool IsDecoration
        {
            // Any nonzero Decoration config value marks a decoration.
            get { return GdsBuildingBasic.Decoration != 0; }
        }

        /// <summary>
        /// 是否有建筑在等待摆放
        /// </summary>
        public static bool HasSomeBuildingWaitToPlace { get; private set; }

        /// <summary>
        /// 是否正在等待摆放
        /// </summary>
        public bool WaitToPlace
        {
            get { return _waitToPlace; }
            set
            {
                if (_waitToPlace == value)
                {
                    return;
                }
                // The static flag copies the last change. Entering the waiting state selects the
                // building, while leaving it does not deselect.
                HasSomeBuildingWaitToPlace = _waitToPlace = value;
                if (value)
                {
                    Select = value;
                }
                SafePostDataChangeEvent();
            }
        }

        /// <summary>
        /// 该装饰建筑是否被拿起来
        /// </summary>
        public bool IsDecortionPickUp
        {
            get { return _isDecorationPickUp; }
            set
            {
                if (_isDecorationPickUp == value)
                {
                    return;
                }
                _isDecorationPickUp = value;
                SafePostDataChangeEvent();
            }
        }

        public bool CanUpdate
        {
            get
            {
                if (PlayerModel.PlayerData.IsOtherCityModel)
                {
                    // Asks about the next level (at level 5 it checks level 6). Both
                    // BuildingManager checks must pass, and the visited city's data is used when
                    // IsOtherCityModel is set.
                    return BuildingManager.CheckMaxLevel(BuildingTypeId, Level + 1) &&
                           BuildingManager.CheckFrontBuilding(PlayerModel.PlayerData.OtherCityPlayerData, BuildingTypeId, Level + 1);
                }
                return BuildingManager.CheckMaxLevel(BuildingTypeId, Level + 1) &&
                    BuildingManager.CheckFrontBuilding(PlayerModel.PlayerData, BuildingTypeId, Level + 1);
            }
        }

        /// <summary>
        /// 是否是医院建筑
        /// </summary>
        public bool IsHospital
        {
            get { return BuildingTypeId == 206; }
        }

        /// <summary>
        /// 是否是联盟仓库建筑
        /// </summary>
        public bool IsAllianceBuilding
        {
            get { return BuildingTypeId == 106; }
        }

        /// <summary>
        /// 是否是战役建筑
        /// </summary>
        public bool IsCampaignBuilding
        {
            get { return BuildingTypeId == 401; }
        }

        public bool IsMercenaryBuilding
        {
            get { return BuildingTypeId == 105; }
        }

        /// <summary>
        /// 是否是科技建筑
        /// </summary>
        public bool IsScience
        {
            get { return BuildingTypeId == 403; }
        }

        /// <summary>
        /// 是否是城墙
        /// </summary>
        public bool IsWall
        {
            get { return BuildingTypeId == 208; }
        }

        public MapField<int, int> IncidenceEffect
        {
            // Returns the record's map itself.
            get { return BuildingInfo.IncidenceEffect; }
        }

        public RoadConfirmModelView RoadConfirmModelView
        {
            get
            {
                if (_roadConfirmModelView != null)
                {
                    return _roadConfirmModelView;
                }
                return null;
            }
            set { _roadConfirmModelView = value; }
        }

        #endregion 属性

        #endregion 成员属性

        #endregion

        #region 成员变量

        #region 变量

        private bool _init;

        private bool _isDrag;

        private bool _waitToPlace;

        private bool _isDecorationPickUp;

        private bool _isTower;

        /// <summary>
        /// Static backing for the single selection shared by all instances. It is written only
        /// through SelectedBuildingBaseModelView, so the change event fires.
        /// </summary>
        private static BuildingBaseModelView _selectedBuildingBaseModelView;

        /// <summary>
        /// Static backing for the single moving building, written only through
        /// MovingBuildingBaseModelView.
        /// </summary>
        private static BuildingBaseModelView _movingBuildingBaseModelView;

        private bool _isUpgrading;

        private bool _isWorking;

        private bool _canCollectResource;

        private BuildingDirection _buildingDirection;

        /// <summary>
        /// Starts empty, so OutBuildingDic has a value before the first SetData.
        /// </summary>
        private Dictionary<int, int> _outBuildingDic = new Dictionary<int, int>();

        private RoadConfirmModelView _roadConfirmModelView;

        private bool _isOnFire;

        //服务器开始未返回消息之前暂存数据，暂定先创建，发送消息，返回，再创建
        public BuildingInfo _clientCreate = null;

        /// <summary>
        /// Set by SetData and read by Level, Width, Height, BuildingName, CanMove, IsDecoration and
        /// the other config flags, so those properties are only meaningful after the first SetData.
        /// </summary>
        public BuildingBasic GdsBuildingBasic;

        public BuildingLevel GdsBuildingLevel;

        private CityModelView _cityModelView;

        private RoadRootModelView _roadRootModelView;

        #endregion 变量

        #endregion 成员变量

        #region 保护方法

        /// <summary>
        /// 初始化操作
        /// </summary>
        protected override void OnEnable()
        {
            // Handlers are attached before the data reload below, so the events raised by SetData
            // here are already heard by this instance and by other enabled buildings.
            base.OnEnable();
            //选中改变
            SelectedChangeEvent += OnSelectChangeEvent;
            MovingChangeEvent += OnMovingChangeEvent;
            BackToStartPosEvent += PutBuildingBackToStartPos;
            LeaveMovingMode += OnLeaveMovingModel;

            EventHelper.BuildingBeginBuildAction += OnBuildingBeginBuildAction;
            EventHelper.BuildingFinishBuildAction += OnBuildingFinishBuildAction;
            EventHelper.BuildingBeginUpgradeAction += OnBuildingBeginUpgradeAction;
            EventHelper.BuildingFinishUpgradeAction += OnBuildingFinishUpgradeAction;
            EventHelper.BuildingFinishMoveAction += OnBuildingFinishMoveAction;
            EventHelper.BuildingSpeedUpAction += OnBuildingSpeedUpAction;

            EventHelper.OutBuildingInsetAction += OnOutBuildingInsetAction;
            EventHelper.OutBuildingRemoveAction += OnOutBuildingRemoveAction;
            EventHelper.OutBuildingChangeAction += OnOutBuildingChangeAction;

            EventHelper.DecorationBuildingPlaceAction += OnDecorationBuildingPlaceAction;
            EventHelper.DecorationBuildingPickupAction += OnDecorationBuildingPickupAction;

            EventHelper.BuildingResourceRecAction += OnBuildingResourceRecAction;
            EventHelper.BuildingInfoPushUpdateAction += OnBuildingInfoPushUpdateAction;
            EventHelper.InitBuildingListAction += OnBuildingListUpdateAction;
            EventHelper.BuildingWorkingAction += OnBuildingWorkingAction;
            EventHelper.BuildingWorkingEndAction += OnBuildingWorkingEndAction;

            EventHelper.HospitalChangeQueAction += OnBuildingInfoChanged;
            EventHelper.OnCityWallDefenseInfoUpdate += OnCityWallInfoUpdate;
            EventHelper.UpdataPlayerBuffAction += OnPlayerBuffUpdate;

            EventHelper.OnCityCameraHelpAction += OnCityCameraChangeEvent;
            // Loads the record for the current Id from the visited city's map in other-city mode,
            // or from the player's own map otherwise. Nothing is loaded when that map has no
            // non-null entry for Id.
            if (PlayerModel.PlayerData.IsOtherCityModel)
            {
                if (PlayerModel.PlayerData.OtherBuildingInfo.ContainsKey(Id) && PlayerModel.PlayerData.OtherBuildingInfo[Id] != null)
                {
                    SetData(PlayerModel.PlayerData.OtherBuildingInfo[Id]);
                }
            }
            else if (PlayerModel.PlayerData.BuildingDic.ContainsKey(Id) && PlayerModel.PlayerData.BuildingDic[Id] != null)
            {
                SetData(PlayerModel.PlayerData.BuildingDic[Id]);
            }

            // Scene lookups run only while the static references are null, so the first enabled
            // building to find them caches them for the rest.
            if (PveHomeNewView == null)
            {
                PveHomeNewView = UnityEngine.GameObject.Find("PveHomeNewView");
            }

            if (PveCanvas == null)
            {
                PveCanvas = UnityEngine.GameObject.Find("PveCanvas");
            }
        }

        /// <summary>
        /// 注销事件监听
        /// </summary>
        protected override void OnDisable()
        {
            // Removes the same set of handlers added in OnEnable, so a disabled building stops
            // reacting and re-enabling does not attach duplicates.
            base.OnDisable();
            SelectedChangeEvent -= OnSelectChangeEvent;
            MovingChangeEvent -= OnMovingChangeEvent;
            BackToStartPosEvent -= PutBuildingBackToStartPos;
            LeaveMovingMode -= OnLeaveMovingModel;

            EventHelper.BuildingBeginBuildAction -= OnBuildingBeginBuildAction;
            EventHelper.BuildingFinishBuildAction -= OnBuildingFinishBuildAction;
            EventHelper.BuildingBeginUpgradeAction -= OnBuildingBeginUpgradeAction;
            EventHelper.BuildingFinishUpgradeAction -= OnBuildingFinishUpgradeAction;
            EventHelper.BuildingFinishMoveAction -= OnBuildingFinishMoveAction;
            EventHelper.BuildingSpeedUpAction -= OnBuildingSpeedUpAction;

            EventHelper.OutBuildingInsetAction -= OnOutBuildingInsetAction;
            EventHelper.OutBuildingRemoveAction -= OnOutBuildingRemoveAction;
            EventHelper.OutBuildingChangeAction -= OnOutBuildingChangeAction;

            EventHelper.DecorationBuildingPlaceAction -= OnDecorationBuildingPlaceAction;
            EventHelper.DecorationBuildingPickupAction -= OnDecorationBuildingPickupAction;

            EventHelper.BuildingResourceRecAction -= OnBuildingResourceRecAction;
            EventHelper.BuildingInfoPushUpdateAction -= OnBuildingInfoPushUpdateAction;
            EventHelper.InitBuildingListAction -= OnBuildingListUpdateAction;
            EventHelper.BuildingWorkingAction -= OnBuildingWorkingAction;
            EventHelper.BuildingWorkingEndAction -= OnBuildingWorkingEndAction;
            EventHelper.HospitalChangeQueAction -= OnBuildingInfoChanged;
            EventHelper.OnCityWallDefenseInfoUpdate -= OnCityWallInfoUpdate;

            EventHelper.UpdataPlayerBuffAction -= OnPlayerBuffUpdate;

            EventHelper.OnCityCameraHelpAction -= OnCityCameraChangeEvent;
        }

        #endregion 保护方法

        #region 私有方法

        /// <summary>
        /// 放下装饰建筑
        /// </summary>
        private void OnDecorationBuildingPlaceAction(BuildingInfo buildingInfo)
        {
            // Decoration events reach every building, so only the one with the matching Id reacts.
            if (buildingInfo.BuildingId != Id)
            {
                return;
            }
            // Clearing WaitToPlace before SetData drops the static HasSomeBuildingWaitToPlace flag
            // as soon as the placement arrives.
            IsDecortionPickUp = false;
            WaitToPlace = false;
            SetData(buildingInfo);
        }

        /// <summary>
        /// 拿起装饰建筑
        /// </summary>
        private void OnDecorationBuildingPickupAction(BuildingInfo buildingInfo)
        {
            if (buildingInfo.BuildingId != Id)
            {
                return;
            }
            // Marks the building as picked up and refreshes its data before handing this view to
            // CityModelView for packaging.
            IsDecortionPickUp = true;
            SetData(buildingInfo);
            CityModelView.PackageDecorationBuilding(this);
        }

        /// <summary>
        /// 当前选中的建筑物改变
        /// </summary>
        private void OnSelectChangeEvent(BuildingBaseModelView buildingBaseModelView)
        {
            // Every instance redraws on any selection change, since losing the selection changes
            // its look as much as gaining it.
            SafePostDataChangeEvent();
        }

        private void OnMovingChangeEvent(BuildingBaseModelView buildingBaseModelView)
        {
            SafePostDataChangeEvent();
        }

        /// <summary>
        /// 相机角度改变
        /// </summary>
        private void OnCityCameraChangeEvent(bool flag)
        {
            SafePostDataChangeEvent();
        }

        /// <summary>
        /// 将建筑物放回原来的位置
        /// </summary>
        private void PutBuildingBackToStartPos(BuildingBaseModelView buildingBaseModelView)
        {
            // Acts on the building passed in. It snaps its preview back to its stored position,
            // leaves move mode (which resets child layers to 0 and deselects), and then deselects
            // again through SetSelect.
            buildingBaseModelView.SetMovingCoord(buildingBaseModelView.XCoord, buildingBaseModelView.YCoord);
            buildingBaseModelView.IsInMoveMode = false;
            buildingBaseModelView.SetSelect(false);
        }

        /// <summary>
        /// 开始建造建筑物
        /// </summary>
        private void OnBuildingBeginBuildAction(BuildingInfo buildingInfo)
        {
            // Matched by grid position rather than Id, so the view at that spot accepts the record
            // even when its own Id differs.
            if (buildingInfo.Position.X != XCoord || buildingInfo.Position.Z != YCoord)
            {
                return;
            }
            // When the Ids differ and this view is in the temporary dictionary, it is registered
            // under its current (old) Id and the whole temporary dictionary is emptied.
            // Dictionary.Add throws if that key already exists.
            if (buildingInfo.BuildingId != Id && CityModelView.TempBuildingBaseModelViewDic.ContainsValue(this))
            {
                CityModelView.CityBuildingBaseModelViewDic.Add(Id, this);
                CityModelView.TempBuildingBaseModelViewDic.Clear();
            }
            // Init = false posts EnableUIAction. The record is then stored in _clientCreate and
            // applied, which replaces this view's Id with the record's BuildingId.
            Init = false;
            _clientCreate = buildingInfo;

            SetData(buildingInfo);
            CityModelView.RemoveBuildingBaseModelViewByCoord(this);
        }

        /// <summary>
        /// 完成建造建筑物
        /// </summary>
        private void OnBuildingFinishBuildAction(BuildingInfo buildingInfo)
        {
            // Uses the same position match and temporary-dictionary handover as the begin-build
            // handler, but keeps Init and _clientCreate as they are.
            if (buildingInfo.Position.X != XCoord || buildingInfo.Position.Z != YCoord)
            {
                return;
            }
            if (buildingInfo.BuildingId != Id && CityModelView.TempBuildingBaseModelViewDic.ContainsValue(this))
            {
                CityModelView.CityBuildingBaseModelViewDic.Add(Id, this);
                CityModelView.TempBuildingBaseModelViewDic.Clear();
            }
            SetData(buildingInfo);
            CityModelView.RemoveBuildingBaseModelViewByCoord(this);
            // Started by name so it can be stopped by name. The particle event fires one second
            // later with whatever BuildingInfo holds at that time.
            StartCoroutine("DelayShowUpgradeParticle");
        }

        /// <summary>
        /// 建筑物开始升级
        /// </summary>
        private void OnBuildingBeginUpgradeAction(BuildingInfo buildingInfo)
        {
            // Like most server handlers below, this delegates to ResetData, which redraws every
            // building and reloads only the matching one.
            ResetData(buildingInfo);
        }

        /// <summary>
        /// 建筑升级完成
        /// </summary>
        private void OnBuildingFinishUpgradeAction(BuildingInfo buildingInfo)
        {
            // ResetData runs before the Id filter, so every building redraws, but only the
            // matching one plays a sound and shows particles.
            ResetData(buildingInfo);
            if (buildingInfo.BuildingId != Id)
            {
                return;
            }
            EDebug.Log("BuildingBaseModelView > OnBuildingFinishBuildAction: " + buildingInfo.TypeId);
            // Type 101 plays an ambient upgrade sound; every other type plays the default level-up
            // effect.
            if (buildingInfo.TypeId == 101)
            {
                EDebug.Log("BuildingBaseModelView > OnBuildingFinishBuildAction: BuildingType.CommandCenter");
                AudioUtil.PlayAmbientEffect(AudioNameEnum.Ambient_CommanderCenter_Upgrade.ToString());
            }
            else
            {
                AudioUtil.PlayEffect(AudioNameEnum.World_Default_NormalBuildingLvup.ToString());
            }
            StartCoroutine("DelayShowUpgradeParticle");
        }

        private IEnumerator DelayShowUpgradeParticle()
        {
            // Waits one real-scaled second before raising the particle event.
            yield return new WaitForSeconds(1);
            Utility.SafePostEvent(EventHelper.ShowBuildingUpgradeParticle, BuildingInfo);
            // Stopping by name also ends any other DelayShowUpgradeParticle coroutine running on
            // this component, such as one started by a second finish event.
            StopCoroutine("DelayShowUpgradeParticle");
        }

        /// <summary>
        /// 完成移动
        /// </summary>
        private void OnBuildingFinishMoveAction(BuildingInfo buildingInfo)
        {
            ResetData(buildingInfo);
        }

        /// <summary>
        /// 加速
        /// </summary>
        private void OnBuildingSpeedUpAction(BuildingInfo buildingInfo)
        {
            ResetData(buildingInfo);
        }


        private void OnOutBuildingInsetAction(BuildingInfo buildingInfo)
        {
            // ResetData filters SetData by Id, but the OutBuildingChangeEvent below fires on every
            // enabled building whatever the record.
            ResetData(buildingInfo);
            Utility.SafePostEvent(OutBuildingChangeEvent, this);
        }


        private void OnOutBuildingChangeAction(BuildingInfo buildingInfo)
        {
            // Unlike the insert and remove handlers, this one filters by Id before both the reload
            // and the event.
            if (buildingInfo.BuildingId != Id)
            {
                return;
            }
            SetData(buildingInfo);
            Utility.SafePostEvent(OutBuildingChangeEvent, this);
        }


        private void OnOutBuildingRemoveAction(BuildingInfo buildingInfo)
        {
            // Same flow as the insert handler: every building raises OutBuildingChangeEvent, and
            // only the matching one reloads.
            ResetData(buildingInfo);
            Utility.SafePostEvent(OutBuildingChangeEvent, this);
        }

        private void OnBuildingResourceRecAction(BuildingInfo buildingInfo)
        {
            ResetData(buildingInfo);
        }

        /// <summary>
        /// 修改建筑状态为生产中
        /// </summary>
        private void OnBuildingWorkingAction(BuildingInfo buildingInfo)
        {
            ResetData(buildingInfo);
        }

        /// <summary>
        /// 修改建筑状态为不生产
        /// </summary>
        private void OnBuildingWorkingEndAction(BuildingInfo buildingInfo)
        {
            ResetData(buildingInfo);
        }

        private void OnBuildingInfoPushUpdateAction(BuildingInfo buildingInfo)
        {
            // Every building redraws first. A matching Id applies the record and stops. Otherwise
            // the record is considered only if it sits at this building's grid position and is not
            // picked up, which lets the view at that spot adopt the record's Id, as in the build
            // handlers.
            SafePostDataChangeEvent();
            if (Id == buildingInfo.BuildingId)
            {
                SetData(buildingInfo);
                return;
            }
            if (buildingInfo.Position.X != XCoord || buildingInfo.Position.Z != YCoord)
            {
                return;
            }
            if (buildingInfo.IsPickup)
            {
                return;
            }
            if (buildingInfo.BuildingId != Id && CityModelView.TempBuildingBaseModelViewDic.ContainsValue(this))
            {
                CityModelView.CityBuildingBaseModelViewDic.Add(Id, this);
                CityModelView.TempBuildingBaseModelViewDic.Clear();
            }
            SetData(buildingInfo);
            CityModelView.RemoveBuildingBaseModelViewByCoord(this);
        }

        /// <summary>
        /// 登录时重置建筑物
        /// </summary>
        /// <param name="infos">建筑物集合</param>
        private void OnBuildingListUpdateAction(Dictionary<long, BuildingInfo> infos = null)
        {
            // Null input does nothing. Otherwise every record goes through the push handler, so
            // each building picks out its own by Id or position, and an empty map changes nothing.
            if (infos != null)
            {
                foreach (var item in infos.Values)
                {
                    OnBuildingInfoPushUpdateAction(item);
                }
            }
        }

        /// <summary>
        /// 重设数据
        /// </summary>
        private void ResetData(BuildingInfo buildingInfo)
        {
            // Every subscriber redraws, but only the building whose Id matches reloads its data.
            SafePostDataChangeEvent();
            if (buildingInfo.BuildingId != Id)
            {
                return;
            }
            SetData(buildingInfo);
        }

        /// <summary>
        /// 建筑可能受影响，需要刷新界面
        /// </summary>
        /// <param name="buildingUid">建筑物UID</param>
        private void OnBuildingInfoChanged(long buildingUid)
        {
            // Queue changes name the affected building by UID; other buildings ignore them.
            if (buildingUid != Id)
            {
                return;
            }
            SafePostDataChangeEvent();
        }
        /// <summary>
        /// 城墙信息改变
        /// </summary>
        private void OnCityWallInfoUpdate()
        {
            // Only the wall type reacts. IsOnFire posts its own change event on every assignment,
            // so the call at the end adds a second redraw.
            if (BuildingTypeId != 208)
            {
                return;
            }

            if (PlayerModel.PlayerData.CityWallDefenseInfo.BurningLeftTime > 0)
            {
                IsOnFire = true;
            }
            else
            {
                IsOnFire = false;
            }
            SafePostDataChangeEvent();
        }

        /// <summary>
        /// 离开移动模式
        /// </summary>
        private void OnLeaveMovingModel()
        {
            SafePostDataChangeEvent();
        }

        private void OnPlayerBuffUpdate()
        {
            // Reads from the player's own data by Id. When no record exists nothing happens, not
            // even a redraw; otherwise ResetData redraws and reapplies the record.
            var buildingInfo = PlayerModel.PlayerData.GetBuildingInfoById(Id);
            if (buildingInfo == null)
            {
                return;
            }
            ResetData(buildingInfo);
        }

        #endregion 私有方法
    }
}
