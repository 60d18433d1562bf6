/*
 * Answers activity queries from PlayerModel.PlayerData.ActivityInfos and from config tables read
 * through GdsManager. It also stores small per-player or per-day values in PlayerPrefs. There are
 * two caches built lazily from config. The boot camp map runs from main type to sub type to task
 * ids and is filled the first time a task list is asked for while it is empty. The circulation
 * rank map runs from rank config id to rank to reward id and is filled per config id on first
 * lookup. Most queries rebuild their result on each call from the player's current activity data.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Model.Activity
{
    public class ActivityManager : NoObjSingleton<ActivityManager>
    {

        /// <summary>
        /// The full key adds the activity id and the player id, for example
        /// "ExchangeActivity_CompleteTaskNum_5_1001", so each player and activity keeps its own
        /// count.
        /// </summary>
        private static readonly string _exchangeActivityTaskKey = "ExchangeActivity_CompleteTaskNum";

        /// <summary>
        /// Main type → sub type → distinct task ids, taken from GdsBootCamp.
        /// </summary>
        private readonly Dictionary<int, Dictionary<int, List<int>>> _bootCampActivityTaskRelation =
            new Dictionary<int, Dictionary<int, List<int>>>();

        /// <summary>
        /// Rank config id → rank → reward id; an entry is added even when its config has nothing to
        /// parse.
        /// </summary>
        private readonly Dictionary<int, Dictionary<int, int>> _circulationActivityRankRewardDictionary =
            new Dictionary<int, Dictionary<int, int>>();

        /// <summary>
        /// 检测是否有可领取的活动奖励（ 活动）
        /// </summary>
        /// <param name="activityId">0：全部活动，否则设置为需要检测的活动id所属类型的info</param>
        /// <returns></returns>
        public int GetActivityRewardNum(long activityId)
        {
            // With activityId 0, returns the sum of RewardNum over all activities. Otherwise
            // returns the RewardNum of the first info whose ActivityConfigId matches, or 0 when
            // none match.
            var activityData = PlayerModel.PlayerData.ActivityInfos;
            var num = 0;
            foreach (var info in activityData.Values)
            {
                if (activityId == 0)
                    num += info.RewardNum;
                else if (info.ActivityConfigId == activityId)
                    return info.RewardNum;
            }

            return num;
        }

        /// <summary>
        /// Looks up by dictionary key, not by ActivityConfigId; returns null when the key is
        /// absent.
        /// </summary>
        public ActivityInfo GetActivityInfo(long activityId)
        {
            var activityData = PlayerModel.PlayerData.ActivityInfos;
            if (activityData.ContainsKey(activityId))
                return activityData[activityId];
            return null;
        }


        /// <summary>
        /// Collects the PieceIndex of every piece whose Count is at most finishNum; with finishNum
        /// 3, pieces with counts 1, 2 and 3 are included.
        /// </summary>
        public List<int> GetPieceIndexList(int finishNum)
        {
            var pieceIndexList = new List<int>();
            var piectId = GdsManager.Instance.GetGds<GdsPieceId>().GetAllItem();
            foreach (var id in piectId.Values)
            {
                if (id.Count <= finishNum) pieceIndexList.Add(id.PieceIndex);
            }

            return pieceIndexList;
        }

        public void SetCompleteTaskNum(int num, long activityId)
        {
            PlayerPrefs.SetInt(
                _exchangeActivityTaskKey + "_" + activityId + "_" + PlayerModel.PlayerData.GetPlayerInfo().Data.PlayerId,
                num);
            PlayerPrefs.Save();
        }

        /// <summary>
        /// PlayerPrefs returns 0 when SetCompleteTaskNum was never called for this activity and
        /// player.
        /// </summary>
        public int GetCompleteTaskNum(long activityId)
        {
            return PlayerPrefs.GetInt(_exchangeActivityTaskKey + "_" + activityId + "_" +
                                      PlayerModel.PlayerData.GetPlayerInfo().Data.PlayerId);
        }

        /// <summary>
        /// Duplicate task ids under the same main and sub type are kept once.
        /// </summary>
        private void InitBootCampActivityTaskRelation()
        {
            var allItem = GdsManager.Instance.GetGds<GdsBootCamp>().GetAllItem();
            foreach (var bc in allItem.Values)
            {
                if (!_bootCampActivityTaskRelation.ContainsKey(bc.MainType))
                    _bootCampActivityTaskRelation.Add(bc.MainType, new Dictionary<int, List<int>>());
                if (!_bootCampActivityTaskRelation[bc.MainType].ContainsKey(bc.SubType))
                    _bootCampActivityTaskRelation[bc.MainType].Add(bc.SubType, new List<int>());
                if (!_bootCampActivityTaskRelation[bc.MainType][bc.SubType].Contains(bc.TaskId))
                    _bootCampActivityTaskRelation[bc.MainType][bc.SubType].Add(bc.TaskId);
            }
        }

        /// <summary>
        ///     获取可以显示的任务列表
        /// </summary>
        /// <param name="activityId"></param>
        /// <returns></returns>
        public List<TaskInfo> GetBootCampActivityTaskList(long activityId, int mainType, int subType)
        {
            // mainType and subType must exist in GdsBootCamp, since the nested indexer is used
            // directly. Rewarded is checked first, so a rewarded task never lands in the completed
            // group. The result runs completed, then in progress, then rewarded, each group sorted
            // by TaskSequence. No player data gives an empty list.
            if (_bootCampActivityTaskRelation.Count == 0) InitBootCampActivityTaskRelation();
            var list = new List<TaskInfo>();
            var completedList = new List<TaskInfo>();
            var rewardedList = new List<TaskInfo>();
            var data = PlayerModel.PlayerData.GetActivityDataById<BootCampActivityInfo>(activityId);
            if (data != null)
            {
                var taskList = data.TaskList;
                foreach (var taskInfo in taskList)
                {
                    if (_bootCampActivityTaskRelation[mainType][subType].Contains(taskInfo.TaskConfigId))
                    {
                        if (taskInfo.IsReward)
                            rewardedList.Add(taskInfo);
                        else if (taskInfo.IsFinished(TaskInfoModuleType.BootCampTaskInfo))
                            completedList.Add(taskInfo);
                        else
                            list.Add(taskInfo);
                    }
                }
            }

            list.Sort(SortSequenceList);
            rewardedList.Sort(SortSequenceList);
            completedList.Sort(SortSequenceList);
            // Puts finished-but-unclaimed tasks ahead of in-progress ones, and claimed tasks last.
            list.InsertRange(0, completedList);
            list.AddRange(rewardedList);

            return list;
        }

        /// <summary>
        /// Ascending TaskSequence; both task ids need a GdsTaskList entry.
        /// </summary>
        private static int SortSequenceList(TaskInfo a, TaskInfo b)
        {
            var infoA = GdsManager.Instance.GetGds<GdsTaskList>().GetItemById(a.TaskConfigId);
            var infoB = GdsManager.Instance.GetGds<GdsTaskList>().GetItemById(b.TaskConfigId);
            if (infoA.TaskSequence > infoB.TaskSequence)
                return 1;
            if (infoA.TaskSequence < infoB.TaskSequence) return -1;

            return 0;
        }

        /// <summary>
        /// Matches the task instance id (EntityId), not the config id; returns null if there is no
        /// activity data or no match.
        /// </summary>
        public TaskInfo GetBootCampActivityTaskById(long activityId, long taskId)
        {
            var data = PlayerModel.PlayerData.GetActivityDataById<BootCampActivityInfo>(activityId);
            if (data != null)
            {
                var taskList = data.TaskList;
                foreach (var taskInfo in taskList)
                    if (taskInfo.EntityId == taskId)
                        return taskInfo;
            }

            return null;
        }

        /// <summary>
        /// 获取已完成任务数量
        /// </summary>
        /// <param name="activityId"></param>
        /// <param name="isCompleteTask">true：已完成 ，false：进行中 </param>
        /// <returns></returns>
        public int GetBootCampActivityCompleteTaskNum(long activityId, bool isCompleteTask)
        {
            // Tasks with no GdsTaskList entry are skipped. With isCompleteTask true it counts
            // finished tasks; with false it counts every configured task, finished or not.
            var num = 0;
            var data = PlayerModel.PlayerData.GetActivityDataById<BootCampActivityInfo>(activityId);
            if (data != null)
            {
                var taskList = data.TaskList;
                foreach (var taskInfo in taskList)
                {
                    var task = GdsManager.Instance.GetGds<GdsTaskList>().GetItemById(taskInfo.TaskConfigId);
                    if (task == null) continue;
                    if (isCompleteTask)
                    {
                        if (taskInfo.IsFinished(TaskInfoModuleType.BootCampTaskInfo))
                            num++;
                    }
                    else
                        num++;
                }
            }

            return num;
        }

        /// <summary>
        /// Returns, for finished but unclaimed tasks, each main type mapped to its distinct sub
        /// types, in first-seen order. Each task needs a boot camp config entry.
        /// </summary>
        public Dictionary<int, List<int>> GetNewCompleteTabList(long activityId)
        {
            var dictionary = new Dictionary<int, List<int>>();
            var data = PlayerModel.PlayerData.GetActivityDataById<BootCampActivityInfo>(activityId);
            if (data != null)
            {
                var taskList = data.TaskList;
                foreach (var taskInfo in taskList)
                    if (taskInfo.IsFinished(TaskInfoModuleType.BootCampTaskInfo) && !taskInfo.IsReward)
                    {
                        var bootCampData =
                            GdsManager.Instance.GetGds<GdsBootCamp>().GetBootCampByTaskId(taskInfo.TaskConfigId);
                        if (!dictionary.ContainsKey(bootCampData.MainType))
                            dictionary.Add(bootCampData.MainType, new List<int>());
                        if (!dictionary[bootCampData.MainType].Contains(bootCampData.SubType))
                            dictionary[bootCampData.MainType].Add(bootCampData.SubType);
                    }
            }

            return dictionary;
        }

        /// <summary>
        /// Format: groups split by '|', each "ranks;rewardId", where ranks is "n" or "a-b".
        /// maxRankingLimit only grows, and each group fills minRank..maxRankingLimit.
        /// "1;100|2-3;200|4-10;300" gives rank 1 → 100, ranks 2–3 → 200 and ranks 4–10 → 300.
        /// Groups without exactly one ';' are skipped, and non-numeric text makes int.Parse throw.
        /// </summary>
        private void InitCirculationActivityRankRewardData(int rankConfigId)
        {
            _circulationActivityRankRewardDictionary.Add(rankConfigId, new Dictionary<int, int>());
            var data = GdsManager.Instance.GetGds<GdsPersonalActivity>().GetItemById(rankConfigId);
            if (data != null && data.PersonalRankReward != null)
            {
                var maxRankingLimit = 0;
                var rankRewardGroupList = data.PersonalRankReward.Split('|');
                foreach (var rankRewardGroup in rankRewardGroupList)
                {
                    var rankRewardList = rankRewardGroup.Split(';');
                    if (rankRewardList.Length != 2) continue;
                    var rankGroup = rankRewardList[0].Split('-');
                    if (rankGroup.Length < 1) continue;
                    var minRank = int.Parse(rankGroup[0]);
                    if (rankGroup.Length == 1)
                    {
                        if (maxRankingLimit < int.Parse(rankGroup[0]))
                            maxRankingLimit = int.Parse(rankGroup[0]);
                    }
                    else if (maxRankingLimit < int.Parse(rankGroup[1]))
                    {
                        maxRankingLimit = int.Parse(rankGroup[1]);
                    }

                    var rewardId = int.Parse(rankRewardList[1]);
                    for (var rank = minRank; rank <= maxRankingLimit; rank++)
                        _circulationActivityRankRewardDictionary[rankConfigId][rank] = rewardId;
                }
            }
        }

        public int GetCirculationActivityRankRewardId(int rankConfigId, int rank)
        {
            if (!_circulationActivityRankRewardDictionary.ContainsKey(rankConfigId))
                InitCirculationActivityRankRewardData(rankConfigId);
            // Ranks outside every configured range give 0.
            return _circulationActivityRankRewardDictionary[rankConfigId].ContainsKey(rank) ?
                _circulationActivityRankRewardDictionary[rankConfigId][rank] : 0;

        }

        /// <summary>
        /// Counts exchange groups not yet claimed: a group absent from StarRewardRecord or recorded
        /// as false adds 1. Groups "1;2;3" with record {1:true, 2:false} give 2. The activity data
        /// and its personal config must exist.
        /// </summary>
        public int GetCirculationActivityRwardNum(long activityConfigId)
        {
            var num = 0;
            var data = PlayerModel.PlayerData.GetActivityDataById<CirculationActivityInfo>(activityConfigId);
            var perActivity = GdsManager.Instance.GetGds<GdsPersonalActivity>().GetItemById(data.PersionalConfigId);
            var exchangeGroups = perActivity.ExchangeGroups.Split(';');

            foreach (var group in exchangeGroups)
                if (data.StarRewardRecord.ContainsKey(int.Parse(group)))
                    num += data.StarRewardRecord[int.Parse(group)] ? 0 : 1;
                else
                    num++;

            return num;
        }

        public Dictionary<string, int> GetRankRewardList(int groupId)
        {
            var dictionary = new Dictionary<string, int>();

            var list = GdsManager.Instance.GetGds<GdsMightiestGeneralReward>().GetAllItem();
            foreach (var r in list.Values)
            {
                if (r.RankId != groupId) continue;
                // Keyed by BeginRank; a later row with the same BeginRank and group overwrites the
                // earlier drop id.
                dictionary[r.BeginRank] = r.DropID;
            }
            return dictionary;
        }

        /// <summary>
        /// The key joins the stored UUID, today's local date and a fixed suffix. It returns true
        /// when no key exists or 0 is stored, so after SetHasLoginToday(true) it returns false
        /// until the local date changes.
        /// </summary>
        public bool IsFirstLoginToday()
        {
            var uuid = PlayerPrefs.GetString("UUID", string.Empty);
            var key = string.Format("{0}-{1:yyyy-MM-dd}-{2}", uuid, DateTime.Now, "isHasLogin");
            if (PlayerPrefs.HasKey(key)) return PlayerPrefs.GetInt(key) == 0;

            return true;
        }

        public void SetHasLoginToday(bool isHasLogin)
        {
            var uuid = PlayerPrefs.GetString("UUID", string.Empty);
            var key = string.Format("{0}-{1:yyyy-MM-dd}-{2}", uuid, DateTime.Now, "isHasLogin");
            // Writes today's key only; earlier days' keys are left in PlayerPrefs.
            PlayerPrefs.SetInt(key, isHasLogin ? 1 : 0);
            PlayerPrefs.Save();
        }
    }
}
