/*
 * Stores the ComponentData passed to SetData, then calls SafePostDataChangeEvent.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;


namespace Assets.CustomAssets.Scripts.ModelView.Ui.MysteryTechnologyModelView
{
    public class MachineComponentModelView : WindowModelViewBase
    {
        public ComponentData ParamData;

        public override void SetData(object param)
        {
            base.SetData(param);
            // A param of another type throws InvalidCastException. A null param stores null.
            ParamData = (ComponentData)param;
            SafePostDataChangeEvent();
        }
    }
}
