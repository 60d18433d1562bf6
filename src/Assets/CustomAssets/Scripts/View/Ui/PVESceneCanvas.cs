/*
 * Acts as the PVE scene canvas singleton and reports the size of its parent RectTransform. While
 * enabled, it listens to the global UI disable and enable events: disabling hides InnerCityUI
 * children of the scene UI root, and enabling posts BuildingBaseModelView.LeaveMovingMode.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.ModelView.Building;
using Assets.CustomAssets.Scripts.View.Ui.InnerCity;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.Ui
{
    public class PVESceneCanvas : Singleton<PVESceneCanvas>
    {
        public Vector2 ScreenSize()
        {
            // Reads through the singleton instance rather than this component and returns
            // sizeDelta, which matches the rect's size only when its anchors coincide.
            Vector2 sizeDelta = Singleton<PVESceneCanvas>.Instance.transform.parent.GetComponent<RectTransform>().sizeDelta;

            return sizeDelta;
        }

        public void OnEnable()
        {
            EventHelper.DisableUIAction += DisableSomeUI;
            EventHelper.EnableUIAction += EnableSomeUI;
        }

        public void OnDisable()
        {
            EventHelper.DisableUIAction -= DisableSomeUI;
            EventHelper.EnableUIAction -= EnableSomeUI;
        }

        private void DisableSomeUI()
        {
            // Only direct children of the UI root are checked, and children without InnerCityUI
            // are left untouched.
            foreach (Transform item in SceneUIManager.Instance.UiRoot())
            {
                InnerCityUI innerCity = item.GetComponent<InnerCityUI>();
                if (innerCity != null)
                {
                    innerCity.gameObject.SetActive(false);
                }
            }
        }

        private void EnableSomeUI()
        {
            Utility.SafePostEvent(BuildingBaseModelView.LeaveMovingMode);
        }
    }
}
