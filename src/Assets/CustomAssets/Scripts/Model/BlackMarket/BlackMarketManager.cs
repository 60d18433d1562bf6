/*
 * About once a second, asks the server to create a black market for each recorded request time
 * that has just been reached, once the building of type 406 has a positive level; it also offers a
 * static filter of the player's market items by group type.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Model.BlackMarket
{
    public class BlackMarketManager : NoObjSingleton<BlackMarketManager>
    {
        private float _timer = 1;
        public BlackMarketManager()
        {
        }
        /// <summary>
        /// Returns a new list of items whose GroupType equals type, in their stored order, or an
        /// empty list when none match.
        /// </summary>
        public static List<BlackMarketItemInfo> GetListByGroupType(int type)
        {
            var resultList = new List<BlackMarketItemInfo>();
            var itemList = PlayerModel.PlayerData.BlackMarketInfo.ItemInfos;
            foreach (var itemInfo in itemList)
            {
                if (itemInfo.GroupType == type)
                {
                    resultList.Add(itemInfo);
                }
            }
            return resultList;
        }
        
        public void Update()
        {
            // Counts frame time down and resets to 1 without carrying the overshoot, so the checks
            // below run about once a second.
            _timer -= Time.deltaTime;
            if (_timer <= 0)
            {
                _timer = 1;
            }
            else
            {
                return;
            }
            
            var bMInfo = PlayerModel.PlayerData.BlackMarketInfo;
            if (bMInfo is null || bMInfo.ReqCreateBlackMarketTimeDic is null || bMInfo.ReqCreateBlackMarketTimeDic.Count is 0)
            {
                return;
            }
            var blackMarketBdLevel = PlayerModel.PlayerData.GetBuildingLevelByTypeId(406);
            if (blackMarketBdLevel <= 0)
            {
                return;
            }
            var serverTime = Utility.GetServerTime();
            foreach (var key in bMInfo.ReqCreateBlackMarketTimeDic)
            {
                // With server time 4000 past a stored value, overTime is 4, inside 0 to 5, so a
                // request is sent; since this runs each second, one entry can send requests on
                // several ticks, and several entries can send requests on the same tick.
                var overTime = (serverTime - key.Value) / 1000;
                if (overTime >= 0 && overTime <= 5)
                {
                    PlayerNetManager.ReqCreateBlackMarket();
                }
            }
        }
    }
}
