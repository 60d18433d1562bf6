/*
 * Prices a troop action in gold. ConvetResAndTimeToGold reads the unit's config row and picks a
 * resource cost list and a duration according to the option. It then converts only the resource
 * shortfall and the duration to gold through PlayerData. It returns the sum, and it also reports
 * the duration and the resource-only part through its out parameters. GetResourceWeight scales an
 * amount by one of four per-unit weights taken from settings row 1.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Com.Albetro.Cod.Protocol;
using UFramework;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using UnityEngine;
using System;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.Manager
{
    /// <summary>
    /// 资源管理（单元）
    /// </summary>
    public class ResourceManager
    {
        /// <summary>
        /// optionType 1 uses ResourcesCost and the train time from ArmyManager, 2 uses
        /// HealResourcesCost and HealTime, and 3 uses ResourcesCost with no time. Any other value
        /// leaves no resource list, a zero duration and ExchangeNouse, so only the time conversion
        /// of 0 is returned.
        /// </summary>
        public static long ConvetResAndTimeToGold(PlayerData playerData,int armyId,int count,int optionType,out int timeConsume,out long resGold) 
        {
            ArmsData gdsItem =  GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(armyId);
            List<List<int>> listRes = null;
            timeConsume = 0;
            ExchangeType type = ExchangeType.ExchangeNouse;
            if (optionType == 1)
            {
                listRes = FunUtil.GetIntListFromString(gdsItem.ResourcesCost);
                timeConsume = ArmyManager.GetTrainTime(playerData,gdsItem.Time * count, gdsItem.Type);
                type = ExchangeType.ExchangeProductTime;
            }
            else if(optionType == 2) {
                listRes = FunUtil.GetIntListFromString(gdsItem.HealResourcesCost);
                // percent is in units of 1/10000, so a value of 2000 shortens HealTime 60 times
                // count 10, which is 600, to 600 / 1.2 = 500 after the int cast.
                long percent = playerData.GetEffectPercentByCalculation(105);
                //这个时间修理兵时会经历一次取整操作,如果不取整会出现钟头的是3599秒
                timeConsume = (int)(gdsItem.HealTime*count / (1 + percent / 10000f)); 
                type = ExchangeType.ExchangeRecoverTime;
            }
            else if (optionType == 3)
            {
                listRes = FunUtil.GetIntListFromString(gdsItem.ResourcesCost);
            }
            long resValue = 0;
            if (listRes != null)
            {
                foreach (List<int> res in listRes)
                {
                    int resId = res[0];
                    int resCount = res[1] * count;
                    long playerUseRes = playerData.GetAllResourceByResourceType((ResourceType)resId);//资源肯定够或缺乏
                    // Only the shortfall is priced: needing 500 while holding 300 exchanges 200,
                    // while holding 600 gives 0 and the type is skipped.
                    int gapNum = (int)Math.Max(0L, resCount - playerUseRes);
                    if (gapNum > 0)
                    {
                        resValue += playerData.ResourceExchangeToGoldByType((ResourceType)resId, gapNum);
                    }
                }
            }
            // resGold is taken before the time cost is added, so it holds the resource part alone.
            resGold = resValue;
            resValue += playerData.TimeExchangeToGold(type,timeConsume);
            return resValue;
        }
        public static long GetResourceWeight(int resType, long num)
        {
            long weight = 0;
            // Weights come from settings row 1; if that row is missing, every type weighs 0.
            Setting setting = GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1);
            if(setting == null){
                return weight;
            }
            // Types outside 1 to 4 match no case and weigh 0.
            switch (resType)
            {
                case 1:
                    weight = num * setting.CanWeight;
                    break;
                case 2:
                    weight = num * setting.StealWeight;
                    break;
                case 3:
                    weight = num * setting.OilWeight;
                    break;
                case 4:
                    weight = num * setting.PowderWeight;
                    break;
            }
            return weight;
        }
    }
}
