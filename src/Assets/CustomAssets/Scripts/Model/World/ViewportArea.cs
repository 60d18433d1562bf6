/*
 * Keeps the client's world-map points in the shared ViewportData store in step with server pushes,
 * and tracks the tile rectangle around a center tile. Init must run first, since it assigns the
 * store and the corner coordinates the other methods use. Push handlers add, merge, mark for
 * deletion or mark as dying, and raise _needCheckDataFlag. LateUpdate then fires
 * ViewportDataChanged at most once per call when a stored point is marked deleted, dirty, or dying
 * and movable. User and alliance-building points also fill their neighbouring tiles with tagged
 * copies, which are removed together with the main point.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.Gds;
using System;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;

namespace Assets.CustomAssets.Scripts.Model.World
{
    public class ViewportArea
    {
        /// <summary>
        /// Full width and depth in tiles; SetCenter uses half of each, 30 and 26, on either side of
        /// the center.
        /// </summary>
        public const int XRange = 60;
        public const int ZRange = 52;

        public Action ViewportDataChanged;
        /// <summary>
        /// Raised for each tile dropped from the store, and also for deleted tiles the store never
        /// held, so listeners can clear per-tile caches.
        /// </summary>
        public static Action<TileCoordinate> OnDeleteCacheTilePoint;

        public TileCoordinate LeftTop;
        public TileCoordinate RightBottom;
        public TileCoordinate Center;

        private ViewportData _data;
        /// <summary>
        /// Set by SetReconnect and consumed by the next AddData call, whether or not that push
        /// carries points.
        /// </summary>
        private bool _isReconect = false;

        /// <summary>
        /// Raised by every change to the store and cleared by LateUpdate, so its scan runs only
        /// after something changed.
        /// </summary>
        private bool _needCheckDataFlag = false;

        public void Init()
        {
            _data = NoObjSingleton<ViewportData>.Instance;
            Center = new TileCoordinate();
            LeftTop = new TileCoordinate();
            RightBottom = new TileCoordinate();
        }

        public void SetCenter(TileCoordinate center)
        {
            Center = center;
            // Contains treats the corners as inclusive, giving 61 by 53 tiles. Example: center
            // (100, 200) gives LeftTop (70, 174) and RightBottom (130, 226).
            LeftTop.X = Center.X - 30;
            LeftTop.Z = Center.Z - 26;

            RightBottom.X = Center.X + 30;
            RightBottom.Z = Center.Z + 26;
        }

        public void AddData(PushViewportAdd viewportData)
        {
            EDebug.Log("viewportData AddData=" + viewportData.Point.ToString());
            _needCheckDataFlag = true;
            // The first non-empty push after a reconnect replaces everything stored.
            if (_isReconect && viewportData.Point.Count > 0)
            {
                EDebug.Log("Reconect clear world data");
                ClearAllPoint();
            }
            foreach (var point in viewportData.Point)
            {
                // Only reconnect batches mark new points dirty; otherwise they start with IsDirty
                // false.
                point.IsDirty = _isReconect;
                // A coordinate already stored is merged into the existing point rather than
                // replaced.
                if (!_data.Has(point.Coord))
                {                    
                    _data.Add(point.Coord, point);
                    //用户类型
                    if (
                        point.Type == WorldPointType.PointtypeUser//用户
                        || point.Type == WorldPointType.PointtypeAlliancebuildingCenter// 联盟占领点
                        || point.Type == WorldPointType.PointtypeAlliancebuildingDepot// 联盟仓库
                        || point.Type == WorldPointType.PointtypeAlliancebuildingResource// 联盟资源点
                    )
                    {
                        AddFunBuildPoint(point);
                        // The player's own city is remembered so MoveCityTilePointData can
                        // relocate it later.
                        if (point.Type == WorldPointType.PointtypeUser
                        && WorldMapHelper.IsSelf(point))
                        {
                            PlayerData.SelfWorldPointData = point;
                        }
                    }
                }
                else
                {
                    UpdateSamePointData(point);
                }
            }
            _isReconect = false;
        }

        public void MoveCityTilePointData(TileCoordinate movePoint)
        {
            _needCheckDataFlag = true;
            // The old city tile and its neighbours go first, firing OnDeleteCacheTilePoint for
            // each, while the self position still points at them.
            RemoveSelfPointData();
           
            var selfPoint = PlayerData.SelfWorldPointData;
            //新的点数据生成

            _data.ResetPointData(movePoint, selfPoint);
            selfPoint.Coord = movePoint;
            selfPoint.IsDirty = true;
            PlayerData.SelfWorldPointData = selfPoint;
            
            // Forced mode replaces whatever already occupies the new neighbour tiles.
            AddFunBuildPoint(selfPoint, true);
            //界面数据刷新
            PlayerModel.PlayerData.SetSelfPoint(movePoint);
            PlayerData.ViewportPoint = movePoint;

            // Both events fire immediately here instead of waiting for LateUpdate.
            Utility.SafePostEvent(ViewportDataChanged);
            Utility.SafePostEvent(EventHelper.SelfCityPositionChanged);
        }

        public void RemoveAllianceBuildingData(TileCoordinate tp, bool removeNeighBoursToo = true)
        {
            // A tile the store does not hold is left alone and raises no event.
            if (!_data.Has(tp))
            {
                return;
            }
            if (removeNeighBoursToo) RemovePlayerNeighBours(tp);
            _data.RemovePointData(tp);
            FunUtil.SafePostEvent<TileCoordinate>(OnDeleteCacheTilePoint, tp);
        }

        public void UpdateData(PushViewportUpdate viewportData)
        {
            _needCheckDataFlag = true;
            foreach (var point in viewportData.Point)
            {
                EDebug.Log("PushViewportUpdate point:" + point);
                var tp = new TileCoordinate(point.Coord);
                // Updates only change stored points; unknown coordinates are logged and skipped,
                // never added.
                if (!_data.Has(tp))
                {
                    EDebug.Log("UPDATE POINT : NOT existed:" + tp);
                    continue;
                }
                UpdateSamePointData(point);
            }
        }

        private void UpdateSamePointData(WorldPoint worldPoint)
        {
            var tile = new TileCoordinate(worldPoint.Coord);
            WorldPoint basePointData = _data.GetPoint(tile);
            //如果更新数据不再是用户或者联盟建筑类型 那么需要删除临近的数据点 因为用户类型的话临近点也存在东西 不能删除
            if (basePointData.Type != worldPoint.Type && basePointData.IsBuildType())
            {
                // A building point that turns into another type loses its neighbour tiles; one
                // that keeps its type keeps them.
                RemovePlayerNeighBours(tile);
            }

            if (
                basePointData.Type == WorldPointType.PointtypeWorldboss
                && basePointData.WorldBoss != null
                && worldPoint.WorldBoss != null
                && basePointData.WorldBoss.ConfigId == worldPoint.WorldBoss.ConfigId
            )
            {
                // Damage is the drop in HP for the same boss config, e.g. 1000 to 850 reports 150;
                // a rise gives a negative value.
                int hitDamage = basePointData.WorldBoss.CurrentHP - worldPoint.WorldBoss.CurrentHP;
                FunUtil.SafePostEvent<TileCoordinate, int, int>(EventHelper.OnWorldBossHpChange, tile, basePointData.WorldBoss.ConfigId, hitDamage);
            }

            // Fields are copied onto the stored instance; Coord, IsDeath and MarkDel keep their
            // stored values.
            basePointData.HostUUID = worldPoint.HostUUID;
            basePointData.Type = worldPoint.Type;
            basePointData.PlayerMsg = worldPoint.PlayerMsg;
            basePointData.MonsterMsg = worldPoint.MonsterMsg;
            basePointData.ResourceField = worldPoint.ResourceField;
            basePointData.AllianceBuilding = worldPoint.AllianceBuilding;
            basePointData.WorldBoss = worldPoint.WorldBoss;
            basePointData.IsDirty = true;
            // Only user points get neighbour tiles re-added, and AddFunBuildPoint skips tiles
            // already filled.
            if (worldPoint.Type == WorldPointType.PointtypeUser)
            {
                AddFunBuildPoint(basePointData);
            }
        }

        public void DeleteData(PushViewportDel data)
        {
            EDebug.Log("PushViewportDel  data----------------------------------");
            _needCheckDataFlag = true;
            foreach (var _coord in data.Coord)
            {
                var tile = new TileCoordinate(_coord);
                WorldPoint basePointData = _data.GetPoint(tile);
                // A dying point that CanMoveDeathPoint rejects is left in place and not marked.
                if (basePointData != null && basePointData.IsDeath)
                {
                    if (!basePointData.CanMoveDeathPoint())
                    {
                        continue;
                    }
                }
                if (basePointData != null)
                {
                    // The point is only marked and LateUpdate signals listeners, while a
                    // building's neighbour tiles are removed right away.
                    basePointData.MarkDel = true;
                    if (basePointData.IsBuildType())
                    {
                        RemovePlayerNeighBours(tile);
                    }
                }
                else
                {
                    EDebug.Log("DeleteData : NOT existed viewportArea data:" + tile);
                    // Listeners still hear about a tile the store never held so their caches can
                    // drop it.
                    FunUtil.SafePostEvent<TileCoordinate>(OnDeleteCacheTilePoint, tile);
                }
            }
        }

        [Obsolete]
        public void FillWithData(ResViewport viewportData)
        {
            // Treats the response as a full snapshot; ToDictionary throws if two points share a
            // coordinate.
            _needCheckDataFlag = true;
            //处理 不存在的 移除数据
            var dictPoints = viewportData.Point.ToDictionary(
                 point => { return new TileCoordinate(point.Coord); });

            foreach (var item in _data.Points)
            {
                // Stored points absent from the snapshot are marked for deletion.
                if (!dictPoints.ContainsKey(item.Key))
                {
                    item.Value.MarkDel = true;
                }
            }

            //遍历返回数据
            foreach (var point in viewportData.Point)
            {
                //丰富数据
                TileCoordinate tile = new TileCoordinate(point.Coord);
                WorldPoint basePointData = _data.GetPoint(tile);
                if (basePointData != null)
                {
                    //需要更新的数据
                    basePointData.HostUUID = point.HostUUID;
                    // Unlike UpdateSamePointData, the stored Type is kept.
                    basePointData.PlayerMsg = point.PlayerMsg;
                    basePointData.MonsterMsg = point.MonsterMsg;
                    basePointData.ResourceField = point.ResourceField;
                    basePointData.AllianceBuilding = point.AllianceBuilding;
                    basePointData.WorldBoss = point.WorldBoss;
                    basePointData.IsDirty = true;
                    continue;
                }

                _data.Add(tile, point);

                if (point.Type == WorldPointType.PointtypeUser)
                {
                    AddFunBuildPoint(point);
                }
            }
         }

        private void AddFunBuildPoint(WorldPoint basePointData, bool ForceRemoveCache = false)
        {
            // Neighbour i, counted from 0, gets the tag UserFun(i+1); Enum.Parse throws if
            // WorldCastleFunType has no such member.
            List<TileCoordinate> neigbhours = WorldMapHelper.GetNeighbours(basePointData.Coord);

            for (int i = 0; i < neigbhours.Count; i++)
            {
                int index = i + 1;
                WorldCastleFunType castType = (WorldCastleFunType)System.Enum.Parse(typeof(WorldCastleFunType), "UserFun" + index);
                var item = neigbhours[i];

                //发生移城清掉已有的数据
                if (ForceRemoveCache && _data.Has(item))
                {
                    // Without force an occupied tile is left as is; with force its point is
                    // removed and replaced.
                    _data.RemovePointData(item);
                }
                else if(_data.Has(item))
                {
                    continue;
                }


                // Each neighbour gets its own WorldPoint built from the main point, differing in
                // its fun type and force flag.
                WorldPoint NewbasePointData = new WorldPoint(basePointData);
                NewbasePointData.CastleFunType = castType;
                NewbasePointData.ForceRemoveCache = ForceRemoveCache;
                _data.Add(item, NewbasePointData);
            }
        }

        public void RemoveSelfPointData()
        {
            _needCheckDataFlag = true;
            // Reads the recorded self position, so this must run before that position is updated.
            var removeCoord = PlayerModel.PlayerData.GetSelfWorldPoint();
            if (_data.Has(removeCoord))
            {
                RemovePlayerPointData(removeCoord);
            }
        }

        private void RemovePlayerPointData(TileCoordinate removeCoord)
        {
            if(!_data.Has(removeCoord))
            {
                return;
            }
            //需要被 删掉 临近点数据
            RemovePlayerNeighBours(removeCoord);
            _data.RemovePointData(removeCoord);
            FunUtil.SafePostEvent<TileCoordinate>(OnDeleteCacheTilePoint, removeCoord);
           
        }

        private void RemovePlayerNeighBours(TileCoordinate removeCoord)
        {
            List<TileCoordinate> neigbhours = WorldMapHelper.GetNeighbours(removeCoord);

            for (int i = 0; i < neigbhours.Count; i++)
            {
                TileCoordinate item = neigbhours[i];
                // The event fires for every neighbour coordinate, stored or not.
                if (_data.Has(item)) _data.RemovePointData(item);
                FunUtil.SafePostEvent<TileCoordinate>(OnDeleteCacheTilePoint, item);
            }
        }

        private int GetTileUid(TileCoordinate coord)
        {
            // Pads X and Z to four digits and parses the joined text: X 12, Z 345 gives
            // "00120345", read as 120345.
            string ret = string.Format("{0:D4}{1:D4}", coord.X, coord.Z);
            return int.Parse(ret);
        }

        public bool Contains(TileCoordinate p)
        {
            return p.X >= LeftTop.X && p.X <= RightBottom.X && p.Z >= LeftTop.Z && p.Z <= RightBottom.Z;
        }

        public void LateUpdate()
        {
            // Clearing the flag before the scan lets a change made by an event handler set it
            // again for the next call.
            if (_data == null || !_needCheckDataFlag) return;
            _needCheckDataFlag = false;
            foreach (var pairs in _data.Points)
            {
                // Stops at the first point needing a refresh, so one call raises at most one
                // event; marked points are not removed here.
                if (pairs.Value.MarkDel)
                {
                    Utility.SafePostEvent(ViewportDataChanged);
                    break;
                }
                if (pairs.Value.IsDirty)
                {
                    Utility.SafePostEvent(ViewportDataChanged);
                    break;
                }
                if (pairs.Value.IsDeath && pairs.Value.CanMoveDeathPoint())
                {
                    Utility.SafePostEvent(ViewportDataChanged);
                    break;
                }
            }
        }

        /// <summary>
        /// Finds the stored monster of the given level nearest the player's city by squared world
        /// distance. Skips points marked for deletion, and returns false with coord (0, 0) when
        /// none qualifies.
        /// </summary>
        public bool GetNearestMonster(int monsterLevel, out TileCoordinate coord)
        {
            bool found = false;
            float min = float.MaxValue;
            var cityPos = WorldMapHelper.GetPositionByCoord(PlayerModel.PlayerData.Coord);
            coord = new TileCoordinate(0,0);
            GdsEnemyField gdsEnemyField = GdsManager.Instance.GetGds<GdsEnemyField>();
            foreach (var pairs in _data.Points)
            {
                var data = pairs.Value;
                if (data.MarkDel) continue;
                if (data.Type != WorldPointType.PointtypeMonster) continue;
                if (gdsEnemyField.GetItemById(data.MonsterMsg.CfgId).Level != monsterLevel) continue;
                var pos = WorldMapHelper.GetPositionByCoord(data.Coord);
                var d = (pos - cityPos).sqrMagnitude;
                if (d < min)
                {
                    coord = data.Coord;
                    min = d;
                    found = true;
                }
            }
            return found;
        }

        public void ClearAllPoint()
        {
            if(_data == null)
            {
                return;
            }
            // Before Init there is no store to clear; clearing drops neighbour tiles too but fires
            // no OnDeleteCacheTilePoint events.
            _data.Points.Clear();
            _needCheckDataFlag = true;
            EDebug.Log(" ------------ClearAllPoint----");
        }

        public void SetReconnect(bool isReconnect)
        {
            _needCheckDataFlag = true;
            // Only a later AddData with at least one point acts on this, clearing the store first.
            _isReconect = isReconnect;
        }

        public void UpdateDeathData(PushWorldEntityRemove data)
        {
            EDebug.Log("@@@@@@@@@@@@@@@@@@@@@@@@@@@@@@ PushWorldEntityRemove  data--------");
            _needCheckDataFlag = true;
            //消亡
            WorldPoint basePointData = _data.GetPoint(data.Coord); 
            // Removal pushes for coordinates not stored are ignored.
            if (basePointData != null)
            {          
                // Death keeps the point as dying with DeathRemoveTime 2000 ms past the player's
                // UpdateTime; any other removal type just marks it for deletion.
                if (data.RemoveType == (int)WorldEntityRemoveType.WorldEntityRemoveTypeDeath)
                {
                    basePointData.IsDeath = true;
                    basePointData.DeathRemoveTime = PlayerModel.PlayerData.UpdateTime + 2000L;//2秒后死亡消失
                    Utility.SafePostEvent<TileCoordinate>(EventHelper.OnWorldPointDeathChange, data.Coord);
                }
                else
                {
                    basePointData.MarkDel = true;
                }
            }
        }

    }
}
