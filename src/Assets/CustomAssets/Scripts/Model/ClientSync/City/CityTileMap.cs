/*
 * Loads a Tiled TMX map through TiledSharp and indexes its layers by name. The "Ground" layer
 * supplies per-cell tile types. Layers whose names start with "LockArea", "Wall" or "Tree" are
 * grouped by their integer "Id" property into lists of non-empty tiles. Lock-area tiles are also
 * stamped into a fixed 40×40 gid grid that CityMap reads to find locked cells, and
 * UpdateLockTileData zeroes one area's cells in that grid. Game coordinates and TMX coordinates
 * are the same.
 */
using System.Collections.Generic;
#region

using System.IO;
using System.Linq;
using Assets._3rd.TiledSharp;

#endregion

namespace Assets.CustomAssets.Scripts.Model.ClientSync.City
{
    public class CityTileMap
    {
        private TmxMap _tmxMap;
        private TmxLayer _tileTypeLayer;

        /// <summary>
        /// Maps each lock-area id to that layer's tiles with a non-zero gid.
        /// </summary>
        public Dictionary<int, List<TmxLayerTile>> _lockArea = new Dictionary<int, List<TmxLayerTile>>();

        private Dictionary<int, List<TmxLayerTile>> _wallData = new Dictionary<int, List<TmxLayerTile>>();

        private Dictionary<int, List<TmxLayerTile>> _treeData = new Dictionary<int, List<TmxLayerTile>>();

        /// <summary>
        /// Holds each lock-area layer's own PropertyDict, extended with Left, Bottom, Width and
        /// Height by SetLockAreaZeroPointAndWH.
        /// </summary>
        private Dictionary<int, PropertyDict> _lockAreaProperties = new Dictionary<int, PropertyDict>();

        private Dictionary<int, TmxLayer> _lockAreaLayer = new Dictionary<int, TmxLayer>();

        /// <summary>
        /// Indexed [x, y]. A non-zero value means the cell is still locked. A lock tile outside
        /// 40×40 throws IndexOutOfRangeException during loading.
        /// </summary>
        private int[,] _allLockTileData = new int[40, 40];

        public CityTileMap(Stream stream)
        {
            _tmxMap = new TmxMap(stream);
            InitTmxData();
        }

        public CityTileMap(string fullPath)
        {
            _tmxMap = new TmxMap(fullPath);
            InitTmxData();
        }

        public int Width => _tmxMap.Width;
        public int Height => _tmxMap.Height;

        public Dictionary<int, TmxLayer> LockAreaLayer => _lockAreaLayer;

        public int[,] AllLockTileData => _allLockTileData;

        /// <summary>
        /// Runs once per constructor. A missing "Id" property throws, and a repeated Id within one
        /// layer family throws from Dictionary.Add. If several layers are named "Ground", the last
        /// one wins.
        /// </summary>
        private void InitTmxData()
        {
            // set city tiledmap
            foreach (TmxLayer layer in _tmxMap.Layers)
            {
                if (layer.Name == "Ground")
                {
                    _tileTypeLayer = layer;
                }
                else if (layer.Name.StartsWith("LockArea"))
                {
                    int lockAreaId = int.Parse(layer.Properties["Id"]);
                    List<TmxLayerTile> tiles = new List<TmxLayerTile>();
                    foreach (var tile in layer.Tiles)
                    {
                        if (tile.Gid != 0 )
                        {
                            tiles.Add(tile);
                            // When lock layers overlap, the later layer's gid overwrites the
                            // earlier one in this cell.
                            _allLockTileData[tile.X, tile.Y] = tile.Gid;
                        }
                    }
                    // Bounds are added before the properties are stored, so LockAreaProperties
                    // already carries them.
                    SetLockAreaZeroPointAndWH(tiles, layer.Properties);
                    _lockArea.Add(lockAreaId, tiles);
                    _lockAreaProperties.Add(lockAreaId, layer.Properties);
                    _lockAreaLayer.Add(lockAreaId, layer);
                }
                else if (layer.Name.StartsWith("Wall"))
                {
                    int wallId = int.Parse(layer.Properties["Id"]);
                    List<TmxLayerTile> tiles = new List<TmxLayerTile>();
                    foreach (var tile in layer.Tiles)
                    {
                        if (tile.Gid != 0)
                        {
                            tiles.Add(tile);
                        }
                    }
                    _wallData.Add(wallId, tiles);
                }
                else if (layer.Name.StartsWith("Tree"))
                {
                    int wallId = int.Parse(layer.Properties["Id"]);
                    List<TmxLayerTile> tiles = new List<TmxLayerTile>();
                    foreach (var tile in layer.Tiles)
                    {
                        if (tile.Gid != 0)
                        {
                            tiles.Add(tile);
                        }
                    }
                    _treeData.Add(wallId, tiles);
                }
            }
        }

