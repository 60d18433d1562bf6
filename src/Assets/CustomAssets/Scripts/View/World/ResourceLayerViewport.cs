/*
 * Keeps a grid of sprite tiles under this object that covers the world-map viewport, 60 columns by
 * 52 rows (3120 cells). While the component is enabled it listens for viewport moves. The first
 * move runs Init, which creates every tile over several frames. Each later move runs
 * UpdateViewport, which reuses tiles whose coordinates have left the viewport for coordinates that
 * just came into it, and creates new tiles only when none are free. _inited decides which of the
 * two coroutines runs, and _isRefreshing stops them from overlapping.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.World;
using Assets.CustomAssets.Scripts.ModelView.World;
using Com.Albetro.Cod.Protocol;
using COD;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using COD.AssetBundles;
using UFramework;

namespace Assets.CustomAssets.Scripts.View.World
{
    public class ResourceLayerViewport : MonoBehaviour
    {
        public WorldMapView MapView;
        public GameObject ResourceTilePrefab;

        /// <summary>
        /// Copied from ViewTiles.Count every frame in Update, so the Inspector shows how many tiles
        /// exist.
        /// </summary>
        public int TileCount;

        [HideInInspector]
        public const string RES_PREFIX = "Ui/Features/MonsterInfo/Sprites/";
        /// <summary>
        /// Set only after Init has placed every cell; RefreshView uses it to choose between Init
        /// and UpdateViewport.
        /// </summary>
        bool _inited;
        /// <summary>
        /// True while Init or UpdateViewport runs; RefreshView ignores viewport moves until it is
        /// cleared again.
        /// </summary>
        bool _isRefreshing;
        /// <summary>
        /// Keyed by map coordinate; UpdateViewport re-keys reused sprites instead of destroying
        /// them.
        /// </summary>
        Dictionary<TileCoordinate, SpriteRenderer> ViewTiles;

        // Use this for initialization
        void Awake()
        {
            _inited = false;
            _isRefreshing = false;
            ViewTiles = new Dictionary<TileCoordinate, SpriteRenderer>();
        }

        void Start()
        {

        }

        void OnEnable()
        {
            WorldMapModelView.ViewportMoved += RefreshView;
        }

        void OnDisable()
        {
            WorldMapModelView.ViewportMoved -= RefreshView;

            // Deactivation stops any running coroutine; drop a partial Init so the next move starts it cleanly.
            if (!_inited)
            {
                foreach (var tile in ViewTiles.Values)
                {
                    Destroy(tile.gameObject);
                }
                ViewTiles.Clear();
            }
            // A stopped coroutine never clears this flag itself, so without this reset every later
            // move would be rejected.
            _isRefreshing = false;
        }

        void Update()
        {
            this.TileCount = ViewTiles.Count;
        }

        private void RefreshView()
        {
            // A move that arrives during a refresh is dropped, not queued, so the layer keeps the
            // older viewport.
            if (_isRefreshing)
            {
                EDebug.LogError("update layer before refreshing is finished");
                return;
            }

            if (!_inited)
            {
                StartCoroutine(Init());
            }
            else
            {
                StartCoroutine(UpdateViewport());
            }
        }

        IEnumerator UpdateViewport()
        {
            _isRefreshing = true;

            var vp = MapView.ModelView.ViewportArea;

            // Coordinates now outside the viewport; their sprites are handed to newly uncovered
            // coordinates in the loop below.
            var temp = ViewTiles.Where(pair => !vp.Contains(pair.Key)).Select(pair => pair.Key).ToList();

            TileCoordinate cur = vp.LeftTop;
            // Walks the 60 by 52 block row by row, starting at LeftTop.
            for (int i = 0; i < 3120; i++)
            {
                if (!ViewTiles.ContainsKey(cur))
                {
                    WorldPoint defaultPoint = WorldMapHelper.CreateDefaultWp(cur);

                    if (temp.Count == 0)
                    {
                        var cell = CreateCell(defaultPoint);
                        ViewTiles.Add(cur, cell);
                    }
                    else
                    {
                        // Taking from the end of the list avoids shifting the remaining entries.
                        var pair = temp[temp.Count - 1];
                        temp.RemoveAt(temp.Count - 1);
                        var cell = ViewTiles[pair];
                        cell.transform.position = WorldMapHelper.GetPositionByCoord(cur);

                        ViewTiles.Remove(pair);
                        ViewTiles.Add(cur, cell);
                    }
                }



                cur.X++;
                // Wraps to the next row: with LeftTop.X = 10, cur.X reaching 70 goes back to 10
                // and Z goes up by one.
                if (cur.X >= vp.LeftTop.X + 60)
                {
                    cur.X -= 60;
                    cur.Z++;
                }
            }

            // The whole walk runs in one frame, so the flag is cleared before the only yield.
            _isRefreshing = false;

            yield return null;
        }

        /// <summary>
        /// 初始化 渲染视野内的点
        /// </summary>
        /// <returns></returns>
        IEnumerator Init()
        {
            int n = 0;

            _isRefreshing = true;

            var vp = MapView.ModelView.ViewportArea;

            TileCoordinate cur = vp.LeftTop;
            for (int i = 0; i < 3120; i++)
            {

                WorldPoint defaultPoint = WorldMapHelper.CreateDefaultWp(cur);

                var sr = CreateCell(defaultPoint);

                // Add throws on a repeated key, so Init needs ViewTiles to be empty; OnDisable
                // restores that after an interrupted Init.
                ViewTiles.Add(cur, sr);

                cur.X++;
                if (cur.X >= vp.LeftTop.X + 60)
                {
                    cur.X -= 60;
                    cur.Z++;
                }

                n++;
                // Yields after every 201 cells, which spreads the 3120 instantiations over about
                // 16 frames.
                if (n > 200)
                {
                    n = 0;
                    yield return null;
                }
            }

            _inited = true;
            _isRefreshing = false;

            yield return null;
        }

        protected SpriteRenderer CreateCell(WorldPoint wp)
        {
            var pos = WorldMapHelper.GetPositionByCoord(wp.Coord);
            var obj = Instantiate(ResourceTilePrefab);

            // Passing false keeps the prefab's local transform, so the localPosition set below is
            // relative to this layer.
            obj.transform.SetParent(transform, false);

            obj.transform.localPosition = pos;


            var result = obj.GetComponent<SpriteRenderer>();
            return result;
        }
    }
}
