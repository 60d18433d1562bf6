/*
 * Keeps the client's table of world map points keyed by tile coordinate, behind a singleton that
 * other code uses to look up, insert, overwrite and remove points. The search method scans every
 * stored point for one that matches a point type and level. It ranks the matches by squared
 * distance from the player's coordinate. It then adds a penalty to the winner, so repeated
 * searches move on to the next nearest match.
 */
using System.Collections.Generic;

using Com.Albetro.Cod.Protocol;
using UFramework;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Foundation.Common;
namespace Assets.CustomAssets.Scripts.Model.World
{
    public class ViewportData : NoObjSingleton<ViewportData> 
    {
        /// <summary>
        /// This is the single store for all points. The Points property hands out this same
        /// dictionary, so callers who edit it change the data that the search reads.
        /// </summary>
        private readonly Dictionary<TileCoordinate, WorldPoint> _points = new Dictionary<TileCoordinate, WorldPoint>();

        public Dictionary<TileCoordinate, WorldPoint> Points
        {
            get { return _points; }
        }

        /// <summary>
        /// Returns null for an unknown coordinate instead of throwing, as the dictionary indexer
        /// would.
        /// </summary>
        public WorldPoint GetPoint(TileCoordinate coord)
        {
            WorldPoint wp;
            var ret = _points.TryGetValue(coord, out wp);
            return ret ? wp : null;
        }

        public bool Has(TileCoordinate coord)
        {
            return _points.ContainsKey(coord);
        }

        /// <summary>
        /// Dictionary.Add throws if the coordinate is already stored; use ResetPointData to replace
        /// an existing entry.
        /// </summary>
        public void Add(TileCoordinate coord, WorldPoint wp)
        {
            _points.Add(coord, wp);
        }

        /// <summary>
        /// Inserts or overwrites, so a duplicate coordinate never throws here.
        /// </summary>
        public void ResetPointData(TileCoordinate coord,WorldPoint wp)
        {
            _points[coord] = wp;
        }

        /// <summary>
        /// Unlike GetPoint, a missing coordinate yields a new empty WorldPoint rather than null, so
        /// a null check cannot tell callers that nothing was removed.
        /// </summary>
        public WorldPoint RemovePointData(TileCoordinate coord)
        {
            if (_points.ContainsKey(coord))
            {
                WorldPoint wp = _points[coord];
                _points.Remove(coord);
                return wp;
            }
            return new WorldPoint();
        }

        public TileCoordinate GetPointByWorldTypeByLevel(WorldPointType type,int level)
        {
            // Callers get back (-1,-1) when no point matches, including for point types that no
            // case below handles.
            TileCoordinate point = new TileCoordinate(-1,-1);
            int searchPriority = int.MaxValue;
            // Only the four resource types set this. It is compared with the configured field's
            // ResourceType, so an oil search skips steel fields of the same level.
            ResourceType resourceType=ResourceType.None;
            if(type==WorldPointType.PointtypeResourceOil)
                resourceType=ResourceType.Oil;
            else if(type==WorldPointType.PointtypeResourceSteel)
                resourceType =ResourceType.Steel;
            else if (type == WorldPointType.PointtypeResourceCan)
                resourceType=ResourceType.Can;
            else if(type==WorldPointType.PointtypeResourceTombarthite)
                resourceType =ResourceType.Tombarthite;
            foreach (var pointData in _points)
            {
                switch (type)
                { 
                    case WorldPointType.PointtypeMonster:
                        if (pointData.Value.MonsterMsg != null)
                        {
                            EnemyField field = GdsManager.Instance.GetGds<GdsEnemyField>().GetItemById(pointData.Value.MonsterMsg.CfgId);
                            if (field != null && field.Level == level)
                            {
                                SearchPriorityMethod(ref searchPriority,ref point, pointData);
                            }
                        }
                        break;
                    case WorldPointType.PointtypeResourceOil:
                    case WorldPointType.PointtypeResourceSteel:
                    case WorldPointType.PointtypeResourceCan:
                    case WorldPointType.PointtypeResourceTombarthite:
                        // A resource field counts only when its HostUUID is also 0, so fields with
                        // a nonzero host are skipped.
                        if (pointData.Value.ResourceField != null)
                        {
                            var field = GdsManager.Instance.GetGds<GdsResourceField>().GetItemById(pointData.Value.ResourceField.CfgId);
                            if (field != null && field.Level==level && field.ResourceType==(int)resourceType && pointData.Value.HostUUID==0)
                            {
                                SearchPriorityMethod(ref searchPriority, ref point, pointData);
                            }
                        }
                        break;
                    case WorldPointType.PointtypeUser:
                        
                        if (pointData.Value.PlayerMsg != null && pointData.Value.PlayerMsg.CastleLevel == level)
                        {
                            if (level == 0)
                            {
                                SearchPriorityMethod(ref searchPriority, ref point, pointData);
                            }
                            else if (pointData.Value.PlayerMsg.CastleLevel == level)
                            {
                                SearchPriorityMethod(ref searchPriority, ref point, pointData);
                            }
                        }
                        break;
                }
            }
            // The check is needed because the (-1,-1) result may not be in the table. Adding 1000
            // makes this point lose to nearer points that have not been picked yet; for example, a
            // point at priority 25 becomes 1025 and then loses to one at 100.
            if (_points.ContainsKey(point))
            {
                _points[point].SearchPriority += 1000;
            }
            return point;
        }

        /// <summary>
        /// Keeps the running best: a lower priority wins, and on a tie the coordinate with the
        /// larger Z wins.
        /// </summary>
        private void SearchPriorityMethod(ref int searchPriority, ref TileCoordinate point, KeyValuePair<TileCoordinate, WorldPoint> pointData)
        {
            // Priority is computed once and cached on the WorldPoint, with zero meaning not yet
            // computed. The cached value is not refreshed if the player's coordinate later
            // changes. A point on the player's own tile is recomputed each time and stays 0.
            // Example: a player at (10,10) and a point at (13,14) give 9 + 16 = 25.
            if (pointData.Value.SearchPriority == 0)
            {
                pointData.Value.SearchPriority = (int)System.Math.Pow((pointData.Key.X - PlayerModel.PlayerData.Coord.X), 2) +
                                       (int)System.Math.Pow((pointData.Key.Z - PlayerModel.PlayerData.Coord.Z), 2);
            }
            if (searchPriority > pointData.Value.SearchPriority)
            {
                searchPriority = pointData.Value.SearchPriority;
                point = pointData.Key;
            }
            else if (searchPriority == pointData.Value.SearchPriority && pointData.Key.Z > point.Z)
            {
                searchPriority = pointData.Value.SearchPriority;
                point = pointData.Key;
            }
        }
    }
}
