/*
 * TrapData wraps a BuildingBaseModelView; TrapModelView keeps the TrapData passed to SetData and
 * posts a data-change event, giving the window access to that building's model view.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.ModelView.Building;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.TrapModelView
{
    public class TrapData
    {
        public BuildingBaseModelView BuildingBaseModelView;
    }

    public class TrapModelView:WindowModelViewBase
    {
        public TrapData CurrentTrapData;

        public override void SetData(object param)
        {
            base.SetData(param);
            CurrentTrapData = (TrapData) param;

            SafePostDataChangeEvent();
        }
    }  
}
