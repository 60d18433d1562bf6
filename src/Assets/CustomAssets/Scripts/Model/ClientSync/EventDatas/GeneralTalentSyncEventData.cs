/*
 * Defines four sync events for general talents: switching the active talent sheet, resetting a
 * sheet, adding one point, and filling a talent to its max level. Each one first checks in
 * IsEventValid whether the player can afford the change, using player data and the settings row
 * with id 1. DirectUpdate then changes player data, either directly or through
 * GeneralTalentManager. Each update posts GeneralTalentUpdateAction so listeners can refresh.
 */
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model.Gds;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas
{
    public class UseGeneralTalentSheetSyncEventData : SyncEventData
    {
        public ReqActiveGeneralTalent currentSheet;

        public override bool IsEventValid(PlayerData playerData)
        {
            if (!base.IsEventValid(playerData))
                return false;
            var hasTalentSwitchItem = playerData.GetEffectBoolValue(EffectType.EtTalentSwitch);
            // A switch to the sheet that is already active is never valid, even if the player
            // could pay for it.
            var needChangeTalent = playerData.CurrentTalentSheet != currentSheet.Sheet;
            var needCost = GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1).TalentSwitchCost;
            var haveCost = playerData.CODPoint >= needCost;
            // Example: with a switch cost of 100 and 80 points, the switch passes only if the
            // talent switch effect is active.
            return needChangeTalent && (hasTalentSwitchItem || haveCost);
        }

        protected override void DirectUpdate(PlayerData playerData)
        {
            playerData.CurrentTalentSheet = currentSheet.Sheet;
            FunUtil.SafePostEvent(EventHelper.GeneralTalentUpdateAction);
        }
    }

    public class ResetGeneralTalentSyncEventData : SyncEventData
    {
        public ReqResetGeneralTalent Req;

        public override bool IsEventValid(PlayerData playerData)
        {
            if (!base.IsEventValid(playerData))
                return false;
            // The reset cost and the reset item id both come from the settings row with id 1.
            var needCost = GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1).TalentResertCost;
            var needItem = GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1).TalentResertItem;
            var haveItemNum = playerData.GetItemNumByCgfId(needItem);

            var haveCost = playerData.CODPoint >= needCost;
            // Either holding at least one reset item or having enough points is enough; the player
            // does not need both.
            return haveItemNum > 0 || haveCost;
        }

        protected override void DirectUpdate(PlayerData playerData)
        {
            GeneralTalentManager.ClearSheetPoint(playerData, Req.Sheet);
            FunUtil.SafePostEvent(EventHelper.GeneralTalentUpdateAction);
        }
    }

    public class UpgradeGeneralTalentSyncEventData : SyncEventData
    {
        public ReqUpgradeGeneralTalent Req;

        public override bool IsEventValid(PlayerData playerData)
        {
            if (!base.IsEventValid(playerData))
                return false;
            var talentCost = GeneralTalentManager.GetNeedTalentPointToMaxLevel(playerData, Req.TalentSheet, Req.TalentId);
            var remainTalent = GeneralTalentManager.GetRemainTalentPoint(playerData, Req.TalentSheet);

            // The talent must still be below max, which means the cost to max is above zero, and
            // the sheet must have at least one free point, because this path adds exactly one
            // point.
            return talentCost > 0 && remainTalent > 0;
        }

        protected override void DirectUpdate(PlayerData playerData)
        {
            GeneralTalentManager.AddPointGeneralTalent(playerData, Req.TalentSheet, Req.TalentId, 1);
            FunUtil.SafePostEvent(EventHelper.GeneralTalentUpdateAction);
        }
    }

    public class UpgradeMaxGeneralTalentSyncEventData : SyncEventData
    {
        public ReqUpgradeGeneralTalentMax Req;

        public override bool IsEventValid(PlayerData playerData)
        {
            if (!base.IsEventValid(playerData))
                return false;
            var talentCost = GeneralTalentManager.GetNeedTalentPointToMaxLevel(playerData, Req.TalentSheet, Req.TalentId);
            var remainTalent = GeneralTalentManager.GetRemainTalentPoint(playerData, Req.TalentSheet);
            // Example: if 3 points are needed to reach max and 2 remain, the request is rejected;
            // with 3 or more remaining it passes.
            return talentCost > 0 && remainTalent >= talentCost;
        }

        protected override void DirectUpdate(PlayerData playerData)
        {
            // The cost is computed again when the update runs, so the points added match the state
            // at apply time and bring the talent exactly to max.
            var talentCost = GeneralTalentManager.GetNeedTalentPointToMaxLevel(playerData, Req.TalentSheet, Req.TalentId);
            GeneralTalentManager.AddPointGeneralTalent(playerData, Req.TalentSheet, Req.TalentId, talentCost);
            FunUtil.SafePostEvent(EventHelper.GeneralTalentUpdateAction);
        }
    }
}
