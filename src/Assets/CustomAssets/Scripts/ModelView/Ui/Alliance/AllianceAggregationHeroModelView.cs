/*
 * Window model for a multi-member alliance gathering; SetData stores the AggregationData it
 * receives and notifies the view without calling the base.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.Alliance
{
    /// <summary>
    /// 同一个联盟中多人集结世界地图建筑的统一倒数界面
    /// </summary>
    public class AllianceAggregationHeroModelView : WindowModelViewBase
    {
        public AggregationData Data;
        public override void SetData(object param)
        {
            Data = (AggregationData) param;
            SafePostDataChangeEvent();
        }
    }
}
