/*
 * Derives satellite training costs, remaining training counts, unlock status and breach progress.
 * It reads the player's satellite records together with config tables: settings row 1, culture
 * values matched by CultivateTime, breach rates, and the satellite list. A satellite's rare
 * training count is TotalTrainNum minus NarmalTrainNum. trainType 1 reads the CultivateTime 0
 * rows, while types 2 and 3 continue from the rare count plus one, and type 3 sums up to ten
 * steps. IsCanUpgrade combines these into one flag. Every method except IsActivate and IsCanUnlock
 * needs an existing satellite record, because the record is dereferenced without a null check.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using System;
using System.Collections.Generic;
using System.Linq;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.Satellite
{
    public class SatelliteManager : NoObjSingleton<SatelliteManager>
    {
        /// <summary>
        /// Example: NormalFreeTime 3 with one normal training used gives 2. Nothing clamps the
        /// result, so it drops below zero when more normal trainings than NormalFreeTime are
        /// recorded.
        /// </summary>
        public int GetFreeTrainNum(int satelliteConfigId)
        {
            var setting = GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1);
            var normalFreeTime = setting.NormalFreeTime;
            var info = PlayerModel.PlayerData.GetSatelliteInfoByConfigId(satelliteConfigId);
            var freeTime = normalFreeTime - info.NarmalTrainNum;
            return freeTime;
        }

        /// <summary>
        /// This is the remaining rare allowance: SatelliteHighTime minus the rare trainings already
        /// done.
        /// </summary>
        public int GetrareTrainNum(int satelliteConfigId)
        {
            var setting = GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1);
            var highTime = setting.SatelliteHighTime;
            var freeTime = highTime - GetCurrentRareTrainNum(satelliteConfigId);
            return freeTime;
        }

        /// <summary>
        /// 获取当前培训时间
        /// </summary>
        public int GetCurrentRareTrainNum(int satelliteConfigId)
        {
            // Example: TotalTrainNum 9 and NarmalTrainNum 5 give 4 rare trainings.
            var info = PlayerModel.PlayerData.GetSatelliteInfoByConfigId(satelliteConfigId);
            return info.TotalTrainNum - info.NarmalTrainNum;
        }

        /// <summary>
        /// 获取已有兵种数量
        /// </summary>
        public int GetHasItemNum(int trainType, int satelliteConfigId)
        {
            // An item id of 0 means no culture row matched, and then 0 is reported as owned.
            var itemId = GetTrainNeedItemId(trainType, satelliteConfigId);
            if (itemId > 0)
            {
                return PlayerModel.PlayerData.GetItemNumByCgfId(itemId);
            }
            return 0;
        }

        /// <summary>
        /// 获取培训需要兵种数量
        /// </summary>
        public int GetTrainNeedItemNum(int trainType, int satelliteConfigId)
        {
            // Type 1 starts at -1, so the loop reads CultivateTime 0. Types 2 and 3 start at the
            // rare count and read the next step. Type 3 sums min(remaining rare, 10) consecutive
            // steps; for example, 4 done and 12 remaining sums steps 5 to 14. When nothing
            // remains, the loop does not run and the result is 0. Every row matching a step adds
            // its NeedItemValue.
            int trainTime = -1;
            if (trainType == 2 || trainType == 3)
            {
                trainTime = GetCurrentRareTrainNum(satelliteConfigId);
            }
            var times = 1;
            if (trainType == 3)
            {
                var rareTrainNum = GetrareTrainNum(satelliteConfigId);
                times = rareTrainNum < 10 ? rareTrainNum : 10;
            }
            var num = 0;
            var cultureValueDic = GdsManager.Instance.GetGds<GdsCultureValue>().GetAllItem();
            for (int i = 0; i < times; i++)
            {
                trainTime += 1;
                foreach (KeyValuePair<int, CultureValue> item in cultureValueDic)
                {
                    if (item.Value.CultivateTime == trainTime)
                    {
                        num += item.Value.NeedItemValue;
                    }
                }
            }
            return num;
        }

        /// <summary>
        /// 获取兵种兑换需要的钻石数量
        /// </summary>
        public int GetExchangeNeedMoney(int trainType, int satelliteConfigId)
        {
            // Walks the same steps as GetTrainNeedItemNum but adds NeedItemValue × ExchangeValue
            // per matching row. The first matched ExchangeValue serves as the price used to
            // subtract items already owned. Example: need 5 at 2 each while owning 3 gives 10 − 6
            // = 4. Owning more than needed makes the result negative.
            int trainTime = -1;
            if (trainType == 2 || trainType == 3)
            {
                trainTime = GetCurrentRareTrainNum(satelliteConfigId);
            }
            var exchangeValue = 0;
            var times = 1;
            if (trainType == 3)
            {
                var rareTrainNum = GetrareTrainNum(satelliteConfigId);
                times = rareTrainNum < 10 ? rareTrainNum : 10;
            }
            var num = 0;
            var cultureValueDic = GdsManager.Instance.GetGds<GdsCultureValue>().GetAllItem();
            for (int i = 0; i < times; i++)
            {
                trainTime += 1;
                foreach (KeyValuePair<int, CultureValue> item in cultureValueDic)
                {
                    if (item.Value.CultivateTime == trainTime)
                    {
                        if (exchangeValue == 0)
                        {
                            exchangeValue = item.Value.ExchangeValue;
                        }
                        num += item.Value.NeedItemValue * item.Value.ExchangeValue;
                    }
                }
            }
            //兵种换算成钻石
            var itemNum = GetHasItemNum(trainType, satelliteConfigId);
            num = num - itemNum * exchangeValue;
            return num;
        }

        /// <summary>
        /// 获取培训需要的兵种配置
        /// </summary>
        public int GetTrainNeedItemId(int trainType, int satelliteConfigId)
        {
            // Returns the NeedItemId of the first row, in dictionary order, whose CultivateTime is
            // the next step: 0 for type 1, or rare count + 1 for types 2 and 3. It returns 0 when
            // no row matches.
            var cultureValueDic = GdsManager.Instance.GetGds<GdsCultureValue>().GetAllItem();
            var trainTime = 0;
            if (trainType == 2 || trainType == 3)
            {
                trainTime = GetCurrentRareTrainNum(satelliteConfigId) + 1;
            }
            foreach (KeyValuePair<int, CultureValue> item in cultureValueDic)
            {
                if (item.Value.CultivateTime == trainTime)
                {
                    return item.Value.NeedItemId;
                }
            }
            return 0;
        }
        /// <summary>
        /// 是否已经解锁
        /// </summary>
        public bool IsActivate(int configid)
        {
            // A satellite counts as unlocked exactly when the player has a record for its config
            // id.
            var info = PlayerModel.PlayerData.GetSatelliteInfoByConfigId(configid);
            return info != null;
        }

        /// <summary>
        /// 是否可以解锁
        /// </summary>
        public bool IsCanUnlock(int configid)
        {
            // ConditionValue has the form "id;value|id;value". Segments with fewer than two parts
            // are skipped, and Convert.ToInt32 throws on non-numeric text. The row's single
            // UnlockCondition applies to every segment, and all segments must pass. An empty list,
            // or an UnlockCondition other than 1 to 3, returns true.
            var cfg = GdsManager.Instance.GetGds<GdsSatelliteList>().GetItemById(configid);
            var conditionList = cfg.ConditionValue.Split('|');
            foreach (var item in conditionList)
            {
                var conditionValueList = item.Split(';');
                if (conditionValueList.Length < 2)
                {
                    continue;
                }
                var cfgId = Convert.ToInt32(conditionValueList[0]);
                var cfgValue = Convert.ToInt32(conditionValueList[1]);
                /*
                    UnlockCondition == 1 表示需要的建筑。条件是建筑数量大于等于ConditionValue的值
                    UnlockCondition == 2 表示需要的前置卫星Id。条件是前置卫星等级大于等于ConditionValue的值
                    UnlockCondition == 3 表示需要的前置蓝图Id。条件是前置蓝图数量大于等于ConditionValue
                 */
                if (cfg.UnlockCondition == 1)
                {
                    var buildLevel = PlayerModel.PlayerData.GetBuildingCountByTypeId(cfgId);
                    if (buildLevel < cfgValue)
                    {
                        return false;
                    }
                }
                else if (cfg.UnlockCondition == 2)
                {
                    var info = PlayerModel.PlayerData.GetSatelliteInfoByConfigId(cfgId);
                    if (info == null)
                    {
                        return false;
                    }
                    else
                    {
                        if (info.Level < cfgValue)
                        {
                            return false;
                        }
                    }
                }
                else if (cfg.UnlockCondition == 3)
                {
                    var itemNum = PlayerModel.PlayerData.GetItemNumByCgfId(cfgId);
                    if (itemNum < cfgValue)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Returns the config id of the first record flagged IsShow, or 1 if none is flagged.
        /// </summary>
        public int GetCurrentShowConfigId()
        {
            var cfgId = 1;
            var info = PlayerModel.PlayerData.SatelliteInfos;
            for (int i = 0; i < info.Count; i++)
            {
                if (info[i].IsShow)
                {
                    return info[i].ConfigId;
                }
            }
            return cfgId;
        }
        /// <summary>
        /// 获取下一个破例时间
        /// </summary>
        public int GetNextBreachRate(out int leftTimes, int satelliteConfigId)
        {
            // Sorts the breach table by key and treats the last entry as the maximum, which
            // requires a non-empty table. Past that entry's Breachtime, leftTimes counts down
            // inside repeating BreachTimes-long cycles. Example: Breachtime 50, total 57 and
            // BreachTimes 10 give 10 − 7 % 10 = 3, and exactly 50 gives 10. Otherwise the first
            // entry in key order whose Breachtime exceeds the total supplies the rate and the
            // distance to it.
            leftTimes = 0;
            var info = PlayerModel.PlayerData.GetSatelliteInfoByConfigId(satelliteConfigId);
            var trainTotalNum = info.TotalTrainNum;
            var breachRateDic = GdsManager.Instance.GetGds<GdsBreachRate>().GetAllItem();
            var breachRateList = breachRateDic.ToList();
            breachRateList.Sort(OnSortBreachRate);
            var maxBreachRate = breachRateList[breachRateList.Count - 1];
            if (maxBreachRate.Value.Breachtime <= trainTotalNum)
            {
                //最大破例时间小于等于当前培训次数 , 表示保底时间，返回系数以及距离下次培训的时间
                var setting = GdsManager.Instance.GetGds<GdsSetting>().GetItemById(1);
                var breachTimes = setting.BreachTimes;
                var leftTimesAvailable = trainTotalNum - maxBreachRate.Value.Breachtime;
                var time = leftTimesAvailable % breachTimes;
                leftTimes = breachTimes-time;
                return maxBreachRate.Value.BreachRate_;
            }
            else
            {
                //下一个破例时间存在，返回系数
                for (var i = 0; i < breachRateList.Count; i++)
                {
                    var item = breachRateList[i];
                    if (item.Value.Breachtime > trainTotalNum)
                    {
                        leftTimes = item.Value.Breachtime - trainTotalNum;
                        return item.Value.BreachRate_;
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Compares by dictionary key only, not by Breachtime.
        /// </summary>
        private int OnSortBreachRate(KeyValuePair<int, BreachRate> x, KeyValuePair<int, BreachRate> y)
        {
            return x.Key.CompareTo(y.Key);
        }

        /// <summary>
        /// 是否可以升级
        /// </summary>
        public bool IsCanUpgrade(int configid)
        {
            // An unlocked satellite qualifies if any of these holds: free normal trainings remain,
            // owned items strictly exceed the type 1 need, or rare trainings remain and owned
            // items strictly exceed the type 2 need. A locked satellite qualifies when IsCanUnlock
            // passes.
            if (IsActivate(configid))
            {
                if (GetFreeTrainNum(configid) > 0)
                {
                    return true;
                }
                var itemNum = GetHasItemNum(trainType: 1, satelliteConfigId: configid);
                var needItemNum = GetTrainNeedItemNum(trainType: 1, satelliteConfigId: configid);
                if (itemNum > needItemNum)
                {
                    return true;
                }
                if (GetrareTrainNum(configid) > 0)
                {
                    var itemNum2 = GetHasItemNum(trainType: 2, satelliteConfigId: configid);
                    var needItemNum2 = GetTrainNeedItemNum(trainType: 2 ,satelliteConfigId: configid);
                    if (itemNum2 > needItemNum2)
                    {
                        return true;
                    }
                }
            }
            else if (IsCanUnlock(configid))
            {
                return true;
            }
            return false;
        }
    }
}
