/*
 * Window model for an item detail popup; SetData stores a BoxItemDetailItem carrying only an item
 * id, then notifies the view.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.ActivityModelView
{
    public class BoxItemDetailModelView : WindowModelViewBase
    {
        public BoxItemDetailItem CurrentData;
        public override void SetData(object param)
        {
            base.SetData(param);
            this.CurrentData= (BoxItemDetailItem)param;   
            SafePostDataChangeEvent();
        }

        public class BoxItemDetailItem
        {
            public long ItemId;
        }
    }
}
