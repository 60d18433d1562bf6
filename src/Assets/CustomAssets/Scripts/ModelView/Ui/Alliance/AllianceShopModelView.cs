/*
 * Holds the alliance store item list for its window. SetData ignores its argument and posts
 * nothing, so CurrentData keeps its initial empty list unless code with access to the public field
 * fills it.
 */
namespace Assets.CustomAssets.Scripts.ModelView.Ui.Alliance
{
    using Assets.CustomAssets.Scripts.Foundation.ModelView;
    using Assets.CustomAssets.Scripts.Model.NetManager;
    using Assets.CustomAssets.Scripts.Model.Player;
    using Assets.CustomAssets.Scripts.ModelView.Ui.Task;
    using Com.Albetro.Cod.Protocol;
    using Google.Protobuf.Collections;

    public class AllianceShopModelView : WindowModelViewBase
    {
        public RepeatedField<AllianceStoreItemInfo> CurrentData = new RepeatedField<AllianceStoreItemInfo>();

        public override void SetData(object param)
        {

        }

    }
}
