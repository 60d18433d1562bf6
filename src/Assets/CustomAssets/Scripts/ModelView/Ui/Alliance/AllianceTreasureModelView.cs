/*
 * Window model view whose SetData override is empty: it skips the base SetData, stores nothing and
 * posts no change.
 */
namespace Assets.CustomAssets.Scripts.ModelView.Ui.Alliance
{
    using Assets.CustomAssets.Scripts.Foundation.ModelView;
    using Assets.CustomAssets.Scripts.Model.NetManager;
    using Assets.CustomAssets.Scripts.Model.Player;
    using Assets.CustomAssets.Scripts.ModelView.Ui.Task;
    using Com.Albetro.Cod.Protocol;
    using Google.Protobuf.Collections;
    
    public class AllianceTreasureModelView : WindowModelViewBase
    {
        public override void SetData(object param)
        {

        }

    }
}
