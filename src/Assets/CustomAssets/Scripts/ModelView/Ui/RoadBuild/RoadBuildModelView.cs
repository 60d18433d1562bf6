/*
 * Window model view that switches the road editor in a RoadRootModelView between building roads,
 * destroying roads, moving buildings and the electric preview. SetData stores the shared
 * RoadRootModelView. Each setter changes its flags and editor mode, then posts a data-change
 * event. While enabled, the model view also re-posts whenever the RoadRootModelView raises
 * RoadStateChangeAction.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.ModelView.Road;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.RoadBuild
{
    public class RoadBuildModelView : WindowModelViewBase
    {
        private RoadRootModelView _roadRootModelView;
        public RoadRootModelView RoadRootModelView
        {
            get
            {
                return _roadRootModelView;
            }
        }

        public override void SetData(object param)
        {
            base.SetData(param);
            // The as cast leaves the field null for any other parameter type, and the setters and
            // OnEnable dereference it without a check.
            _roadRootModelView = param as RoadRootModelView;
            SafePostDataChangeEvent();
        }

        public void SetBuildRoadState(bool toggleState)
        {
            // Build and destroy are set as opposites and moving is cleared, so exactly one road
            // mode is on. The view is refreshed before the matching mode is entered.
            RoadRootModelView.IsEditorBuildRoad = toggleState;
            RoadRootModelView.IsEditorDestroyRoad = !toggleState;
            RoadRootModelView.IsMovingBuilding = false;
            _roadRootModelView.RefreshRoadView();
            if (toggleState)
            {
                RoadRootModelView.SetRoadInEditorModel();
            }
            else
            {
                RoadRootModelView.SetRoadInDestroyModel();
            }
            SafePostDataChangeEvent();
        }

        public void SetElectricPreview(bool isOn)
        {
            RoadRootModelView.IsElectricView = isOn;
            SafePostDataChangeEvent();
        }

        public void SetMovingBuildingState(bool toggleState)
        {
            // Passing true clears both road flags; SetBuildingInEditorModel runs for either value.
            RoadRootModelView.IsMovingBuilding = toggleState;
            RoadRootModelView.IsEditorBuildRoad = !toggleState;
            RoadRootModelView.IsEditorDestroyRoad = !toggleState;
            RoadRootModelView.SetBuildingInEditorModel();
            SafePostDataChangeEvent();
        }

        /// <summary>
        /// Relies on RoadRootModelView being set already; the handler is removed again in
        /// OnDisable.
        /// </summary>
        protected void OnEnable()
        {
            RoadRootModelView.RoadStateChangeAction += RefreshState;
        }

        protected void OnDisable()
        {
            RoadRootModelView.RoadStateChangeAction -= RefreshState;
        }

        private void RefreshState()
        {
            SafePostDataChangeEvent();
        }
    }
}
