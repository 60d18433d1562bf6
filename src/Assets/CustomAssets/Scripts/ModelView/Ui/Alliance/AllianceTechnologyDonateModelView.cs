/*
 * Stores the alliance technology entry passed to SetData for the donate window and then posts a
 * data change.
 */
namespace Assets.CustomAssets.Scripts.ModelView.Ui.Alliance
{
    using Assets.CustomAssets.Scripts.Foundation.ModelView;
    using Assets.CustomAssets.Scripts.Model.NetManager;
    using Assets.CustomAssets.Scripts.Model.Player;
    using Com.Albetro.Cod.Protocol;
    using Google.Protobuf.Collections;

    public class AllianceTechnologyDonateModelView : WindowModelViewBase
    {
        public AllianceTechInfo CurrentData;
        public override void SetData(object param)
        {
            CurrentData = (AllianceTechInfo)param;
            SafePostDataChangeEvent();
        }
    }
}
