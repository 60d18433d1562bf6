/*
 * TrapDestroyData carries only a trap id; DestroyTrapModelView stores the instance passed to
 * SetData after the base handling and posts a data-change event so the view can read TrapId.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.TrapModelView
{
    public class TrapDestroyData
    {
        public int TrapId;
    }

    public class DestroyTrapModelView:WindowModelViewBase
    {
        public TrapDestroyData TrapDestroyData;

        public override void SetData(object param)
        {
            base.SetData(param);
            TrapDestroyData = (TrapDestroyData) param;

            SafePostDataChangeEvent();
        }

        

        
    }
}
