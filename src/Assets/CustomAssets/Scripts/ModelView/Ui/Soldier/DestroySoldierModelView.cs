/*
 * Carries the id of the soldier target to destroy into its window model view, which casts the open
 * parameter to DestroySoldierData and posts a data-change event.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.Soldier
{
    public class DestroySoldierData
    {
        public int DestroyTargetId;
    }
    
    public class DestroySoldierModelView : WindowModelViewBase
    {
        public DestroySoldierData Data;

        public override void SetData(object param)
        {
            base.SetData(param);
            Data = (DestroySoldierData) param;
            SafePostDataChangeEvent();
        }
    }
}
