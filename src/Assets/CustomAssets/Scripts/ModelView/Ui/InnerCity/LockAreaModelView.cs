/*
 * Models one lockable area of the inner city for the views that draw it. It holds the area's size
 * and id, the latest unlocking record for that id, a selection flag and the owning CityModelView,
 * and answers unlocked, unlocking and selectable questions by asking PlayerModel.PlayerData and
 * AreaManager. Most queries first check IsOtherCityModel, reading the Other* collections when
 * another player's city is shown and the player's own data otherwise. While enabled it subscribes
 * to area, building and move-mode events, and every handler ends in SafePostDataChangeEvent so
 * bound views redraw; OnDisable removes the same handlers.
 */
using System;
using UnityEngine;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.ModelView.Building;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.InnerCity
{
    /// <summary>
    /// 区域开发的ModelView，操作区域全部通过此对象
    /// </summary>
    public class LockAreaModelView : ModelViewBase
    {
        /// <summary>
        /// 选中解锁区域
        /// </summary>
        public static Action<long,bool> SetSelectAction;

        /// <summary>
        /// 一个解锁区域被选中后触发此事件
        /// </summary>
        public static Action<LockAreaModelView> OnSelectAction;

        /// <summary>
        /// 解锁资源点状态回调
        /// </summary>
        public static Action<int> LockAreaChangeAction;

        /// <summary>
        /// 区域宽度
        /// </summary>
        public int Width;

        /// <summary>
        /// 区域高度
        /// </summary>
        public int Height;

        /// <summary>
        /// 区域Id
        /// </summary>
        public int AreaId;

        /// <summary>
        /// 解锁区域信息
        /// </summary>
        private UnlockingAreaInfo _unlockingAreaInfo;

        /// <summary>
        /// 是否是选中状态
        /// </summary>
        private bool _select;

        /// <summary>
        /// 该资源点所在城市的城市ModelView
        /// </summary>
        private CityModelView _cityModelView;

        /// <summary>
        /// 解锁资源点的开始时间
        /// </summary>
        public long StartTime
        {
            get { return _unlockingAreaInfo.StartTime; }
        }

        /// <summary>
        /// 解锁资源点的结束时间
        /// </summary>
        public long EndTime
        {
            get { return _unlockingAreaInfo.EndTime; }
        }

        /// <summary>
        /// 是否已解锁
        /// </summary>
        public bool IsUnlocked
        {
            get
            {
                // When another player's city is shown, membership comes from OtherUnlockAreaInfo
                // instead of the player's own UnlockAreaHashSet.
                if (PlayerModel.PlayerData.IsOtherCityModel)
                {
                    return PlayerModel.PlayerData.OtherUnlockAreaInfo.Contains(AreaId);
                }
                return PlayerModel.PlayerData.UnlockAreaHashSet.Contains(AreaId);
            }
        }

        /// <summary>
        /// 是否正在解锁中
        /// </summary>
        public bool IsUnlocking
        {
            get
            {
                // Same city switch as IsUnlocked, but tested against the dictionaries of areas
                // being unlocked, keyed by area id.
                if (PlayerModel.PlayerData.IsOtherCityModel)
                {
                    return PlayerModel.PlayerData.OtherUnlockingAreaDic.ContainsKey(AreaId);
                }
                return PlayerModel.PlayerData.UnlockingAreaDic.ContainsKey(AreaId);
            }
        }

        /// <summary>
        /// 是否被选中
        /// </summary>
        public bool Select
        {
            get { return _select; }
            set
            {
                // Assigning the current value returns here, so neither the event nor the data
                // change fires for a non-change.
                if (_select == value) return;
                _select = value;
                // Deselecting only refreshes the bound view; OnSelectAction is raised only when
                // the area becomes selected.
                if (_select)
                    Utility.SafePostEvent(OnSelectAction, this);
                SafePostDataChangeEvent();
            }
        }

        /// <summary>
        /// 是否可以解锁
        /// 只用于解锁解锁区域，由于解锁需要看其坐标，所以只能用于解锁，不适用于其他操作
        /// </summary>
        public bool CanUnLock
        {
            get
            {
                if (PlayerModel.PlayerData.IsOtherCityModel)
                {
                    // For another player's city the whole decision is delegated to
                    // PlayerData.CheckOtherAreaCanUnLock.
                    return PlayerModel.PlayerData.CheckOtherAreaCanUnLock(AreaId);
                }

                // Negating the OR means all three must hold: the area is not yet unlocked,
                // AreaManager judges it valid, and the unlock-count limit still allows another
                // area.
                return !(AreaManager.IsAreaUnlocked(PlayerModel.PlayerData, AreaId)
                         || !AreaManager.IsUnlockAreaVaild(PlayerModel.PlayerData, AreaId)
                         || !AreaManager.CheckUnlockAreaMaxCount(PlayerModel.PlayerData));
            }
        }

        /// <summary>
        /// 是否可被选中
        /// 只用于可选中的资源点的控制
        /// </summary>
        public bool CanSelect
        {
            get
            {
                if (PlayerModel.PlayerData.IsOtherCityModel)
                {
                    return !PlayerModel.PlayerData.OtherUnlockAreaInfo.Contains(AreaId);
                }
                // Selectable simply means not unlocked; AreaManager decides in the own city, and
                // OtherUnlockAreaInfo decides otherwise.
                return !AreaManager.IsAreaUnlocked(PlayerModel.PlayerData, AreaId);
            }
        }

        /// <summary>
        /// 解锁资源点的条件
        /// 0.可解锁，1.前置条件不足，2.已超出最大解锁区域数量
        /// </summary>
        public int LockCondition
        {
            get
            {
                // Checks run in order, so an area that is both invalid and over the count limit
                // reports 1, not 2. Unlike CanUnLock, this ignores IsOtherCityModel and whether
                // the area is already unlocked.
                if (!AreaManager.IsUnlockAreaVaild(PlayerModel.PlayerData, AreaId))
                {
                    return 1;
                }
                if (!AreaManager.CheckUnlockAreaMaxCount(PlayerModel.PlayerData))
                {
                    return 2;
                }
                return 0;
            }
        }

        /// <summary>
        /// 城市
        /// </summary>
        public CityModelView CityModelView
        {
            get { return _cityModelView; }
        }

        /// <summary>
        /// 获取当前状态下，解锁资源点的条件
        /// </summary>
        public void GetUnlockCondition(out int typeId, out int level)
        {
            typeId = -1;
            level = -1;
            // The result depends only on PlayerData, not on AreaId, so all areas report the same
            // type id and level at a given moment.
            PlayerModel.PlayerData.GetAreaCountCondition(out typeId, out level);
        }

        /// <summary>
        /// 初始化区域大小
        /// </summary>
        public void SetAreaSize(int w, int h, int areaId)
        {
            Width = w;
            Height = h;
            AreaId = areaId;
            // Posting after all three fields are set lets views read a consistent size and id.
            SafePostDataChangeEvent();
        }

        /// <summary>
        /// 设置Data，主要是解锁中的信息的设置和改变
        /// </summary>
        /// <param name="unlockingAreaInfo"></param>
        public void SetData(UnlockingAreaInfo unlockingAreaInfo)
        {
            // This first post happens even for records about other areas, because every enabled
            // LockAreaModelView receives every unlocking event.
            SafePostDataChangeEvent();
            // Records for other areas stop here and leave _unlockingAreaInfo unchanged.
            if (unlockingAreaInfo.UnlockAreaId != AreaId)
            {
                return;
            }
            _unlockingAreaInfo = unlockingAreaInfo;
            SafePostDataChangeEvent();
            // Listeners get the id only after the record is stored and the bound views are
            // notified.
            Utility.SafePostEvent(LockAreaChangeAction, unlockingAreaInfo.UnlockAreaId);
        }

        /// <summary>
        /// 当解锁完成（加速或者界面完成解锁）
        /// </summary>
        /// <param name="areaId"></param>
        public void OnUnlockedAction(int areaId)
        {
            // The areaId argument is not compared with AreaId, so every enabled area refreshes
            // when any area finishes; the unlocked state itself is read from PlayerData on demand.
            SafePostDataChangeEvent();
        }

        /// <summary>
        /// 设置是否被选择
        /// </summary>
        public void SetSelect(bool select)
        {
            Select = select;
        }

        /// <summary>
        /// 设置城市ModelView
        /// </summary>
        /// <param name="cityModelView"></param>
        public void SetCityModelView(CityModelView cityModelView)
        {
            _cityModelView = cityModelView;
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            // Begin, finish, speed-up and server push events all route to SetData, which filters
            // by AreaId.
            EventHelper.AreaUnlockingBeginAction += SetData;
            EventHelper.AreaUnlockingFinishAction += SetData;
            EventHelper.AreaUnlockingSpeedUpAction += SetData;
            EventHelper.AreaUnlockedAction += OnUnlockedAction;
            PlayerData.AreaInfoPushUpdateAction += SetData;
            // Building events and leaving move mode only trigger a redraw, so derived properties
            // such as CanUnLock and LockCondition are read again.
            EventHelper.BuildingFinishBuildAction += OnBuildingInfoChange;
            EventHelper.BuildingFinishUpgradeAction += OnBuildingInfoChange;
            EventHelper.BuildingInfoPushUpdateAction += OnBuildingInfoChange;
            BuildingBaseModelView.LeaveMovingMode += OnLeaveMovingModel;
        }

        protected override void OnDisable()
        {
            // Each handler added in OnEnable is removed here; static events would otherwise keep
            // calling this instance after it is disabled.
            base.OnDisable();
            EventHelper.AreaUnlockingBeginAction -= SetData;
            EventHelper.AreaUnlockingFinishAction -= SetData;
            EventHelper.AreaUnlockingSpeedUpAction -= SetData;
            EventHelper.AreaUnlockedAction -= OnUnlockedAction;
            PlayerData.AreaInfoPushUpdateAction -= SetData;
            EventHelper.BuildingFinishBuildAction -= OnBuildingInfoChange;
            EventHelper.BuildingFinishUpgradeAction -= OnBuildingInfoChange;
            EventHelper.BuildingInfoPushUpdateAction -= OnBuildingInfoChange;
            BuildingBaseModelView.LeaveMovingMode -= OnLeaveMovingModel;
        }

        private void OnBuildingInfoChange(BuildingInfo buildingInfo)
        {
            SafePostDataChangeEvent();
        }

        /// <summary>
        /// 当一个区域被选中后，要通知给所有资源点，看是否可以解锁
        /// </summary>
        /// <param name="lockAreaModelView"></param>
        private void OnChangeCanUnlockArea(LockAreaModelView lockAreaModelView)
        {
            SafePostDataChangeEvent();
        }

        private void OnLeaveMovingModel()
        {
            SafePostDataChangeEvent();
        }
    }
}
