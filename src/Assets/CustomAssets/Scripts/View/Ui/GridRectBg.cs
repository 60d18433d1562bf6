/*
 * Fills a container with a fixed set of prefab cells when the object starts, after removing the
 * children it already had.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui
{
    public class GridRectBg : MonoBehaviour
    {
        [SerializeField]
        protected GameObject GridContainer;
        [SerializeField]
        protected GameObject GridPrefab;

        private void Start()
        {
            ShowGrids();

        }

        private void ShowGrids()
        {
            //先移除掉原来的格子
            for (int i = 0; i < GridContainer.transform.childCount; ++i)
            {
                GameObject gridToRemove = GridContainer.transform.GetChild(i).gameObject;
                Destroy(gridToRemove);
            }
            // 12 times 16 gives 192 cells. Each is reset to the local origin and unit scale after
            // parenting.
            for (int i = 0; i < 12*16; ++i)
            {
                GameObject grid = Instantiate(GridPrefab);
                grid.transform.SetParent(GridContainer.transform);
                grid.transform.localPosition = Vector3.zero;
                grid.transform.localScale = new Vector3(1, 1, 1);
            }
        }
    }
    
}
