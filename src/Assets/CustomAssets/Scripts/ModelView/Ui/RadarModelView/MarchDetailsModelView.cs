/*
 * Stores the RadarMarchInfo from SetData after the base call, then calls SafePostDataChangeEvent.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.RadarModelView
{
    public class MarchDetailsModelView : WindowModelViewBase
    {
        public RadarMarchInfo MarchDetailsData;

        public override void SetData(object param)
        {
            base.SetData(param);
            // A wrong param type throws InvalidCastException, so the post does not run.
            MarchDetailsData = (RadarMarchInfo)param;
            SafePostDataChangeEvent();
        }
    }
}
