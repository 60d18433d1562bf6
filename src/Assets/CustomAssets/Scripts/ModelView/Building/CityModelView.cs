/*
 * Keeps process-wide registries of the inner city's placed buildings, packed decorations, locked
 * areas, temporary buildings and chests, keyed by id, and answers queries over them. Those queries
 * find the selected building, buildings within a welfare radius, the highest-level building of a
 * type, the next area to unlock and the upgrade that finishes soonest. The dictionaries are
 * static, so every instance and caller shares them; ClearDict empties them when the restart-game
 * event fires while an instance is alive. An instance also turns the world-to-city scene change
 * into a data-change event and drops decorations from the packed registry once they are placed.
 */
using System.Collections.Generic;

using UnityEngine;

using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.ModelView.Ui.InnerCity;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.ModelView.Building
{
    public class CityModelView : ModelViewBase
    {
        /// <summary>
        /// Buildings placed in the city, keyed by building uid; most queries below scan only this
        /// dictionary.
        /// </summary>
        public static readonly Dictionary<long, BuildingBaseModelView> CityBuildingBaseModelViewDic = new Dictionary<long, BuildingBaseModelView>();
        /// <summary>
        /// Decorations put away into the package; their game objects are deactivated, and an entry
        /// is removed when a placement event names its building id.
        /// </summary>
        public static readonly Dictionary<long, BuildingBaseModelView> PackageDecorationBuildingBaseModelViewDic = new Dictionary<long, BuildingBaseModelView>();
        public static readonly Dictionary<int, LockAreaModelView> LockAreaModelViewDic = new Dictionary<int, LockAreaModelView>();
        public static readonly Dictionary<long, BuildingBaseModelView> TempBuildingBaseModelViewDic = new Dictionary<long, BuildingBaseModelView>();
        public static readonly Dictionary<long, ChestModelView> ChestModelViewDic = new Dictionary<long, ChestModelView>();

        private void Awake()
        {
            // Subscribing in Awake and unsubscribing in OnDestroy keeps the clear hooked up even
            // while the object is disabled.
            EventHelper.OnRestartGame += ClearDict;
        }

        private void OnDestroy()
        {
            EventHelper.OnRestartGame -= ClearDict;
        }

        /// <summary>
        /// Only empties the five registries; the views themselves are left untouched.
        /// </summary>
        public static void ClearDict()
        {
            CityBuildingBaseModelViewDic.Clear();
            PackageDecorationBuildingBaseModelViewDic.Clear();
            LockAreaModelViewDic.Clear();
            TempBuildingBaseModelViewDic.Clear();
            ChestModelViewDic.Clear();
        }

        /// <summary>
        /// 根据坐标将BuildingModel从字典中移除，主要用于待建筑的操作
        /// 字典的Key是uid作为唯一索引。
        /// 但部分操作，如另外去升级一个仓库，而刚好坐标跟待创建的建筑
        /// 在的一样时，实际过程中多个仓库会共享一个modelview，这时反悔
        /// 取消，原来的升级仓库会被取消。
        /// </summary>
        public void RemoveBuildingBaseModelViewByCoord(BuildingBaseModelView buildingBaseModelView)
        {
            // Only the grid origin is compared, not the footprint, and the loop keeps going after
            // a match, so if several other entries share the origin only the last one enumerated
            // is removed. Example: a pending view with Id 7 at (3,5) and an entry with key 2 at
            // (3,5) leave the dictionary with key 7 mapped to the pending view and key 2 gone.
            long findId = -1;
            foreach (KeyValuePair<long, BuildingBaseModelView> kv in CityBuildingBaseModelViewDic)
            {
                if (buildingBaseModelView.XCoord == kv.Value.XCoord
                    && buildingBaseModelView.YCoord == kv.Value.YCoord
                    && kv.Key != buildingBaseModelView.Id)
                {
                    findId = kv.Key;
                }
            }

            if (findId != -1)
            {
                CityBuildingBaseModelViewDic.Remove(findId);
                // When no other entry shares the coordinates nothing changes, even if the given
                // view is not registered yet.
                CityBuildingBaseModelViewDic[buildingBaseModelView.Id] = buildingBaseModelView;
            }
        }

        /// <summary>
        /// 获得当前地图上选中的节点
        /// </summary>
        public static BuildingBaseModelView GetSelectBuilding()
        {
            // Returns the first selected view found; Dictionary enumeration order is unspecified,
            // so with several selected the one returned is not fixed.
            foreach (KeyValuePair<long, BuildingBaseModelView> kv in CityBuildingBaseModelViewDic)
            {
                if (kv.Value.Select)
                {
                    return kv.Value;
                }
            }

            return null;
        }

        /// <summary>
        /// 获得选中建筑的福利值，只判断建筑有没有相应的buff
        /// </summary>
        public static List<long> GetSelectBuildBuffNeigbor()
        {
            // Each early exit returns an empty list, never null: nothing selected, no basic
            // effects at the selected building's level, or a welfare radius that is absent or
            // zero.
            List<long> neigborList = new List<long>();
            BuildingBaseModelView selectBuildingBaseModelView = GetSelectBuilding();

            if (selectBuildingBaseModelView == null)
            {
                return neigborList;
            }

            Dictionary<int, int> attributeDic = BuildingManager.GetBuildingBasicEffectMap(selectBuildingBaseModelView.GdsBuildingLevel, false);

            if (attributeDic.Count == 0)
            {
                return neigborList;
            }

            int welfareRadius = 0;
            foreach (KeyValuePair<int, int> valuePair in attributeDic)
            {
                if (valuePair.Key == (int)BuildingAttributeType.WelfareRadiusFix)
                {
                    welfareRadius = valuePair.Value;
                    break;
                }
            }

            if (welfareRadius == 0)
            {
                return neigborList;
            }

            // The callee repeats the same checks before doing the distance scan.
            return GetBuildNeigborIdByDistance(selectBuildingBaseModelView);
        }

        /// <summary>
        /// 寻找建筑周围福利半径中的建筑Id
        /// </summary>
        public static List<long> GetBuildNeigborIdByDistance(BuildingBaseModelView buildingBaseModelView)
        {
            List<long> neigborList = new List<long>();
            // The radius always comes from the currently selected building's level, whatever view
            // is passed in; with nothing selected the result is empty.
            BuildingBaseModelView selectBuildingBaseModelView = GetSelectBuilding();

            if (selectBuildingBaseModelView == null)
            {
                return neigborList;
            }

            Dictionary<int, int> attributeDic = BuildingManager.GetBuildingBasicEffectMap(selectBuildingBaseModelView.GdsBuildingLevel, false);

            if (attributeDic.Count == 0)
            {
                return neigborList;
            }

            int welfareRadius = 0;
            foreach (KeyValuePair<int, int> valuePair in attributeDic)
            {
                if (valuePair.Key == (int)BuildingAttributeType.WelfareRadiusFix)
                {
                    welfareRadius = valuePair.Value;
                    break;
                }
            }

            if (welfareRadius == 0)
            {
                return neigborList;
            }

            // The box is the building's footprint widened by the radius on every side. Example: a
            // 2x2 building at (10,10) with radius 3 gives x and y both running from 7 to 15.
            int leftX = buildingBaseModelView.XCoord - welfareRadius;
            int leftY = buildingBaseModelView.YCoord - welfareRadius;
            int rightX = buildingBaseModelView.XCoord + welfareRadius + buildingBaseModelView.Width;
            int rightY = buildingBaseModelView.YCoord + welfareRadius + buildingBaseModelView.Height;

            foreach (KeyValuePair<long, BuildingBaseModelView> kv in CityBuildingBaseModelViewDic)
            {
                if (kv.Value.Id == buildingBaseModelView.Id)
                    continue;

                int x1 = kv.Value.XCoord;
                int y1 = kv.Value.YCoord;

                int x2 = kv.Value.XCoord + kv.Value.Width;
                int y2 = kv.Value.YCoord + kv.Value.Height;

                // A building counts when any of its four footprint corners lies strictly inside
                // the box, so a corner exactly on an edge does not count. With the box above, a
                // 1x1 building at (14,9) has corner (14,9) inside and is added; one at (15,9) has
                // corners at x 15 and 16, neither below 15, so it is left out.
                if (x1 > leftX && x1 < rightX && y1 > leftY && y1 < rightY
                    || x1 > leftX && x1 < rightX && y2 > leftY && y2 < rightY
                    || x2 > leftX && x2 < rightX && y1 > leftY && y1 < rightY
                    || x2 > leftX && x2 < rightX && y2 > leftY && y2 < rightY)
                {
                    neigborList.Add(kv.Key);
                }
            }

            return neigborList;
        }

        public static void PackageDecorationBuilding(BuildingBaseModelView buildingBaseModelView)
        {
            // The indexer overwrites any entry with the same id instead of throwing; deactivating
            // the object hides the decoration from the city.
            PackageDecorationBuildingBaseModelViewDic[buildingBaseModelView.Id] = buildingBaseModelView;

            buildingBaseModelView.gameObject.SetActive(false);
        }

        public static BuildingBaseModelView GetMaxLevelBuildingBaseModelViewByTypeId(int typeId)
        {
            // Starting at -1 lets any level of 0 or more win, and strict less-than keeps the first
            // of equal levels. Null comes back when no building of the type exists.
            int maxLevel = -1;
            BuildingBaseModelView findBuildingBaseModel = null;

            foreach (BuildingBaseModelView baseBuildingModel in CityBuildingBaseModelViewDic.Values)
            {
                if (baseBuildingModel.BuildingTypeId == typeId
                    && maxLevel < baseBuildingModel.Level)
                {
                    maxLevel = baseBuildingModel.Level;
                    findBuildingBaseModel = baseBuildingModel;
                }
            }

            if (maxLevel == -1)
            {
                return null;
            }

            return findBuildingBaseModel;
        }

        public static BuildingBaseModelView GetBuildingBaseModelViewByUId(long buildingUid)
        {
            // An unknown uid gives null rather than an exception.
            if (CityBuildingBaseModelViewDic.ContainsKey(buildingUid))
            {
                return CityBuildingBaseModelViewDic[buildingUid];
            }

            return null;
        }

        /// <summary>
        /// 根据UID获得对应的LockAreaModelView
        /// </summary>
        public static LockAreaModelView GetLockAreaModelViewById(int id)
        {
            if (LockAreaModelViewDic.ContainsKey(id))
            {
                return LockAreaModelViewDic[id];
            }

            return null;
        }

        /// <summary>
        /// 获取下块区域解锁的条件
        /// </summary>
        public static int GetNextUnlockAreaCondition()
        {
            // Only areas gated by player level are considered, and the smallest required level
            // wins. If none are level-gated, int.MaxValue is returned, and callers must treat it
            // as "no further unlock".
            int nextLockConditionLevel = int.MaxValue;

            foreach (KeyValuePair<int, LockAreaModelView> kv in LockAreaModelViewDic)
            {
                LockAreaModelView lockAreaModelView = kv.Value;
                if (lockAreaModelView.LockCondition == (int)UnlockConditionType.PlayerLevel)
                {
                    int unlockConditionType;
                    int levelCondition;
                    lockAreaModelView.GetUnlockCondition(out unlockConditionType, out levelCondition);
                    if (nextLockConditionLevel > levelCondition)
                    {
                        nextLockConditionLevel = levelCondition;
                    }
                }
            }

            return nextLockConditionLevel;
        }

        /// <summary>
        /// 获得下一个区域的LockAreaModelView
        /// </summary>
        public static LockAreaModelView GetNextUnlockAreaModelView()
        {
            // Same scan as GetNextUnlockAreaCondition, but it returns the area itself, or null; on
            // equal levels the first one enumerated is kept.
            int nextLockConditionLevel = int.MaxValue;
            LockAreaModelView nextLockAreaModelView = null;
            foreach (KeyValuePair<int, LockAreaModelView> kv in LockAreaModelViewDic)
            {
                LockAreaModelView lockAreaModelView = kv.Value;
                if (lockAreaModelView.LockCondition == (int)UnlockConditionType.PlayerLevel)
                {
                    int unlockConditionType;
                    int levelCondition;
                    lockAreaModelView.GetUnlockCondition(out unlockConditionType, out levelCondition);
                    if (nextLockConditionLevel > levelCondition)
                    {
                        nextLockConditionLevel = levelCondition;
                        nextLockAreaModelView = lockAreaModelView;
                    }
                }
            }

            return nextLockAreaModelView;
        }

        public static BuildingBaseModelView GetMinUpgradeTimeBuildingBaseModelView()
        {
            BuildingBaseModelView buildingBaseModelView = null;
            // Picks the upgrading building with the least time left, EndTime minus server time.
            // One already past its end time has a negative remainder and wins; null comes back
            // when nothing is upgrading.
            long leftTime = long.MaxValue;

            foreach (BuildingBaseModelView baseBuildingModel in CityBuildingBaseModelViewDic.Values)
            {
                if (baseBuildingModel.IsUpgrading
                    && baseBuildingModel.EndTime - Utility.GetServerTime() < leftTime)
                {
                    buildingBaseModelView = baseBuildingModel;
                    leftTime = baseBuildingModel.EndTime - Utility.GetServerTime();
                }
            }

            return buildingBaseModelView;
        }

        #region Event/Delegate

        protected void OnEnable()
        {
            EventHelper.DecorationBuildingPlaceAction += OnDecorationBuildingPlace;
            EventHelper.OnWorldSceneChangeToCityScene += WorldSceneChangeToCityScene;
        }

        protected void OnDisable()
        {
            EventHelper.DecorationBuildingPlaceAction -= OnDecorationBuildingPlace;
            EventHelper.OnWorldSceneChangeToCityScene -= WorldSceneChangeToCityScene;
        }

        private void OnDecorationBuildingPlace(BuildingInfo obj)
        {
            // Removing a missing id does nothing, so placing a decoration that was never packed is
            // harmless.
            PackageDecorationBuildingBaseModelViewDic.Remove(obj.BuildingId);
        }

        private void WorldSceneChangeToCityScene()
        {
            // Returning to the city scene only re-posts a data-change event, so views bound to
            // this model refresh.
            this.SafePostDataChangeEvent();
        }

        #endregion
    }
}
