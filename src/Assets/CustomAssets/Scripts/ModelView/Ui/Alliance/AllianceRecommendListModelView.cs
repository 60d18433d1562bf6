/*
 * Stores the recommended alliance list and the search text for the alliance list window. Each
 * setter posts its own data change, so setting both posts twice.
 */
namespace Assets.CustomAssets.Scripts.ModelView.Ui.Alliance
{
    using Assets.CustomAssets.Scripts.Foundation.ModelView;
    using Assets.CustomAssets.Scripts.Model.ClientSync;
    using Assets.CustomAssets.Scripts.Model.NetManager;
    using Assets.CustomAssets.Scripts.Model.Player;
    using Com.Albetro.Cod.Protocol;
    using Google.Protobuf.Collections;

    public class AllianceRecommendListModelView : WindowModelViewBase
    {
        public RepeatedField<AllianceInfo> RecommendAllianceList;

        public string SearchName;

        public void SetAllianceList(RepeatedField<AllianceInfo> allianceList)
        {
            // Kept by reference, not copied; a null list is stored as it is.
            RecommendAllianceList = allianceList;
            SafePostDataChangeEvent();
        }

        public void SetSearchAllianceName(string name)
        {
            SearchName = name;
            SafePostDataChangeEvent();
        }
    }
}
