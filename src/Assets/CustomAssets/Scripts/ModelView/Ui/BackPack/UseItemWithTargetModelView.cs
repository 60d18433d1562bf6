/*
 * Passes an item id, its target selection settings and a maximum count to the targeted item use
 * window, then posts a change once they are stored.
 */
namespace Assets.CustomAssets.Scripts.ModelView.Ui.BackPack
{
    using Assets.CustomAssets.Scripts.Foundation.ModelView;

    public class ItemWithTarget
    {
        public long ItemId;

        public SelectItemParam ItemTargetParam;

        public int MaxCount;
    }

    public class UseItemWithTargetModelView : WindowModelViewBase
    {
        public ItemWithTarget CurrentData;
        public override void SetData(object param)
        {
            CurrentData = (ItemWithTarget)param;
            SafePostDataChangeEvent();
        }
    }
}
