/*
 * Window model for alliance building details; SetData stores the data, then swaps in fresh
 * building info.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf.Collections;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.Alliance
{
    public class AllianceBuildingDetailModelView : WindowModelViewBase
    {      
        
        public AllianceBuildingDetailData Data;

        public override void SetData(object param)
        {
            Data = (AllianceBuildingDetailData) param;
            // Replaces the building with the one PlayerData holds for the same id; Point and its
            // AllianceBuilding must be non-null, and the caller's WorldPoint is changed too.
            Data.Point.AllianceBuilding = PlayerModel.PlayerData.GetAllianceBuildingInfoById(Data.Point.AllianceBuilding.Id);
            SafePostDataChangeEvent();
        }
    }

    public class AllianceBuildingDetailData
    {
        public WorldPoint Point;

        public AllianceBuildingDetailEnum Type;
    }
}
