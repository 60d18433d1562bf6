/*
 * Fills a container with background cells once, when the component starts: existing children are
 * destroyed and 192 fresh copies of a prefab are placed under the container.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.GaCha
{
    public class DynamicBackground : MonoBehaviour
    {
        [SerializeField]
        protected Transform GridContainer;

        [SerializeField]
        protected GameObject GridPrefab;

        void Start()
        {
            ShowGrids();
        }

        private void ShowGrids()
        {
            for (int i = 0; i < GridContainer.transform.childCount; i++)
            {
                var newGo = GridContainer.transform.GetChild(i).gameObject;
                Destroy(newGo);
            }

            for (int i = 0; i < 192; i++)
            {
                // SetParent keeps the world transform by default, so local position and scale are
                // reset afterwards to put each copy at the container origin at unit scale.
                var newGo = Instantiate(GridPrefab);
                newGo.transform.SetParent(GridContainer.transform);
                newGo.transform.localPosition = Vector3.zero;
                newGo.transform.localScale = Vector3.one;
            }
        }
    }
}
