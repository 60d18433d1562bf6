/*
 * Holds the store item list shown by the alliance stock window.
 */
namespace Assets.CustomAssets.Scripts.ModelView.Ui.Alliance
{
    using Assets.CustomAssets.Scripts.Foundation.ModelView;
    using Assets.CustomAssets.Scripts.Model.NetManager;
    using Assets.CustomAssets.Scripts.Model.Player;
    using Assets.CustomAssets.Scripts.ModelView.Ui.Task;
    using Com.Albetro.Cod.Protocol;
    using Google.Protobuf.Collections;

    

    public class AllianceStockModelView : WindowModelViewBase
    {
        public RepeatedField<AllianceStoreItemInfo> CurrentData = new RepeatedField<AllianceStoreItemInfo>();
        public override void SetData(object param)
        {
            // A null param returns before the assignment and posts no change, so the previous list
            // stays in place; at first that is an empty list.
            if (param == null)
                return;
            CurrentData = (RepeatedField<AllianceStoreItemInfo>)param;
            SafePostDataChangeEvent();
        }
    }
}
