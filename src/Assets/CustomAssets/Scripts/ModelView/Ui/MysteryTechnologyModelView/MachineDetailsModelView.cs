/*
 * Stores the MachineData passed to SetData, then calls SafePostDataChangeEvent.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.MysteryTechnologyModelView
{
    public class MachineDetailsModelView : WindowModelViewBase
    {
        public MachineData ParamData;
        public override void SetData(object param)
        {
            base.SetData(param);
            // A direct cast, so a wrong param type throws InvalidCastException before the post
            // runs.
            ParamData = (MachineData)param;
            SafePostDataChangeEvent();
        }
    }
}
