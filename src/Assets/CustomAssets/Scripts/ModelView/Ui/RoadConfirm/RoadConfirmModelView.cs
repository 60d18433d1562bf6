/*
 * Model view for a confirmation prompt that applies either to a road edit or to a building,
 * recorded in Type. Each SetData overload stores its own reference, sets Type and posts a
 * data-change event. The other reference keeps whatever it held before, so readers should branch
 * on Type.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.ModelView.Building;
using Assets.CustomAssets.Scripts.ModelView.Road;
using UFramework;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.RoadConfirm
{
    public class RoadConfirmModelView : ModelViewBase
    {
        private RoadRootModelView _roadRootModelView;

        public RoadRootModelView RoadRootModelView
        {
            get
            {
                return _roadRootModelView;
            }
        }

        
        private BuildingBaseModelView _buildingBaseModelView;
        public BuildingBaseModelView BuildingBaseModel
        {
            get
            {
                return _buildingBaseModelView;
            }
        }

        /// <summary>
        /// Reflects the most recent SetData call: Road or Building.
        /// </summary>
        public ConfirmType Type;

        public void SetData(RoadRootModelView roadRootModelView)
        {
            _roadRootModelView = roadRootModelView;
            Type = ConfirmType.Road;
            SafePostDataChangeEvent();
        }

        public void SetData(BuildingBaseModelView buildingBaseModelView)
        {
            _buildingBaseModelView = buildingBaseModelView;
            Type = ConfirmType.Building;
            SafePostDataChangeEvent();
        }
    }

}
