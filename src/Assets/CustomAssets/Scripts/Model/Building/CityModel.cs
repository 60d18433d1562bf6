/*
 * Exposes a singleton view of the city that stores nothing itself but PlayerId: each property
 * reads PlayerModel.PlayerData on every access, and PlayerData.IsOtherCityModel decides whether
 * the own-city or other-player collections apply. It also fills a static table of 10x10 lock tiles
 * from the tile map's lock-area properties, keyed "X_Y". Each tile answers whether it or its
 * neighbours are locked by checking area ids against the current unlocked set. InitLockAreaParams
 * must run before tiles are queried, because LockedInternal treats any point it cannot match as
 * locked. Corner describes an edge or corner piece on a 0..39 grid with a rotation angle.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using System;
using System.Collections.Generic;
using Com.Albetro.Cod.Protocol;
using System.Linq;
using System.Security.Policy;
using Assets.CustomAssets.Scripts.Model.Player;
using UnityEngine;
using Assets.CustomAssets.Scripts.Model.ClientSync.City;
using Object = System.Object;

namespace Assets.CustomAssets.Scripts.Model.Building
{
    public class CityModel : NoObjSingleton<CityModel>
    {
        public CityModel()
        {
           
        }

        /// <summary>
        /// 拥有的建筑信息 key:uid, value:建筑
        /// </summary>
        public Dictionary<long, BuildingInfo> MyBuildingInfoDic
        {
            get
            {
                return PlayerModel.PlayerData.BuildingDic;
            }
        }

        /// <summary>
        /// 拥有的宝箱信息 key:uid, value:宝箱
        /// </summary>
        public Dictionary<long, PlayerChestInfo> ChestInfoDict
        {
            get
            {
                return PlayerModel.PlayerData.ChestInfos;
            }
        }

        /// <summary>
        /// 拥有的装饰包中待摆放的装饰建筑列表 key:uid, value:建筑
        /// </summary>
        public Dictionary<long, BuildingInfo> MyPackageDecorationBuildingDic
        {
            get
            {
                return PlayerModel.PlayerData.PackageDecorationBuildingDic;
            }
        }

        /// <summary>
        /// 已解锁的区域id
        /// </summary>
        public HashSet<int> UnlockAreaBlocklist
        {
            get
            {
                return PlayerModel.PlayerData.UnlockAreaHashSet;
            }
        }

        /// <summary>
        /// 正在解锁的区域数据
        /// </summary>
        public  Dictionary<int, UnlockingAreaInfo> UnlockingAreaDic
        {
            get
            {
                return PlayerModel.PlayerData.UnlockingAreaDic;
            }
        }

        /// <summary>
        /// 其他玩家的建筑数据
        /// </summary>
        public Dictionary<long, BuildingInfo> OtherBuildingInfoDic
        {
            get
            {
                // The Other* properties mirror the own-city ones for another player's city;
                // LockArea reads them whenever IsOtherCityModel is set.
                return PlayerModel.PlayerData.OtherBuildingInfo;
            }
        }

        /// <summary>
        ///  解锁区域数据
        /// </summary>
        public HashSet<int> OtherUnlockAreaBlocklist
        {
            get
            {
                return PlayerModel.PlayerData.OtherUnlockAreaInfo;
            }
        }

        /// <summary>
        /// 解锁区域其他玩家数据
        /// </summary>
        public Dictionary<int, UnlockingAreaInfo> OtherUnlockingAreaDic
        {
            get
            {
                return PlayerModel.PlayerData.OtherUnlockingAreaDic;
            }
        }

        /// <summary>
        /// 其他玩家的装饰信息
        /// </summary>
        public Dictionary<long, BuildingInfo> OtherPackageDecorationBuildingDic
        {
            get
            {
                return PlayerModel.PlayerData.OtherPackageDecorationBuildingDic;
            }
        }

        /// <summary>
        /// 城市的拥有者id
        /// </summary>
        public long PlayerId { get; private set; }

        /// <summary>
        /// 是否是自己的城市
        /// </summary>
        public bool IsMyCity
        {
            get
            {
                return !PlayerModel.PlayerData.IsOtherCityModel;
            }
        }

        /// <summary>
        /// 设置城市的拥有者
        /// </summary>
        public void SetCityOwner(long playerId)
        {
            // Only PlayerId is set here; IsMyCity ignores it and reads the PlayerData flag
            // instead.
            PlayerId = playerId;
        }


        /// <summary>
        /// 未解锁的区域数据， key:X_Y
        /// </summary>
        public static readonly Dictionary<string, LockArea> LockAreas = new Dictionary<string, LockArea>();

        /// <summary>
        /// One lockable area may be split into several tiles; every tile keeps the area id, and
        /// LockAreas is static, so tiles survive a switch between cities.
        /// </summary>
        public class LockArea
        {
            public const int Width = 10;
            public const int Height = 10;

            /// <summary>
            /// The key from LockAreaProperties, shared by every tile cut from the same area.
            /// </summary>
            public int Id { get; set; }
            //贴图的左上角坐标
            public int X { get; set; }
            public int Y { get; set; }

            /// <summary>
            /// Half-open bounds: a tile at X=10 covers x 10 to 19, and x=20 falls to the next tile.
            /// </summary>
            public bool Contains(int x,int y)
            {
                return x >= X && x < X + Width && y >= Y && y < Y + Height;
            }

            /// <summary>
            /// A tile is locked when its area id is missing from the unlocked set of the city being
            /// shown.
            /// </summary>
            public bool Locked
            {
                get
                {
                    if (PlayerModel.PlayerData.IsOtherCityModel)
                    {
                        return !NoObjSingleton<CityModel>.Instance.OtherUnlockAreaBlocklist.Contains(Id);
                    }
                    return !NoObjSingleton<CityModel>.Instance.UnlockAreaBlocklist.Contains(Id);
                }
            }

            /// <summary>
            /// The eight neighbour flags probe one tile away (10 units); T subtracts from Y and B
            /// adds to it.
            /// </summary>
            public bool T { get { return LockedInternal(X, Y - 10); } }
            public bool L { get { return LockedInternal(X - 10, Y); } }
            public bool R { get { return LockedInternal(X + 10, Y); } }
            public bool B { get { return LockedInternal(X, Y + 10); } }
            public bool LT { get { return LockedInternal(X - 10, Y - 10); } }
            public bool RT { get { return LockedInternal(X + 10, Y - 10); } }
            public bool LB { get { return LockedInternal(X - 10, Y + 10); } }
            public bool RB { get { return LockedInternal(X + 10, Y + 10); } }

            /// <summary>
            /// Uses an exact "X_Y" tile match first. Outside 0..40 it returns true, so
            /// LockedInternal(-10, 0) reports the map border as locked. Otherwise, for each
            /// unlocked id it tests only the first tile found with that id, which then reads as
            /// unlocked. Any other point falls through to locked.
            /// </summary>
            public bool LockedInternal(int x, int y)
            {
                string key = string.Format("{0}_{1}", x, y);
                if (LockAreas.ContainsKey(key))
                {
                    return LockAreas[key].Locked;
                }
                else if (x < 0 || x > 40 || y < 0 || y > 40)
                {
                    return true;
                }
                else
                {
                    LockArea area = null;
                    if (PlayerModel.PlayerData.IsOtherCityModel)
                    {
                        foreach (var areaId in NoObjSingleton<CityModel>.Instance.OtherUnlockAreaBlocklist)
                        {
                            area = LockAreas.Values.FirstOrDefault(item => item.Id == areaId);
                            if (area == null) continue;

                            if (area.Contains(x, y))
                            {
                                return area.Locked;
                            }
                        }

                    }
                    else
                    {
                        foreach (var areaId in NoObjSingleton<CityModel>.Instance.UnlockAreaBlocklist)
                        {
                            area = LockAreas.Values.FirstOrDefault(item => item.Id == areaId);
                            if (area == null) continue;

                            if (area.Contains(x, y))
                            {
                                return area.Locked;
                            }
                        }
                    }
                    return true;
                }
            }

            /// <summary>
            /// Computed on first read and cached, so later unlocks do not change it; consumers
            /// index by position in the order L, T, B, R, LT, RT, LB, RB.
            /// </summary>
            private bool[] _neighbors;
            public bool[] Neighbors
            {
                get
                {
                    return _neighbors ?? (_neighbors = new[] { L, T, B, R, LT, RT, LB, RB });
                }
            }

            /// <summary>
            /// The four side flags in the same order as the first four of Neighbors, cached
            /// separately.
            /// </summary>
            private bool[] _nears;
            public bool[] Nears
            {
                get
                {
                    return _nears ?? (_nears = new[] { L, T, B, R });
                }
            }
        }

        /// <summary>
        /// Builds tiles only when the table is empty or force is set. A forced run overwrites keys
        /// but never removes entries, so tiles from earlier data remain.
        /// </summary>
        public void InitLockAreaParams(bool force)
        {
            if (LockAreas.Count == 0 || force)
            {

                foreach (var item in ClientSync.City.CityMap.CityTileMapData.LockAreaProperties)
                {
                    // Left and Bottom become the tile's X and Y; int.Parse throws FormatException
                    // on a non-numeric value.
                    int x = int.Parse(item.Value["Left"]);
                    int y = int.Parse(item.Value["Bottom"]);
                    int width = int.Parse(item.Value["Width"]);
                    int height = int.Parse(item.Value["Height"]);
                    LockArea area = null;
                    // An area of exactly 10x10 becomes a single tile.
                    if (width == 10 && height == 10)
                    {
                        area = new LockArea()
                        {
                            X = x,
                            Y = y,
                            Id =  item.Key
                        };
                        LockAreas[string.Format("{0}_{1}", area.X, area.Y)] = area;
                    }
                    else
                    {
                        // Larger areas step right from Left and down from Bottom in 10-unit steps.
                        // k is declared once for the whole area, so at most ten tiles are made.
                        // For width 40, height 30 at (0,30), the first three columns give nine
                        // tiles and the fourth column gives only (30,30).
                        for (int k = 0, i = x; i < x + width; i += 10)
                        {
                            for (int j = y; j > y - height; j -= 10)
                            {
                                // break leaves only the inner loop; once k reaches 10, each
                                // remaining column adds nothing.
                                if (k >= 10)//height方向第一列覆盖块
                                {
                                    break;
                                }
                                k++;
                                area = new LockArea()
                                {
                                    X = i,
                                    Y = j,
                                    Id = item.Key
                                };
                                // Uses the same key format that LockedInternal looks up; a later
                                // area overwrites a tile at the same coordinates.
                                LockAreas[string.Format("{0}_{1}", area.X, area.Y)] = area; 
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Scans only the own-city dictionary, even while another city is shown; returns 0 when no
        /// building has that TypeId.
        /// </summary>
        public int GetBuildingCountByBasicId(int id)
        {
            return MyBuildingInfoDic.Count(key => key.Value.TypeId == id);
        }



        public class Corner
        {
            public enum ET { LT = 0, RT = 1, LB = 2, RB = 3, V = 4, H = 5 }

            public bool IsEdge
            {
                get
                {
                    // Both 0 and 39 count as edge, so only 1 to 38 on both axes is interior.
                    return X <= 0 || X >= 39 || Y <= 0 || Y >= 39;
                }
            }
            public int X { get; set; }
            public int Y { get; set; }
            public ET T { get; set; }

            /// <summary>
            /// Corners map LT 0, RT 90, RB 180, LB -90; V shares RT's 90 and H shares LT's 0.
            /// </summary>
            public int Angle
            {
                get
                {
                    switch (T)
                    {
                        case ET.LT:
                            return 0;
                        case ET.RT:
                            return 90;
                        case ET.RB:
                            return 180;
                        case ET.LB:
                            return -90;
                        case ET.V:
                            return 90;
                        case ET.H:
                            return 0;
                        default:
                            break;
                    }
                    // Reached only for a value outside ET's members, which also gets 0.
                    return 0;
                }
            }
        }

    }




}
