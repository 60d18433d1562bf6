/*
 * Passes a chosen soldier's ArmsData and a trainable count to the training popup. SetData stores
 * them as given and posts a data-change event, so CanTrainNum is not recomputed here but comes
 * from the caller.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using UFramework;

namespace Assets.CustomAssets.Scripts.ModelView.Ui
{
    public class SoldierTrainOpenData
    {
        public ArmsData CurrentTrain;
        public int CanTrainNum;
    }

    public class SoldierProductionPopupModelView : WindowModelViewBase
    {
        public SoldierTrainOpenData CurrentTrainData;
        
        public override void SetData(object param)
        {
            base.SetData(param);
            CurrentTrainData = (SoldierTrainOpenData) param;
            
            SafePostDataChangeEvent();
        }
        
        
    }
}
