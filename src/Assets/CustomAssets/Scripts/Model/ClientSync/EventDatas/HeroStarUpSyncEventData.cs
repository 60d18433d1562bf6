/*
 * Defines a star-up action whose GetUserAction returns null, so it yields no command; HeroKeyId is
 * not read here.
 */
using Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Assets.CustomAssets.Scripts.Model.Gds;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas
{
    public class HeroStarUpSyncEventData:UserActionSyncEventData
    {
        public long HeroKeyId;

        public override CmdWrapper GetUserAction(PlayerData playerData)
        {
            // Null is the same no-command result that the other builders return when nothing
            // qualifies.
            return null;
          

        }


    }
}
