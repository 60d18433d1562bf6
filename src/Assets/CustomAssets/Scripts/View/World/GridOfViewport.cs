/*
 * Fills the map viewport with hex cells at start. It creates one cell per tile in a block of rows
 * beginning at the viewport's LeftTop tile, and spreads the work over several frames.
 */
using System.Collections;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Model.World;
using Com.Albetro.Cod.Protocol;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.World
{
    public class GridOfViewport : MonoBehaviour
    {
        public WorldMapView MapView;
        public HexCell HexCellPrefab;

        private readonly List<HexCell> _cells = new List<HexCell>();
        
        // Start is called before the first frame update
        void Start()
        {
            StartCoroutine(InitCells());
        }

        private IEnumerator InitCells()
        {
            var vp = MapView.ModelView.ViewportArea;
            TileCoordinate cur = vp.LeftTop;
            // 3120 cells in rows of 60 tiles make 52 rows along Z; X wraps back to the row start
            // after every 60 steps.
            for (int i = 0; i < 3120; i++)
            {
                CreateCell(WorldMapHelper.GetPositionByCoord(cur));
                cur.X++;
                if (cur.X >= vp.LeftTop.X + 60)
                {
                    cur.X -= 60;
                    cur.Z++;
                    // Yields once per completed row, so each frame instantiates at most 60 cells.
                    yield return null;
                }
            }

            yield return null;

        }
        
        
        protected bool CreateCell(Vector3 worldPos)
        {
            // Instances keep the prefab's rotation and are parented to this object; each one is
            // activated explicitly in case the prefab is inactive.
            var go = Instantiate(HexCellPrefab, worldPos, HexCellPrefab.transform.rotation, transform);
            go.gameObject.SetActive(true);
            _cells.Add(go);

            return true;
        }
        
    }
}