        /// <summary>
        /// 必须用原始的地图配置格子进行查询；玩家升级出来新格子另外计算.
        /// </summary>
        public TmxLayerTile GetTileType(int x, int y)
        {
            // Ground tiles are stored row-major, so the index is x + y*Width. For example, (3,2)
            // on a 40-wide map gives 83.
            var tmxXy = GetTileTmxCoordFromGameCoord(x, y);
            int index = tmxXy.Key +
                        tmxXy.Value * _tmxMap.Width;
            return _tileTypeLayer.Tiles[index];
        }

        public string GetTileProperty(int gid, string key)
        {
            // Matches only a tileset whose FirstGid equals gid exactly, and returns the first
            // match. Any other gid in a tileset's range gives an empty string.
            foreach (var tmxTileset in _tmxMap.Tilesets.Where(tmxTileset => tmxTileset.FirstGid == gid))
            {
                return tmxTileset.Properties.ContainsKey(key)
                    ? tmxTileset.Properties[key]
                    : string.Empty;
            }
            return string.Empty;
        }


        /// <summary>
        /// Uses the same exact FirstGid match and returns null when nothing matches.
        /// </summary>
        public TmxTileset GetTmxTileSet(int gid)
        {
            foreach (var tmxTileset in _tmxMap.Tilesets.Where(tmxTileset => tmxTileset.FirstGid == gid))
            {
                return tmxTileset;
            }
            return null;
        }

        /// <summary>
        /// Identity mapping; both conversion methods return their inputs unchanged.
        /// </summary>
        public KeyValuePair<int, int> GetTileTmxCoordFromGameCoord(int x, int y)
        {
            return new KeyValuePair<int, int>(x, y);
        }

        public KeyValuePair<int, int> GetGameCoordFromTileTmxCoord(int x, int y)
        {
            return new KeyValuePair<int, int>(x, y);
        }

        public Dictionary<int, PropertyDict> LockAreaProperties => _lockAreaProperties;

        // 选择解锁区域的时候变更为可以购买状态.
        public void UpdateLockTileData(int unlockArea)
        {
            // Zeroes the lock-grid cell of every non-empty tile in the matching layer, so
            // IsInLockArea stops reporting them. An unknown id changes nothing.
            foreach (KeyValuePair<int, TmxLayer> pair in LockAreaLayer)
            {
                if (pair.Key == unlockArea)
                {
                    foreach (var tile in pair.Value.Tiles)
                    {
                        if (tile.Gid != 0)
                        {
                            _allLockTileData[tile.X, tile.Y] = 0;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Computes the bounding box of the area's tiles. Left is the smallest x and Bottom the
        /// largest y. For example, tiles with x 4..7 and y 10..12 give Left 4, Bottom 12, Width 4,
        /// Height 3. Add throws if the layer already defines any of these four keys.
        /// </summary>
        private void SetLockAreaZeroPointAndWH(List<TmxLayerTile> cloud, PropertyDict property)
        {
            int minX = int.MaxValue;
            int maxX = int.MinValue;
            int minY = int.MaxValue;
            int maxY = int.MinValue;
            foreach (TmxLayerTile tmxLayerTile in cloud)
            {
                if (tmxLayerTile.X < minX)
                {
                    minX = tmxLayerTile.X;
                }
                if (tmxLayerTile.Y < minY)
                {
                    minY = tmxLayerTile.Y;
                }
                if (tmxLayerTile.X > maxX)
                {
                    maxX = tmxLayerTile.X;
                }
                if (tmxLayerTile.Y > maxY)
                {
                    maxY = tmxLayerTile.Y;
                }
            }

            int unlockWidth = (maxX - minX) + 1;
            int unlockHeight = (maxY - minY) + 1;
            property.Add("Left", minX.ToString());
            property.Add("Bottom", maxY.ToString());
            property.Add("Width", unlockWidth.ToString());
            property.Add("Height", unlockHeight.ToString());
        }
    }
}
