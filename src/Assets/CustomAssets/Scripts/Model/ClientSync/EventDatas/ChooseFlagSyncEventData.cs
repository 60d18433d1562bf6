/*
 * Sets the player's flag from a simple-data change request. It is valid whenever the base checks
 * pass and the request exists, and the update writes the first Flag field it finds.
 */
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Com.Albetro.Cod.Protocol;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas
{
    public class ChooseFlagSyncEventData : SyncEventData
    {
        public ReqModifyPlayerSimpleData Req;

        public override bool IsEventValid(PlayerDatas.PlayerData playerData)
        {
            if (!base.IsEventValid(playerData))
            {
                return false;
            }
            if (Req == null)
                return false;

            return true;
        }

        protected override void DirectUpdate(PlayerDatas.PlayerData playerData)
        {
            if (Req == null)
                return;
            // Only the first entry named Flag is applied; other fields are ignored, and the loop
            // stops at the match.
            foreach (PlayerSimpleData dataValue in Req.PlayerSimpleData)
            {
                if (dataValue.FieldName == PlayerSimpleData.Types.FieldName.Flag)
                {
                    playerData.SetPlayFlag(dataValue.FieldValue);
                    break;
                }
            }
            // The flag event is posted even when the request held no Flag entry.
            FunUtil.SafePostEvent(EventHelper.OnPLayerFlagUpdateAction);
        }
    }
}
