/*
 * Window model for the alliance building list; SetData stores the TileCoordinate it receives and
 * notifies the view.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf.Collections;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.Alliance
{
    public class AllianceBuildingListModelView : WindowModelViewBase
    {      
        
        public TileCoordinate Point;

        public override void SetData(object param)
        {
            Point = (TileCoordinate) param;
            SafePostDataChangeEvent();
        }
    }
}
