/*
 * Changes the player's head icon using the same unlock rules as the character image change. Type 1
 * requires a building of type UnlockValue[0] at level UnlockValue[1] or higher. Type 2 requires
 * owning a hero of type UnlockValue[0]. When valid, Icon takes the request's image and the data
 * and icon update events are posted.
 */
using System;
using System.Linq;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Com.Albetro.Cod.Protocol;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas
{
    public class ChangePlayerIconSyncEventData : SyncEventData
    {
        public ReqChangeGeneralHeadIcon Req;

        /// <summary>
        /// A null icon makes the event invalid; an unlock type other than 1 or 2 skips both checks.
        /// </summary>
        public LordIcon CurrentIcon;

        public override bool IsEventValid(PlayerDatas.PlayerData playerData)
        {
            if (!base.IsEventValid(playerData))
            {
                return false;
            }

            if (CurrentIcon == null)
                return false;

            int type = CurrentIcon.UnlockType;

            if (type == 1 && !CheckBuild(playerData, CurrentIcon))
            {
                return false;
            }

            if (type == 2 && !CheckHero(playerData, CurrentIcon))
            {
                return false;
            }

            if (Req == null)
                return false;
            return true;
        }

        protected override void DirectUpdate(PlayerDatas.PlayerData playerData)
        {
            playerData.Icon = Req.Imange;
            FunUtil.SafePostEvent(EventHelper.OnPlayerDataUpdate);
            FunUtil.SafePostEvent(EventHelper.OnPLayerIconUpdateAction);
        }

        private bool CheckBuild(PlayerDatas.PlayerData playerData, LordIcon a)
        {
            // Any entry count other than two fails, so that icon stays locked.
            if (a.UnlockValue.Count != 2)
            {
                return false;
            }
            BuildingInfo b = playerData.GetBuildingInfoByTypeId(a.UnlockValue[0]);
            if (b != null && b.Level >= (a).UnlockValue[1])
                return true;
            return false;
        }

        private bool CheckHero(PlayerDatas.PlayerData playerData, LordIcon a)
        {
            if (a.UnlockValue.Count < 1)
                return false;
            // A null hero lookup means the player lacks that hero, and the icon stays locked.
            ProtoHero b = playerData.GetHeroDataByTypeId(a.UnlockValue[0]);
            if (b != null)
                return true;
            return false;
        }
    }
}
