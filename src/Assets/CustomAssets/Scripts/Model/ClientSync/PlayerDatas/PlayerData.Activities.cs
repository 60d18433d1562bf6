/*
 * Keeps the player's client-side copy of achievements, medals, activities and alliance state, and
 * answers queries about it. Server data arrives through the Set/Update methods, which either
 * upsert into the shared dictionaries or fields or merge into records already held. Most of these
 * methods then refilter or recompute derived state and post events so the UI can refresh. Activity
 * entries pass through CheckActivitySwitch on every update, so IDs whose function switch is off
 * are dropped from both activity dictionaries. Achievement lookups join the player's progress
 * records with the GDS detail, class and order tables.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model.Gds;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf;
using Google.Protobuf.Collections;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas
{
    public partial class PlayerData
    {
        /// <summary>
        /// 获取成就的外观相关的tip总数
        /// </summary>
        /// <returns></returns>
        public int GetAchievementTipNumByType(int type = 0)
        {
            // Type 0 adds both counts, type 1 counts achievements whose Reward is 1, and type 2
            // counts medals flagged IsNew. Any other type matches no case and returns 0.
            var count = 0;
            switch (type)
            {
                case 0:
                    count += AchievementInfos.Count(item => item.Reward == 1);
                    count += AchievementMedalInfos.Count(item => item.IsNew);
                    break;
                case 1:
                    count += AchievementInfos.Count(item => item.Reward == 1);
                    break;
                case 2:
                    count += AchievementMedalInfos.Count(item => item.IsNew);
                    break;
            }

            return count;
        }

        public int GetAchievementCompleteNumByClassify(int classId, bool is1StClass = true, bool isAllClass = false, bool includeReceived = false)
        {
            var num = 0;
            var keys = new List<int>() { classId };
            // When isAllClass is true the class filter is skipped entirely, so the key list is
            // never used and no GDS lookup happens.
            is1StClass = is1StClass && !isAllClass;
            // A first-class id is expanded into the ids of its second-class children, because
            // achievements are matched on their SmallSort value. Otherwise classId itself is
            // treated as a SmallSort value.
            if (is1StClass)
            {
                keys = GdsManager.Instance.GetGds<GdsAchievementClass2nd>().GetItemIdsByFirtClass(classId);
            }

            for (var i = 0; i < AchievementInfos.Count; i++)
            {
                var info = AchievementInfos[i];
                // Reward 0 is never counted. Reward 2 is counted only when includeReceived is
                // true, so by default only Reward 1 entries make up the total.
                if (info.Reward == 0)
                    continue;
                if (!includeReceived && info.Reward == 2)
                    continue;

                if (!isAllClass)
                {
                    var ad = GdsManager.Instance.GetGds<GdsAchievementDetail>().GetItemById(info.ConfigId);
                    // Progress records with no matching detail config are skipped whenever class
                    // filtering applies.
                    if (ad == null)
                        continue;
                    if (!keys.Contains(ad.SmallSort))
                        continue;
                }
                num++;
            }
            return num;
        }
        public int GetAchievementCfgNumByClassify(int classId, bool is1StClass = true, bool isAllClass = false)
        {
            var num = 0;
            var keys = new List<int>() { classId };
            is1StClass = is1StClass && !isAllClass;
            if (is1StClass)
            {
                keys = GdsManager.Instance.GetGds<GdsAchievementClass2nd>().GetItemIdsByFirtClass(classId);
            }
            // Unlike the method above, this counts configured achievements from the detail table,
            // not the player's progress records. Together the two give a completed/total pair for
            // the same class filter.
            var cfgs = GdsManager.Instance.GetGds<GdsAchievementDetail>().GetAllItem();
            foreach (var item in cfgs)
            {
                if (!isAllClass && !keys.Contains(item.Value.SmallSort))
                    continue;
                num++;
            }
            return num;
        }

        private int SortAchievementByReward(AchievementDetail a,AchievementDetail b)
        {
            var infoA = GetAchievementInfoByCfgId(a.Id);
            var infoB = GetAchievementInfoByCfgId(b.Id);
            // A missing progress record counts as Reward 0. Reward 1 is remapped to -1 so it sorts
            // first, giving the order 1, then 0 or missing, then 2. For example, Reward 1 against
            // Reward 2 compares -1 with 2, so the first item goes earlier. Ties fall back to
            // ascending SortAchievement.
            var tempA = infoA == null ? 0 : infoA.Reward;
            if (tempA == 1)
                tempA = -1;
            var tempB = infoB == null ? 0 : infoB.Reward;
            if (tempB == 1)
                tempB = -1;
            if(tempA == tempB)
            {
                return a.SortAchievement.CompareTo(b.SortAchievement);
            }
            return tempA.CompareTo(tempB);
        }
        private int SortAchievementByRewardTime(AchievementDetail a, AchievementDetail b)
        {
            var infoA = GetAchievementInfoByCfgId(a.Id);
            var infoB = GetAchievementInfoByCfgId(b.Id);
            var tempA = infoA == null ? 0 : infoA.Reward;
            if (tempA == 1)
                tempA = -1;
            var tempB = infoB == null ? 0 : infoB.Reward;
            if (tempB == 1)
                tempB = -1;
            // This uses the same reward ranking as SortAchievementByReward. Ties are broken by
            // Time in descending order, because timeB is compared to timeA, and a missing record
            // counts as time 0.
            if (tempA != tempB)
            {
                return tempA.CompareTo(tempB);
            }
            var timeA = infoA == null ? 0 : infoA.Time;
            var timeB = infoB == null ? 0 : infoB.Time;
            var compare = timeB.CompareTo(timeA);
            return compare;
        }
        public int GetAchievementBehaviorMaxAmount(int behavior)
        {
            // Returns the largest Amount among progress records whose config has the given
            // Behavior, or 0 when none match. Amount is cast to int when stored.
            var value = 0;
            for (var i = 0; i < AchievementInfos.Count; i++)
            {
                var info = AchievementInfos[i];
                var ad = GdsManager.Instance.GetGds<GdsAchievementDetail>().GetItemById(info.ConfigId);
                if (ad == null)
                    continue;
                if (ad.Behavior != behavior)
                    continue;
                if (info.Amount > value)
                    value = (int)info.Amount;
            }
            return value;
        }

        private void ShowAchievementMedalNew()
        {
            // Each new item becomes a "type;configId" string, with prefix 1 for achievements and 2
            // for medals. IsNew is cleared as it is collected, so a later call does not report the
            // same item again.
            var ids = new List<string>();
            if (AchievementInfos != null)
            {
                for (var i = 0; i < AchievementInfos.Count; i++)
                {
                    var info = AchievementInfos[i];
                    if (info.IsNew)
                    {
                        ids.Add("1;" + info.ConfigId);
                        info.IsNew = false;
                    }
                }
            }
            if (AchievementMedalInfos != null)
            {
                for (var i = 0; i < AchievementMedalInfos.Count; i++)
                {
                    var info = AchievementMedalInfos[i];
                    if (info.IsNew)
                    {
                        ids.Add("2;" + info.Config);
                        info.IsNew = false;
                    }
                }
            }
            // The event is posted once with the whole batch, and only if something was new.
            if (ids.Count > 0)
                FunUtil.SafePostEvent(EventHelper.AchievementMedalGetNewAction, ids);
        }

        private AchievementMedalInfo GetAchievementMedalInfoById(long id)
        {
            // Looks a medal up by its record Id, which is what server updates key on.
            // GetAchievementMedalInfoByCfgId below matches on the Config id instead.
            if (AchievementMedalInfos == null)
                return null;

            for (var i = 0; i < AchievementMedalInfos.Count; i++)
            {
                var info = AchievementMedalInfos[i];
                if (info.Id == id)
                    return info;
            }
            return null;
        }
        public AchievementMedalInfo GetAchievementMedalInfoByCfgId(int id)
        {
            if (AchievementMedalInfos == null)
                return null;

            for (var i = 0; i < AchievementMedalInfos.Count; i++)
            {
                var info = AchievementMedalInfos[i];
                if (info.Config == id)
                    return info;
            }
            return null;
        }
        public void UpdateAchievementMedalInfos(RepeatedField<AchievementMedalInfo> infos)
        {
            if (infos == null)
                return;
            // On the first update the incoming RepeatedField itself becomes the stored list. Later
            // updates merge each entry into the record with the same Id through protobuf
            // MergeFrom, or append it when no record matches.
            if (AchievementMedalInfos == null)
            {
                AchievementMedalInfos = infos;
            }
            else
            {
                for (var i = 0; i < infos.Count; i++)
                {
                    var info = infos[i];
                    var targetInfo = GetAchievementMedalInfoById(info.Id);
                    if (targetInfo != null)
                        targetInfo.MergeFrom(info);
                    else
                        AchievementMedalInfos.Add(info);
                }
            }
            // This runs after every non-null update, so newly flagged medals are announced and
            // their IsNew flags are cleared.
            ShowAchievementMedalNew();
        }
        public int GetAchievementMedalMaxLvByGroup(int group)
        {
            // Starts at 1, so a group with no owned medals, or only ranks below 1, reports level
            // 1. Medals without an order config are ignored.
            var value = 1;
            foreach (var item in AchievementMedalInfos)
            {
                var order = GdsManager.Instance.GetGds<GdsAchivementOrder>().GetItemById(item.Config);
                if (order == null)
                    continue;
                if (order.OrderGroup != group)
                    continue;
                if (order.OrderGroupRank > value)
                    value = order.OrderGroupRank;
            }
            return value;
        }
        public int GetAchievementMedalShowCfgIdByPos(int pos)
        {
            // Position 0 is returned for "nothing shown here". GetAchievementMedalPosByCfgId
            // likewise returns 0 when a medal is not displayed anywhere.
            if (AchievementMedalShowInfoDic == null)
                return 0;
            if (AchievementMedalShowInfoDic.ContainsKey(pos))
                return AchievementMedalShowInfoDic[pos];
            return 0;
        }
        public int GetAchievementMedalPosByCfgId(int medalCfgId)
        {
            if (AchievementMedalShowInfoDic == null)
                return 0;
            // This is a linear scan over the slot map. If a medal id sits in several slots,
            // whichever the enumeration reaches first is returned.
            foreach (var item in AchievementMedalShowInfoDic)
            {
                if (item.Value == medalCfgId)
                    return item.Key;
            }
            return 0;
        }
        public void SetUpAchievementMedalShow(MapField<int, int> infos)
        {
            // The server's map is stored by reference, replacing any previous display layout.
            AchievementMedalShowInfoDic = infos;
        }
        public void UpdateAchievementMedalShow(int pos, int cfgId)
        {
            if (AchievementMedalShowInfoDic == null)
                AchievementMedalShowInfoDic = new MapField<int, int>();
            // The MapField indexer adds the slot or overwrites it. The event carries the position
            // and config id so listeners can update just that slot.
            AchievementMedalShowInfoDic[pos] = cfgId;
            FunUtil.SafePostEvent(EventHelper.AchievementMedalShowAction,pos,cfgId);
        }
        public List<AchievementMedalInfo> GetAchievementMedalCanChoose(int pos)
        {
            var list = new List<AchievementMedalInfo>();
            for (var i = 0; i < AchievementMedalInfos.Count; i++)
            {
                var info = AchievementMedalInfos[i];
                // Only medals with a positive Time are offered. Of those, a medal is included when
                // it is not displayed anywhere (position 0) or is already in the slot being
                // edited.
                if (info.Time > 0)
                {
                    var targetPos = GetAchievementMedalPosByCfgId(info.Config);
                    if (targetPos == 0 || targetPos == pos)
                        list.Add(info);
                }
            }
            return list;
        }

        public Dictionary<long, ActivityInfo> ActivityInfos
        {
            get
            {
                return _activityInfos;
            }
        }

        public void SetActivityInfo(RepeatedField<ActivityInfo> list)
        {
            if (list == null)
                return;
            for (var i = 0; i < list.Count; i++)
            {
                var info = list[i];
                // The incoming record's ReFreshNum is reset before it is stored.
                info.ReFreshNum = 0;
                // This is an upsert keyed by ActivityConfigId. Activities missing from this list
                // keep their existing entries.
                if (_activityInfos.ContainsKey(info.ActivityConfigId))
                {
                    _activityInfos[info.ActivityConfigId] = info;
                }
                else
                {
                    _activityInfos.Add(info.ActivityConfigId, info);
                }
            }
            // Filtering must precede UpdateActivityAbleItems, so items of switched-off activities
            // do not enter the availability map.
            FilterActivityInfo();
            UpdateActivityAbleItems();
            FunUtil.SafePostEvent(EventHelper.UpdateActivity);
        }

        public void UpdateActivityInfo(ActivityInfo info, bool isUpdate = true)
        {
            if (info == null)
                return;
            // Only activities already held are updated; an info for an unknown id is ignored. A
            // Closed status removes the entry instead of storing it.
            if (_activityInfos.ContainsKey(info.ActivityConfigId))
            {
                if(info.Status == ActivityStatus.Closed)
                {
                    _activityInfos.Remove(info.ActivityConfigId);
                }else{
                    _activityInfos[info.ActivityConfigId] = info;
                }
                FilterActivityInfo();
                UpdateActivityAbleItems();
                // Callers that batch several updates can pass isUpdate false to suppress the
                // event, although filtering and the item map still refresh.
                if(isUpdate)
                    FunUtil.SafePostEvent(EventHelper.UpdateActivity);
            }
        }


        public T GetActivityDataById<T>(long activityId) where T : class, IMessage
        {
            var searchId = activityId;
            // The "as" cast yields null when the stored message is of a different type, so asking
            // with the wrong T behaves like a missing entry.
            if (_dicActivities.ContainsKey(searchId))
            {
                return _dicActivities[searchId] as T;
            }
            return null;
        }
        public void FilterActivity()
        {
            FilterActivityInfo();
            FilterActivityDataDic();
            FunUtil.SafePostEvent(EventHelper.UpdateActivity);
        }

        public void FilterActivityInfo()
        {
            // Ids are collected first and removed afterwards, because removing from a Dictionary
            // while enumerating its Keys throws InvalidOperationException.
            var removeIds = new List<long>();
            foreach (var item in _activityInfos.Keys)
            {
                if (!CheckActivitySwitch(item))
                {
                    removeIds.Add(item);
                }
            }

            foreach (var item in removeIds)
            {
                _activityInfos.Remove(item);
            }

        }
        public void FilterActivityDataDic()
        {
            var removeIds = new List<long>();
            foreach (var item in _dicActivities.Keys)
            {
                if (!CheckActivitySwitch(item))
                {
                    removeIds.Add(item);
                }
            }

            foreach (var item in removeIds)
            {
                if (_dicActivities.ContainsKey(item))
                {
                    _dicActivities.Remove(item);
                }
            }
        }
        private bool CheckActivitySwitch(long activityId)
        {
            // Only the two listed ids are tied to function switches; every other activity id
            // counts as open.
            var isOpen = true;
            switch (activityId)
            {
                case 1050001://登录奖励礼包
                    isOpen = CodSwitchManager.IsFunctionOpen(SwitchFunctionType.LoginRewardsPack);
                    break;
                case 1020001://新手训练营
                    isOpen = CodSwitchManager.IsFunctionOpen(SwitchFunctionType.NewerTrainCamp);
                    break;
            }

            return isOpen;
        }
        public void SetExchangeRewardActivityIsReward(long activityId, bool flag)
        {
            // Changes the flag on the stored message in place, so no re-store or event is needed.
            var activily = GetActivityDataById<ExchangeRewardActivityInfo>(activityId);
            if (activily == null)
                return;

            activily.IsReward = flag;

        }
        public void SetExchangeRewardActivityTaskIsReward(long activityId, long taskId, bool flag)
        {
            var activily = GetActivityDataById<ExchangeRewardActivityInfo>(activityId);
            if (activily == null)
                return;
            var taskList = activily.TaskList;
            var count = taskList.Count;
            // Only the first task with a matching EntityId is changed.
            for (var i = 0; i < count; i++)
            {
                if (taskList[i].EntityId == taskId)
                {
                    taskList[i].IsReward = flag;
                    return;
                }
            }
            UpdateExchangeRewardActivity(activily);
        }

        public void UpdateExchangeRewardActivity(ExchangeRewardActivityInfo activity)
        {
            if (activity == null)
                return;

            // This is an upsert by ActivityConfigId, followed by the same switch filter used for
            // activity infos, so a switched-off activity is dropped immediately.
            if (_dicActivities.ContainsKey(activity.ActivityConfigId))
            {
                _dicActivities[activity.ActivityConfigId] = activity;
            }
            else
            {
                _dicActivities.Add(activity.ActivityConfigId, activity);
            }
            FilterActivityDataDic();
        }

        public void UpdateExchangeRewardActivityTask(long activityId, long oldTaskId, TaskInfo taskInfo)
        {
            var activily = GetActivityDataById<ExchangeRewardActivityInfo>(activityId);
            if (activily == null)
                return;

            var taskList = activily.TaskList;
            var count = taskList.Count;
            // Every entry with oldTaskId is replaced by the same taskInfo object, since the loop
            // does not stop at the first match.
            for (var i = 0; i < count; i++)
            {
                if (taskList[i].EntityId == oldTaskId)
                {
                    taskList[i] = taskInfo;
                }
            }
        }

        public List<TaskInfo> GetExchangeRewardActivityTaskList(long activityId)
        {
            // Copies the tasks into a new list so that sorting does not reorder the stored
            // protobuf field.
            var dataList = new List<TaskInfo>();
            var activity = GetActivityDataById<ExchangeRewardActivityInfo>(activityId);
            if (activity == null)
                return dataList;

            for (var i = 0; i < activity.TaskList.Count; i++)
            {
                dataList.Add(activity.TaskList[i]);
            }

            dataList.Sort(SortTaskIdList);
            return dataList;
        }

        /// <summary>
        /// Sorts in ascending EntityId order. The explicit comparisons avoid subtracting two longs.
        /// </summary>
        private static int SortTaskIdList(TaskInfo a, TaskInfo b)
        {
            if (a.EntityId > b.EntityId)
                return 1;

            if (a.EntityId < b.EntityId)
                return -1;

            return 0;
        }


        /// <summary>
        /// This is the shared upsert used by the typed Update methods below. A null message is
        /// ignored rather than removing the entry.
        /// </summary>
        public void UpdateActivitieDic(long id, IMessage data)
        {
            if (data == null)
                return;
            if (_dicActivities.ContainsKey(id))
            {
                _dicActivities[id] = data;
            }
            else
            {
                _dicActivities.Add(id, data);
            }
            FilterActivityDataDic();
        }

        public void UpdateBootCampActivity(BootCampActivityInfo activity)
        {
            if (activity == null)
                return;
            UpdateActivitieDic(activity.ActivityConfigId, activity);
        }

        public void SetBootCampActivityTaskIsReward(long activityId, long taskId, bool flag)
        {
            var activily = GetActivityDataById<BootCampActivityInfo>(activityId);
            if (activily == null)
                return;
            var taskList = activily.TaskList;
            var count = taskList.Count;
            // The loop stops at the first matching task. The activity is then stored again, which
            // reruns the switch filter.
            for (var i = 0; i < count; i++)
            {
                if (taskList[i].EntityId == taskId)
                {
                    taskList[i].IsReward = flag;
                    break;
                }
            }
            UpdateBootCampActivity(activily);
        }

        public void UpdateCirculationActivity(CirculationActivityInfo activity)
        {
            if (activity == null)
                return;
            UpdateActivitieDic(activity.ActivityConfigId, activity);
        }

        public void UpdateCirculationActivityStarReward(long activityId,int configId,bool isReward)
        {
            var activily = GetActivityDataById<CirculationActivityInfo>(activityId);
            if (activily == null)
                return;
            // The MapField indexer adds or overwrites the record for configId.
            activily.StarRewardRecord[configId] = isReward;
         }

        public void UpdateStrongestLordActivityInfo(StrongestLordActivityInfo activity)
        {
            if (activity == null)
                return;
            UpdateActivitieDic(activity.ActivityConfigId, activity);
            FunUtil.SafePostEvent(EventHelper.RefreshStrongestLordActivity);
        }

        public void UpdateStrongestLordActivityInfoReward(long activityId, int index, bool isReward = true)
        {
            var activity = GetActivityDataById<StrongestLordActivityInfo>(activityId);
            if (activity == null)
                return;
            // Sets the target reward record at index. Two events follow, one for the activity view
            // and one for the reward view.
            activity.TargetRewardRecord[index] = isReward;
            FunUtil.SafePostEvent(EventHelper.RefreshStrongestLordActivity);
            FunUtil.SafePostEvent(EventHelper.RefreshStrongestLordActivityReward);
        }

        public void UpdateStrongestLordHistoryRankInfo(ResStrongestLordHistoryRankInfo data)
        {
            if (data != null)
            {
                // A null or empty RankList leaves the previous history and posts no event. A
                // non-empty list replaces the history completely.
                if (data.RankList != null && data.RankList.Count > 0)
                {
                    StrongestLordHistoryRankList.Clear();

                    foreach (var item in data.RankList)
                    {
                        StrongestLordHistoryRankList.Add(item);
                    }

                    StrongestLordHistoryRankList.Sort(SortStrongestLordHistoryRank);

                    FunUtil.SafePostEvent(EventHelper.RefreshStrongestLordRankActivity);
                }
            }
        }

        /// <summary>
        /// Orders by Period in descending order, so the latest period comes first.
        /// </summary>
        private int SortStrongestLordHistoryRank(StrongestLordHistoryRankInfo a,StrongestLordHistoryRankInfo b)
        {
            if (a.Period < b.Period)
                return 1;
            else if (a.Period > b.Period)
                return -1;
            return 0;
        }

        public PushHero2NewPlayerInfo MorrowHeroInfo { get; private set; }

        public void RefreshMorrowHeroInfo(PushHero2NewPlayerInfo info,long updataTime)
        {
            // A null info clears the stored data.
            if(info == null)
            {
                MorrowHeroInfo = null;
                return;
            }
            // On the first call the incoming object itself is kept, so the fields set below also
            // change the caller's info.
            if(MorrowHeroInfo == null)
            {
                MorrowHeroInfo = info;
            }
            MorrowHeroInfo.RemainTime = info.RemainTime;
            MorrowHeroInfo.StartTime = updataTime;
            // The end time is derived from the given update time. For example, updataTime 1000
            // with RemainTime 300 gives StartTime 1000 and EndTime 1300.
            MorrowHeroInfo.EndTime = MorrowHeroInfo.StartTime + info.RemainTime;
            MorrowHeroInfo.ActivityId = 1;
        }

        public void RemoveGiveHeroMarch()
        {
            // Removes the simulated march stored under _giveHeroSimulateId from the march data, if
            // it is present.
            if(MarchInfoData.ContainsKey(_giveHeroSimulateId)){
                MarchInfoData.Remove(_giveHeroSimulateId);
            }
        }

        private void UpdateActivityAbleItems()
        {
            // The map is rebuilt from scratch from the current activity infos, so items of removed
            // activities disappear.
            _activityAbleItems.Clear();
            foreach (var info in _activityInfos.Values)
            {
                foreach (var itemId in info.ItemIds)
                {
                    // True wins over false. If item 5 is listed by one Processing activity and one
                    // other activity, it ends true whichever activity is visited first, because
                    // false is written only when no entry exists yet.
                    if (info.Status == ActivityStatus.Processing)
                    {
                        _activityAbleItems[itemId] = true;
                    }
                    else if (!_activityAbleItems.ContainsKey(itemId))
                    {
                        _activityAbleItems[itemId] = false;
                    }
                }
            }
        }

        private bool IsActivityItem(int itemId)
        {
            var config = GdsManager.Instance.GetGds<GdsActivityItem>().GetItemById(itemId);
            return config != null;
        }

        public bool CheckActivityItemStatus(int itemId)
        {
            // Items listed by a current activity report that activity's state. Configured activity
            // items with no current activity are unusable. Any other item counts as usable.
            if (_activityAbleItems.ContainsKey(itemId))
            {
                return _activityAbleItems[itemId];
            }
            else if (IsActivityItem(itemId))
            {
                return false;
            }

            return true;
        }

        public int AllianceTreasureRemainOpenTimes { get; set; }

        public int AllianceTreasureRemainHelpTimes { get; set; }

        public int AllianceTreasureRefreshTimes { get; set; }

        public long AllianceTreasureLastRefreshTime { get; set; }

        public long AllianceTodayResource { get; private set; }


        /// <summary>
        /// Gives read-only access to the stored alliance gift data.
        /// </summary>
        public PBAllianceGiftGiant AllianceGiftData { get { return _allianceGiftData; } }
        /*
         * 是否处在联盟中
         * */
        public bool IsInAlliance()
        {
            // Membership requires both a stored alliance and a positive AllianceId.
            return _allinace != null && _allinace.AllianceId > 0;
        }
        /*
         * 设置联盟信息
         * */
        public void SetAlliance(AllianceInfo allinace, long servertime)
        {
            // The alliance is stored first, because the three update helpers that follow take the
            // new value and the server time.
            _allinace = allinace;
            UpdateAllianceExtraData(servertime);
            UpdateAllianceFill();
            UpdateAllianceBuildingBuildTime(servertime);
            if (allinace != null)
            {
                // Finds the player's own member entry by matching PlayerId against this player's
                // Id.
                for (int i = 0; i < allinace.MemberInfo.Count; i++)
                {
                    if (allinace.MemberInfo[i].PlayerId == Id)
                    {
                        _selfMemberInfo = allinace.MemberInfo[i];
                        break;
                    }
                }
            }
            EventHelper.SafePostEvent(EventHelper.AllianceUpdate);
            EventHelper.SafePostEvent(EventHelper.AllianceWorldBuildingUpdate);

        }
        /*
         * 联盟解散推送
         * */
        public void DismissAlliancePush(byte[] data)
        {
            // The push is parsed from the raw bytes. It is acted on only when it names the
            // alliance the player is currently in.
            PushDismissAlliance info = PushDismissAlliance.Parser.ParseFrom(data);
            if (IsInAlliance() && GetAllianceInfo().AllianceId == info.AllianceId)
            {
                // The before-dismiss event is posted while the alliance data is still present;
                // SetAlliance(null) then clears it and posts the update events.
                EventHelper.SafePostEvent(EventHelper.AllianceBeforDismiss);
                SetAlliance(null, UpdateTime);
            }
        }


        public void AllianceJoinChange(byte[] data)
        {
            // Copies only the three join conditions onto the held alliance. The push is ignored
            // when there is no alliance.
            PushAllianceJoinConditionChange info = PushAllianceJoinConditionChange.Parser.ParseFrom(data);
            if (_allinace != null)
            {
                _allinace.IsNeedApply = info.AllianceInfo.IsNeedApply;
                _allinace.CityLimit = info.AllianceInfo.CityLimit;
                _allinace.PowerLimit = info.AllianceInfo.PowerLimit;
                EventHelper.SafePostEvent(EventHelper.AllianceUpdate);
            }
        }

        public void ResetAllianceMember(RepeatedField<AllianceMemberInfo> list)
        {
            // Replaces the member list in place, so the same AllianceInfo object and its
            // MemberInfo field are kept.
            _allinace.MemberInfo.Clear();
            for (int i = 0; i < list.Count; ++i)
            {
                _allinace.MemberInfo.Add(list[i]);
            }
            EventHelper.SafePostEvent(EventHelper.AllianceMemberUpdate);
        }

        public void SetAllianceTech(RepeatedField<AllianceTechInfo> list)
        {
            // The first pass removes held techs whose TechId is missing from the new list. The
            // second pass replaces matching techs or appends new ones, so the result matches the
            // incoming set.
            List<AllianceTechInfo> removeList = new List<AllianceTechInfo>();
            for (int i = 0; i < AllianceTechs.Count; i++)
            {
                bool exit = false;
                for (int j = 0; j < list.Count; j++)
                {
                    if (list[j].TechId == AllianceTechs[i].TechId)
                    {
                        exit = true;
                        break;
                    }
                }
                if (!exit)
                {
                    removeList.Add(AllianceTechs[i]);
                }
            }

            for (int i = 0; i < removeList.Count; i++)
            {
                AllianceTechs.Remove(removeList[i]);
            }
            for (int i = 0; i < list.Count; i++)
            {
                bool exit = false;
                for (int j = 0; j < AllianceTechs.Count; j++)
                {
                    if (list[i].TechId == AllianceTechs[j].TechId)
                    {
                        exit = true;
                        // When both the old and new entries are upgrading, the old EndTime is
                        // copied onto the incoming record before it replaces the old one.
                        if (list[i].Upgrading != null && AllianceTechs[j].Upgrading != null)
                        {
                            list[i].Upgrading.EndTime = AllianceTechs[j].Upgrading.EndTime;
                            AllianceTechs[j] = list[i];
                        }
                        else
                        {
                            // Otherwise an incoming upgrade gets its end time from SetEndTime
                            // using UpdateTime.
                            if (list[i].Upgrading != null)
                                list[i].Upgrading.SetEndTime(UpdateTime);
                            AllianceTechs[j] = list[i];
                        }
                        break;
                    }
                }
                if (!exit)
                {
                    // Newly added techs that are upgrading get the same end-time setup before they
                    // are appended.
                    if (list[i].Upgrading != null)
                        list[i].Upgrading.SetEndTime(UpdateTime);
                    AllianceTechs.Add(list[i]);
                }
            }
        }

        public void SetAllianceIncome(long value)
        {
            if (_allinace != null)
                _allinace.Income = value;
        }

        /// <summary>
        /// Writes the value into the Score of the player's own member entry, if one is held.
        /// </summary>
        public void SetSelfAllianceIncome(long value)
        {
            if (_selfMemberInfo != null)
                _selfMemberInfo.Score = value;
        }

        public void SetSelfAllianceMemberInfo(AllianceMemberInfo selfMemberInfo)
        {
            _selfMemberInfo = selfMemberInfo;
        }

        public AllianceInfo GetAllianceInfo()
        {
            return _allinace;
        }


        public AllianceMemberInfo GetSelfAllianceMemberInfo()
        {
            return _selfMemberInfo;
        }
        /*
         * 是否是盟主
         * */
        public bool IsAllianceLeader()
        {
            return _selfMemberInfo != null && _selfMemberInfo.Title == AllianceTitleType.TitleTypeBoss;
        }
        /*
         * 检测联盟权限
         * */
        public bool CheckAlliancePermission(AlliancePermissionType permissiontype)
        {
            // Looks for a permission entry with the player's own title whose list contains the
            // permission's integer value. The method returns false without an alliance or own
            // member entry.
            if (_allinace == null || _selfMemberInfo == null)
            {
                return false;
            }
            for (int i = 0; i < _allinace.Permissions.Count; i++)
            {
                if (_allinace.Permissions[i].Title == _selfMemberInfo.Title &&
                    _allinace.Permissions[i].Permission.Contains((int)permissiontype))
                {
                    return true;
                }
            }
            return false;
        }
        /*
         * 检测联盟科技是否空闲
         * */
        public bool CheckAllianceTechAble(long servertime)
        {
            // A null tech list means "not free". An empty list is free, because no tech can be
            // mid-upgrade.
            if (AllianceTechs == null)
            {
                return false;
            }
            for (int i = 0; i < AllianceTechs.Count; i++)
            {
                // A tech blocks only while its upgrade EndTime is still after servertime.
                if (AllianceTechs[i].Upgrading != null &&
                    AllianceTechs[i].Upgrading.EndTime > servertime)
                {
                    return false;
                }
            }
            return true;
        }
        /*
         * 联盟科技计数
         * */
        public int GetAllianceTechCount()
        {
            // Sums the levels of all techs rather than counting them. For example, levels 2 and 3
            // give 5.
            int count = 0;
            if (AllianceTechs != null)
            {
                for (int i = 0; i < AllianceTechs.Count; i++)
                {
                    count += AllianceTechs[i].LevelInfo.Level;
                }
            }
            return count;
        }
        /*
         * 是否可以帮助建造
         * */
        public bool CheckBuildingHelpAble(long buildingid)
        {
            // Help is refused when there is no alliance, or when the alliance already lists a
            // building help request from this player for the same building id.
            if (_allinace == null)
            {
                return false;
            }
            for (int i = 0; i < _allinace.HelpInfo.Count; i++)
            {
                if (_allinace.HelpInfo[i].PlayerData.PlayerId == Id &&
                    _allinace.HelpInfo[i].HelpType == HelpType.Building &&
                    _allinace.HelpInfo[i].HelpInfo.Id == buildingid)
                {
                    return false;
                }
            }
            return true;
        }
    }
}
