/*
 * Stores a ResBuildingProsperity from SetData without calling SafePostDataChangeEvent.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.PveHomeNewModelView
{
    public class ProsperityModelView : WindowModelViewBase
    {
        public ResBuildingProsperity BuildingProspetity;

        public override void SetData(object param)
        {
            base.SetData(param);
            // Uses as, so a param of another type stores null instead of throwing.
            BuildingProspetity = param as ResBuildingProsperity;
        }
    }
}
