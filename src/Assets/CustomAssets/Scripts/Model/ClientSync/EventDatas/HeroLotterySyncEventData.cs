/*
 * Builds a five-draw item lottery command from the lucky cost table. It walks the table's entries
 * and, for the first one whose cost item the player holds at least CostNum5 of, returns a
 * ReqItemLottery for that entry's id, wrapped in a CmdWrapper. The method returns null when the
 * table is missing, empty, or has no affordable entry.
 */
using System;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;

using UnityEngine;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Google.Protobuf;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas
{
    public class HeroLotterySyncEventData:UserActionSyncEventData
    {
        public int LotteryPoolId;
        public int Times;

        public override CmdWrapper GetUserAction(PlayerData playerData)
        {

            var  luckyCost = GdsManager.Instance.GetGds<GdsLuckyCost>().GetAllItem();         
            // A missing or empty table yields no command.
            if (luckyCost == null || luckyCost.Count == 0)
            {
                return null;
            }

            // The first affordable entry in the table's enumeration order decides the pool.
            foreach (var itemLucky in luckyCost.Values)
            {
                var itemNum = playerData.GetItemNumByCgfId(itemLucky.CostItem);
      
                // The check uses CostNum5 because the request built below always asks for
                // LotteryFive. For example, holding 4 when CostNum5 is 5 skips that entry.
                if (itemNum <itemLucky.CostNum5)
                {
                    continue;
                }
               
                var lotteryReq = new ReqItemLottery
                {
                    LotteryPoolId = itemLucky.Id,                    
                    Times = ReqItemLottery.Types.LotteryTimes.LotteryFive
                };

                CmdWrapper CmdWrapper = new CmdWrapper
                {
                    CmdType = CmdWrapper.Types.CmdType.ReqItemLottery,
                    CmdData = lotteryReq.ToByteString()
                };
                // The player id and the request are logged before the command is returned.
                Console.WriteLine(playerData.GetPlayerInfo().Data.PlayerId);

                Console.WriteLine(lotteryReq);
                return CmdWrapper;
            }
            return null;
            
        }



    }
}
