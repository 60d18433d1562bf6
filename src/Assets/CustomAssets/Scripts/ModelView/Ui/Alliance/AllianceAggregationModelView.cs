/*
 * Window model that stores a march mass response and fills in its end time.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.Alliance
{
    public class AllianceAggregationModelView : WindowModelViewBase
    {
        public ResMarchMassInfo Data;

        public override void SetData(object param)
        {
            Data= (ResMarchMassInfo)param;
            // Writes into the passed object, so the caller's message changes too. Example: server
            // time 1000, TotalTime 300, PassTime 120 give EndTime 1180.
            Data.MarchInfo.EndTime = Utility.GetServerTime() + Data.MarchInfo.TotalTime - Data.MarchInfo.PassTime;
            SafePostDataChangeEvent();
        }
    }

    
}
