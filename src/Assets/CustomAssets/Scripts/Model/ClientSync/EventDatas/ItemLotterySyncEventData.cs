/*
 * Builds a five-draw item lottery command, but only while the player holds recruit panel info.
 * This is the reverse of the recruit panel event, which builds its request only while that info is
 * null. It walks the lucky cost table and returns a ReqItemLottery for the first entry whose cost
 * item the player holds at least CostNum5 of. Otherwise it returns null.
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
    public class ItemLotterySyncEventData:UserActionSyncEventData
    {
        public int LotteryPoolId;
        public int Times;

        public override CmdWrapper GetUserAction(PlayerData playerData)
        {
            // Without recruit panel info no lottery is requested at all.
            if (playerData.OpenRecruitPanelInfo != null )
            {
                var  luckyCost = GdsManager.Instance.GetGds<GdsLuckyCost>().GetAllItem();         
                if (luckyCost == null || luckyCost.Count == 0)
                {
                    return null;
                }

                // The first affordable entry in the table's enumeration order decides the pool.
                foreach (var itemLucky in luckyCost.Values)
                {
                    var itemNum = playerData.GetItemNumByCgfId(itemLucky.CostItem);
      
                    // The check uses CostNum5 because the request always asks for LotteryFive.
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
                    Console.WriteLine(playerData.GetPlayerInfo().Data.PlayerId);

                    Console.WriteLine(lotteryReq);
                    return CmdWrapper;
                }
                // The panel info is present, but no entry is affordable.
                return null;
            }
            return null;
 
        }



    }
}
