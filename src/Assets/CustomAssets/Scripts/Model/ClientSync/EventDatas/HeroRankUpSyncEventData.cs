/*
 * Builds a hero rank-up command from the player's current state. It scans heroes in list order and
 * picks the first hero that has a next-rank row, whose level reaches that row's NeedLevel, and
 * whose player's Exploit reaches the row's Exploits. That hero's key goes into a ReqHeroRankUp
 * wrapped in a CmdWrapper. The method returns null when no hero meets every condition.
 */
using System;
using Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Assets.CustomAssets.Scripts.Model.Gds;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf;
using UFramework;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas
{
    public class HeroRankUpSyncEventData:UserActionSyncEventData
    {
        public long HeroKeyId;

        public override CmdWrapper GetUserAction(PlayerData playerData)
        {

            for (int i = 0; i < playerData.HeroData.Count; i++)
            {
                var protoHero = playerData.HeroData[i];
                var HeroRank = GdsManager.Instance.GetGds<GdsRank>().GetItemById(protoHero.Rank + 1);
                // A hero with no next-rank row is skipped, so later heroes
                // are still examined.
                if (HeroRank == null)
                {
                    continue;
                }

                // Both conditions must hold. Example: a hero at level 20 with a NeedLevel of 25 is
                // skipped even if Exploit is high enough.
                bool isCanUpRank = true;
                if (protoHero.Level < HeroRank.NeedLevel)
                {
                    isCanUpRank=false;
                }
                // Exploit belongs to the player, not the hero, but each hero is compared against
                // the Exploits of its own next rank.
                if (playerData.Exploit < HeroRank.Exploits)
                {
                    isCanUpRank=false;
                }
                if (!isCanUpRank)
                {
                    continue;
                }          
                var heroExpReq = new ReqHeroRankUp
                {
                    HeroKeyId = protoHero.KeyId,
                };

                CmdWrapper CmdWrapper = new CmdWrapper
                {
                    CmdType = CmdWrapper.Types.CmdType.ReqHeroRankUp,
                    CmdData = heroExpReq.ToByteString()
                };
                // The player id and the request are logged before the command is returned.
                Console.WriteLine(playerData.GetPlayerInfo().Data.PlayerId);
                Console.WriteLine(heroExpReq);
                return CmdWrapper;

            }
            // Null tells the caller that no hero could rank up.
            return null;

        }



    }
}
