/*
 * Carries a formation change as a list of rectangles and overrides nothing from the base
 * user-action event.
 */
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas
{
    public class FormationChangeSyncEventData : UserActionSyncEventData
    {
        public RectInfoList RectInfoList;
    }
}
