/*
 * Window model for the gathering countdown; SetData stores the WorldPoint it receives and notifies
 * the view.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.Alliance
{
    /// <summary>
    /// 同一个联盟中多人集结世界地图建筑的统一倒数界面
    /// </summary>
    public class AllianceAggregationTimeModelView : WindowModelViewBase
    {
        public WorldPoint Point;
        public override void SetData(object param)
        {
            Point = (WorldPoint) param;
            SafePostDataChangeEvent();
        }
    }
}
