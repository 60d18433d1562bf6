/*
 * Builds a hero level-up command from the player's current state, not from its own fields. It
 * scans heroes in list order. For the first hero that has a next-level row and still lacks
 * experience, it takes the first exp item that has a config row, after sorting, and asks for
 * enough of it to cover the gap. The request is wrapped in a CmdWrapper, logged to the console and
 * returned. Null means no hero and item pair qualified.
 */
using System;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Assets.CustomAssets.Scripts.Model.Gds;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf;
using UFramework;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas
{
    public class HeroLevelUpSyncEventData:UserActionSyncEventData
    {
        public long HeroKeyId;
        public long ItemUUid;
        public int Num;

        public override CmdWrapper GetUserAction(PlayerData playerData)
        {

            for (int i = 0; i < playerData.HeroData.Count; i++)
            {
                var protoHero = playerData.HeroData[i];
                // The next level's row is looked up by level + 1; a hero with no such row, such as
                // one at the last level, is skipped.
                var heroData = GdsManager.Instance.GetGds<GdsHeroLevelData>().GetItemById(protoHero.Level+1);
                if (heroData == null)
                {
                    continue;
                }
                // This is the experience still missing for the next level; zero or less means the
                // hero already has enough and is skipped.
                int needExp = heroData.HeroExp - protoHero.Exp;
                if (needExp <= 0)
                {
                    continue;
                }
                var expItems = playerData.GetExpItem(ExpItemType.HeroExpItem);
                expItems.Sort(playerData.ProtoItemSort);
                // Items without a config row are skipped, and the first item that has one produces
                // the request, so later items are never considered.
                foreach (var expitem in expItems)
                {
                    var itemData = GdsManager.Instance.GetGds<GdsItem>().GetItemById(expitem.ItemId);
                    if (itemData == null)
                    {
                        continue;
                    }
                    // Example: with needExp 250 and Param2 100, 250 / 100 = 2.5, which rounds up
                    // to 3 items.
                    decimal itemNum = Math.Ceiling((decimal)(1d * needExp / itemData.Param2));
                    var heroExpReq = new ReqHeroLevelUp
                    {
                        HeroKeyId = protoHero.KeyId,
                        ItemUUid = expitem.Id,
                        Num=(int)itemNum
                    };

                    CmdWrapper CmdWrapper = new CmdWrapper
                    {
                        CmdType = CmdWrapper.Types.CmdType.ReqHeroLevelUp,
                        CmdData = heroExpReq.ToByteString()
                    };
                    Console.WriteLine(playerData.GetPlayerInfo().Data.PlayerId);

                    Console.WriteLine(heroExpReq);
                    return CmdWrapper;
                }
            }
            // No hero had both a missing-experience gap and a usable exp item.
            return null;

        }

    }
}
