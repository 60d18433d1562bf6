/*
 * Stores the player's TileCoordinate passed to SetData, without calling base.SetData, and posts a
 * data-change event so the small map can redraw.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.World
{
    public class SmallMapModelView : WindowModelViewBase
    {
        public TileCoordinate PlayerTilePoint;

        public override void SetData(object param)
        {
            PlayerTilePoint = (TileCoordinate) param;


            SafePostDataChangeEvent();
        }
          
    }
}
