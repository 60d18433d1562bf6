/*
 * Passes a resource type, an item id, an availability flag and a needed amount to the resource
 * item window. SetData stores the cast param and posts a data change.
 */
namespace Assets.CustomAssets.Scripts.ModelView.Ui.BackPack
{
    using Assets.CustomAssets.Scripts.Foundation.ModelView;
    using Assets.CustomAssets.Scripts.Model.Player;
    using Com.Albetro.Cod.Protocol;

    public class ResourceData
    {
        public ResourceType ItemResourceType;
        public int ItemId;
        public bool HaveSource;
        public long NeedNum;
    }

    public class UseResourceItemModelView : WindowModelViewBase
    {
        public ResourceData CurrentData;
        public override void SetData(object param)
        {
            CurrentData = (ResourceData)param;
            SafePostDataChangeEvent();
        }
    }
}
