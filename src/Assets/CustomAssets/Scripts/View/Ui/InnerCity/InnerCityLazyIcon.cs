/*
 * Opens a building's work window when its idle icon is tapped. SetData must have set the building
 * first, because the click reads its type id.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.ModelView.Building;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Assets.CustomAssets.Scripts.View.Building;
using Assets.CustomAssets.Scripts.View.Ui.Components;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.InnerCity
{
    public class InnerCityLazyIcon : MonoBehaviour
    {
        [SerializeField] protected Button Btn;

        private BuildingBaseModelView _building;

        public void SetData(BuildingBaseModelView buildingBaseModelView)
        {
            _building = buildingBaseModelView;
        }

        private void OnEnable()
        {
            // Added on enable and removed on disable, so the handler is not registered twice.
            Btn.onClick.AddListener(OnBtnClick);
        }

        private void OnDisable()
        {
            Btn.onClick.RemoveListener(OnBtnClick);
        }

        private void OnBtnClick()
        {
            // Any other building type does nothing on a click.
            switch ((BuildingType) _building.BuildingTypeId)
            {
                // The four unit-producing buildings share one path: the current UI mode and arms
                // type are recorded on CityView, and the same arms type goes to the production
                // window inside SoldierOpenData along with the building.
                case BuildingType.Barracks:
                case BuildingType.TankFactory:
                case BuildingType.MechaFactory:
                case BuildingType.Airport:
                    CityView.CurUiModelType = UIModelType.Army;
                    CityView.CurArmsType = CODUtil.GetArmyTypeByBuildingType(_building.BuildingTypeId);

                    SoldierOpenData data = new SoldierOpenData();
                    data.BuildingBaseModelView = _building;
                    data.CurrentArmsType = CityView.CurArmsType;
                    CODWindowManager.Instance.Open(UiViewEnum.SoldierProductionView, data);
                    break;
                case BuildingType.ScientificResearchCenter:
                    // The research center opens the science window with no open data.
                    CODWindowManager.Instance.Open(UiViewEnum.ScienceView, null);
                    break;
            }
        }
    }
}
