/*
 * Stores the WorldPoint passed to SetData and posts a data-change event; unlike most window model
 * views here, it skips base.SetData.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.World
{
    public class DetectModelView : WindowModelViewBase
    {
        public WorldPoint CurrentPointData;
       
        public override void SetData(object param)
        {
            CurrentPointData = (WorldPoint) param;


            SafePostDataChangeEvent();
        }
    }
}
