/*
 * Looks up which prefab a map tile uses from two Tiled maps parsed with TiledSharp: a repeating
 * base map and a separate map for the central black zone. Start parses both maps and indexes their
 * layers by name, and it must run before GetPrefabName. GetPrefabName picks a map with
 * WorldMapHelper.IsInBlackZone, reads the tile's global id from the named layer, resolves it to a
 * tileset entry, and returns that entry's prefabName property.
 */
using System.Collections.Generic;
using System.IO;
using Assets._3rd.TiledSharp;
using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Model.World
{
    public class WorldMapTileMapData : Singleton<WorldMapTileMapData>
    {
        public enum LayerName
        {
            BarrierLayer,
            DecorationLayer,
            GroundLayer
        }

        [SerializeField] protected TextAsset TiledMapData;
        private TmxMap _tmxMap;

        [SerializeField] protected TextAsset BlackZoneTiledMapData;
        private TmxMap _blackZoneTmxMap;


        /// <summary>
        /// Keyed by layer name. A map with two layers of the same name makes Add throw in Start.
        /// </summary>
        private Dictionary<string, TmxLayer> _tmxLayers = new Dictionary<string, TmxLayer>();
        private Dictionary<string, TmxLayer> _blackZoneTmxLayers = new Dictionary<string, TmxLayer>();

        protected void Start()
        {
            _tmxMap = new TmxMap(new MemoryStream(TiledMapData.bytes));
            foreach (var tmxLayer in _tmxMap.Layers)
            {
                _tmxLayers.Add(tmxLayer.Name, tmxLayer);
            }

            _blackZoneTmxMap = new TmxMap(new MemoryStream(BlackZoneTiledMapData.bytes));

            foreach (var tmxLayer in _blackZoneTmxMap.Layers)
            {
                _blackZoneTmxLayers.Add(tmxLayer.Name, tmxLayer);
            }
        }

        /// <summary>
        /// Returns an empty string when the layer name is unknown, when the tile is empty (global
        /// id 0, as in the Tiled format), or when no tileset holds the id.
        /// </summary>
        public string GetPrefabName(int x, int y, string layerName)
        {
            var prefabName = string.Empty;

            if (WorldMapHelper.IsInBlackZone(x, y))
            {
                // Black zone tiles are not wrapped. The offset from the zone start indexes the
                // black zone map directly, so that map must cover the whole zone.
                var start = WorldMapHelper.GetBlackZoneStartRange();
                var xx = x - start;
                var yy = y - start;
                // Tiles are stored row by row. For xx 3 and yy 2 in a map 100 tiles wide, the
                // index is 203.
                var posIndex = yy * _blackZoneTmxMap.Width + xx;
                if (_blackZoneTmxLayers.ContainsKey(layerName))
                {
                    var tile = _blackZoneTmxLayers[layerName].Tiles[posIndex];
                    if (tile.Gid != 0)
                    {
                        TmxTilesetTile tilesetTile = null;
                        // Each tileset's Tiles dictionary is keyed by local id, which is the
                        // global id minus FirstGid. Tilesets are tried in order and the first one
                        // holding the key wins.
                        foreach (var tilesetTileOne in _blackZoneTmxMap.Tilesets)
                        {
                            if (tilesetTileOne.Tiles.ContainsKey(tile.Gid - tilesetTileOne.FirstGid))
                            {
                                tilesetTile = tilesetTileOne.Tiles[tile.Gid - tilesetTileOne.FirstGid];
                                break;
                            }
                        }

                        if (tilesetTile == null)
                        {
                            EDebug.Log("tileGid not find : " + tile.Gid);
                            return string.Empty;
                        }

                        // Reads the prefabName custom property of the matching tileset tile.
                        prefabName = tilesetTile.Properties["prefabName"];
                    }
                }
            }
            else
            {
                //获取原始地图
                var xx = x % _tmxMap.Width;
                var yy = y % _tmxMap.Height;
                // The base map repeats like WorldMapOrgData's pattern. Because % keeps the sign, a
                // negative coordinate is shifted up by one map size, so −1 becomes Width − 1.
                if (xx < 0)
                {
                    xx = _tmxMap.Width + xx;
                }
 
                if (yy < 0)
                {
                    yy = _tmxMap.Height + yy;
                }
                
                var posIndex = yy * _tmxMap.Width + xx;
                if (_tmxLayers.ContainsKey(layerName))
                {
                    var tile = _tmxLayers[layerName].Tiles[posIndex];
                    if (tile.Gid != 0)
                    {
                        TmxTilesetTile tilesetTile = null;
                        foreach (var tilesetTileOne in _tmxMap.Tilesets)
                        {
                            if (tilesetTileOne.Tiles.ContainsKey(tile.Gid - tilesetTileOne.FirstGid))
                            {
                                tilesetTile = tilesetTileOne.Tiles[tile.Gid - tilesetTileOne.FirstGid];
                                break;
                            }
                        }

                        if (tilesetTile == null)
                        {
                            EDebug.Log("tileGid not find : " + tile.Gid);
                            return string.Empty;
                        }

                        prefabName = tilesetTile.Properties["prefabName"];
                    }
                }
            }

            return prefabName;
        }
    }
}
