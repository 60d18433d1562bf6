/*
 * Finds the player's buff that is still active, matches an item of the given type, and ends
 * latest.
 */
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using UFramework;
using Com.Albetro.Cod.Protocol;


namespace Assets.CustomAssets.Scripts.Model.BuffManager
{
    public static class BuffManager
    {
        /// <summary>
        /// param6为GDS物品的类型
        /// </summary>
        public static PlayerBuffInfo GetPlayerBuffByItemType(PlayerData playerData, long serverTime, int param6)
        {
            //筛选某样Buff项
            var itemList = playerData.GetGdsItemByType(param6);

            //遍历Buff对象
            var buffList = playerData.GetPlayerInfo().PlayerBuff;
            long EndTime = 0;
            PlayerBuffInfo latestBuff = null;
            // A buff counts when serverTime is before its EndTime and some item's Param1 equals
            // its BuffId; with matching buffs ending at 200 and 300 at serverTime 100, the one
            // ending at 300 is kept. On a tie the first one seen stays, and null is returned when
            // none match.
            foreach (var b in buffList)
            {
                if (serverTime < b.EndTime)
                {
                    foreach (var i in itemList)
                    {
                        if (i.Param1 == b.BuffId)
                        {
                            if (b.EndTime > EndTime)
                            {
                                EndTime = b.EndTime;
                                latestBuff = b;
                            }
                        }
                    }
                }
            }
            return latestBuff;
        }
    }
}
