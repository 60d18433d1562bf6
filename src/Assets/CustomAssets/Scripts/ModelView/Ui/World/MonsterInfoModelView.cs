/*
 * Stores the WorldPoint passed to SetData in TilePointData and posts a data-change event;
 * base.SetData is not called.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.World
{
    public class MonsterInfoModelView : WindowModelViewBase
    {
        public WorldPoint TilePointData;

        public override void SetData(object param)
        {
            TilePointData = (WorldPoint) param;


            SafePostDataChangeEvent();
        }
    }
}
