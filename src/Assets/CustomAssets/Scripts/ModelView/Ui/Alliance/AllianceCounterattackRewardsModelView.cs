/*
 * Window model that stores the AllianceCounterattackInfo passed to SetData and notifies the view.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.Alliance
{
    public class AllianceCounterattackRewardsModelView :WindowModelViewBase
    {
        public AllianceCounterattackInfo Data;
        public override void SetData(object param)
        {
            Data = (AllianceCounterattackInfo)param;

            SafePostDataChangeEvent();
        }
    }
}
