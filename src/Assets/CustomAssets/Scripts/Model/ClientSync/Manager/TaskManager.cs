/*
 * Answers task queries for a player by joining each TaskInfo in PlayerData with its GdsTaskList
 * config row through TaskConfigId. The list builders drop tasks with no row or a failed display
 * condition, and then keep one task per TaskGroup, the one with the lowest TaskSequence. The
 * counting methods add finished, unrewarded tasks to the activity boxes whose threshold is reached
 * and whose Id is not in the received record. Every call rereads PlayerData and the config, so the
 * class keeps no cached task state.
 */
using Google.Protobuf.Collections;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using System.Collections.Generic;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using UFramework;

namespace Assets.CustomAssets.Scripts.Model.ClientSync.Manager
{
    /// <summary>
    /// 任务管理(营地任务)
    /// </summary>
    public class TaskManager
    {
        public static System.Action OnTaskChanged = null;
        public TaskManager()
        {

        }
        /// <summary>
        /// 检查任务完成并获奖
        /// </summary>
        /// <param name="player"></param>
        /// <param name="taskid"></param>
        /// <returns></returns>
        public static bool CheckTaskCompleteAndGetReward(PlayerData player, int taskid)
        {
            // Linear scan; true needs a single entry that matches the id and is both finished and
            // rewarded. A matching id that is unfinished or unrewarded does not stop the scan.
            for (int i = 0; i < player.TaskInfoData.Count; i++)
            {
                if (player.TaskInfoData[i].TaskConfigId == taskid
                   && player.TaskInfoData[i].IsFinished(TaskInfoModuleType.CommonTaskInfo)
                   && player.TaskInfoData[i].IsReward)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// 获取未领取的主线任务数量
        /// </summary>
        public static int GetUnreceivedChapterTaskNum(PlayerData player)
        {
            int num = 0;

            PushChapterTaskInfo pushChapterTask = player.ChapterTaskInfo;
            // Without chapter data the count is 0; otherwise ChapterState 1 contributes one before
            // the tasks are counted.
            if (pushChapterTask == null)
            {
                return num;
            }

            // 已解锁
            num = pushChapterTask.ChapterState == 1 ? 1 : 0;

            // 已完成数量
            foreach(TaskInfo task in player.ChapterTaskInfo.TaskInfos)
            {
                // Null entries are skipped, and each finished task not yet rewarded adds one.
                if(task != null && task.IsFinished(TaskInfoModuleType.CommonTaskInfo) && !task.IsReward)
                {
                    num += 1;
                }
            }

            return num;
        }

        /// <summary>
        /// 获取未领取的实时任务数量
        /// </summary>
        public static int GetUnreceivedTaskFactNum(PlayerData playerData)
        {
            int num = 0;

            // 主线任务
            TaskInfo mainTask = GetAnUnRewardTaskOrderByFinish(playerData, 1);
            if (mainTask != null && mainTask.IsFinished(TaskInfoModuleType.CommonTaskInfo) && !mainTask.IsReward)
            {
                num += 1;
            }

            // 推荐任务
            List<TaskInfo> recommendTaskList = GetUnRewardTask(playerData, 2);
            foreach (TaskInfo task in recommendTaskList)
            {
                if (task.IsFinished(TaskInfoModuleType.CommonTaskInfo) && !task.IsReward)
                {
                    num += 1;
                }
            }

            recommendTaskList.Clear();

            // 日常任务
            recommendTaskList = GetUnRewardTask(playerData, 3);
            foreach (TaskInfo task in recommendTaskList)
            {
                if (task.IsFinished(TaskInfoModuleType.CommonTaskInfo) && !task.IsReward)
                {
                    num += 1;
                }
            }

            // 每日宝箱
            num += GetUnreceivedDailyBox(playerData);

            // 每周宝箱
            num += GetUnreceivedWeeklyBox(playerData);

            return num;
        }

        /// <summary>
        /// 获取未领取的任务数量
        /// </summary>
        public static int GetUnreceivedTaskNum(PlayerData playerData)
        {
            // Finished type 1 tasks are counted once in total through this flag. For example,
            // three finished type 1 tasks in different groups plus two finished type 3 tasks give
            // 1 + 2 = 3 before the boxes are added.
            bool isFirstFinished = true;
            int num = 0;
            List<TaskInfo> taskInfos = GetUnreceivedTask(playerData);
            if (taskInfos != null)
            {
                foreach (var item in taskInfos)
                {
                    if (item.IsFinished(TaskInfoModuleType.CommonTaskInfo) && !item.IsReward)
                    {
                        var item2 = GdsManager.Instance.GetGds<GdsTaskList>().GetItemById(item.TaskConfigId);
                        if (item2 == null)
                            continue;
                        if (item2.TaskType == 1) 
                        {
                            if (isFirstFinished)
                            {
                                num++;
                                isFirstFinished = false;
                            }
                        }
                        else
                            num++;
                    }
                }
                //任务活跃度宝箱
                num += GetUnreceivedDailyBox(playerData);
                num += GetUnreceivedWeeklyBox(playerData);
                return num;
            }
            return num;
        }

        //获取未领取的日常任务数量
        public static int GetUnreceivedDailyTaskNum(PlayerData playerData)
        {
            int num = 0;
            // Keeps finished, unrewarded type 3 tasks; the grouping below runs a second time on an
            // already grouped list and keeps the same entries.
            var tasks = GetUnreceivedTask(playerData, 3);
            var list2 = GetNoSameGroupList(playerData, tasks);
            if (list2 != null)
            {
                foreach (var item in list2)
                {
                    //检查显示条件
                    var item2 = GdsManager.Instance.GetGds<GdsTaskList>().GetItemById(item.TaskConfigId);
                    if (item2 == null || !CheckShowTaskInfo(playerData, item2))
                        continue;
                    if (item2.TaskType == 3 && item.IsFinished(TaskInfoModuleType.CommonTaskInfo) && !item.IsReward)
                    {
                        num++;
                    }
                }

                //任务活跃度宝箱
                num += GetUnreceivedDailyBox(playerData);
                num += GetUnreceivedWeeklyBox(playerData);
                return num;
            }
            return num;
        }

        //获取未领取的推荐任务数量
        public static int GetUnreceivedRecommendTaskNum(PlayerData playerData)
        {
            // The count is that of the grouped list, so several finished tasks in one TaskGroup
            // count as one.
            List<TaskInfo> list = GetUnreceivedTask(playerData, 1);
            return list.Count;
        }

        //获取未领取的主线任务数量
        public static int GetUnreceivedMainTaskNum(PlayerData playerData)
        {
            List<TaskInfo> list = GetUnreceivedTask(playerData, 2);
            return list.Count;
        }

        /// <summary>
        /// 根据类型获取任务列表
        /// </summary>
        /// <param name="playerData"></param>
        /// <param name="type">小于0代表所有任务列表</param>
        /// <returns></returns>
        public static List<TaskInfo> GetUnreceivedTask(PlayerData playerData, int type = -1)
        {
            // Filters to shown tasks that are finished and not rewarded, and only type -1 skips
            // the type match. Grouping comes after the finish filter, so each group reports its
            // lowest-sequence task among the finished ones.
            List<TaskInfo> list = new List<TaskInfo>();
            RepeatedField<TaskInfo> taskInfoData = playerData.TaskInfoData;
            if (taskInfoData != null)
            {
                foreach (var item in taskInfoData)
                {
                    //检查显示条件
                    var item2 = GdsManager.Instance.GetGds<GdsTaskList>().GetItemById(item.TaskConfigId);
                    if (item2 == null)
                        continue;
                    if (!CheckShowTaskInfo(playerData, item2))
                        continue;
                    if (item.IsFinished(TaskInfoModuleType.CommonTaskInfo) && !item.IsReward)
                    {
                        if (type == -1)
                            list.Add(item);
                        else if (item2.TaskType == type)
                            list.Add(item);
                    }
                }
            }

            return GetNoSameGroupList(playerData, list);
        }

        public static List<TaskInfo> GetUnRewardTask(PlayerData playerData, int type)
        {
            // Like GetUnreceivedTask but without the finish test: every unrewarded, shown task of
            // the type takes part, finished or not.
            List<TaskInfo> list = new List<TaskInfo>();
            RepeatedField<TaskInfo> taskInfoData = playerData.TaskInfoData;
            if (taskInfoData != null)
            {
                foreach (var item in taskInfoData)
                {
                    //检查显示条件
                    var item2 = GdsManager.Instance.GetGds<GdsTaskList>().GetItemById(item.TaskConfigId);
                    if (item2 == null)
                        continue;
                    if (!CheckShowTaskInfo(playerData, item2))
                        continue;
                    if (item2.TaskType == type && !item.IsReward)
                    {
                        list.Add(item);
                    }
                }
            }

            return GetNoSameGroupList(playerData, list);
        }

        /// <summary>
        /// 根据类型获取任务列表
        /// </summary>
        /// <param name="playerData"></param>
        /// <param name="type">小于0代表所有任务列表</param>
        /// <returns></returns>
        public static List<TaskInfo> GetTaskListByType(PlayerData playerData, int type = -1)
        {
            // No state filter: each shown task of the type, or of any type when type is -1, is
            // grouped to its lowest sequence.
            List<TaskInfo> list = new List<TaskInfo>();
            RepeatedField<TaskInfo> taskInfoData = playerData.TaskInfoData;
            if (taskInfoData != null)
            {
                foreach (var item in taskInfoData)
                {
                    //检查显示条件
                    var item2 = GdsManager.Instance.GetGds<GdsTaskList>().GetItemById(item.TaskConfigId);
                    if (item2 == null)
                        continue;
                    if (!CheckShowTaskInfo(playerData, item2))
                        continue;
                    if (type == -1)
                        list.Add(item);
                    else if (item2.TaskType == type)
                        list.Add(item);
                }
            }
            return GetNoSameGroupList(playerData, list);
        }

        //获取可领取的每日宝箱数量
        public static int GetUnreceivedDailyBox(PlayerData playerData)
        {
            // Missing activity data means no boxes are counted.
            if (playerData.TaskActivityInfo == null 
                || playerData.TaskActivityInfo.PlayerTaskActivityInfo == null)
                return 0;
            var list= playerData.TaskActivityInfo.PlayerTaskActivityInfo.ReceivedDailyActivityRecordIds;
            // Without a received record, 0 is returned even when thresholds are reached.
            if (list != null)
            {
                var list2 = GdsManager.Instance.GetGds<GdsDailyActivity>().GetAllItem();
                List<DailyActivity> dailylist1 = new List<DailyActivity>();
                List<DailyActivity> dailylist2 = new List<DailyActivity>();
                // A box is claimable when its ActivityNeed is at or below the current daily
                // activity and its Id is not in the received list. For example, with needs 20, 40
                // and 60, activity 45 and only the first Id received, the count is 1.
                foreach (var item in list2)
                {
                    if (item.Value.ActivityNeed <= playerData.TaskActivityInfo.PlayerTaskActivityInfo.DailyActivity)
                    {
                        dailylist1.Add(item.Value);
                    }
                }
                for (int i = 0; i < dailylist1.Count; i++)
                {
                    if (!list.Contains(dailylist1[i].Id))
                    {
                        dailylist2.Add(dailylist1[i]);
                    }
                }
                return dailylist2.Count;
            }
            return 0;
        }

        /// <summary>
        /// Same rule as GetUnreceivedDailyBox, using the weekly config, WeeklyActivity and the
        /// weekly received record.
        /// </summary>
        public static int GetUnreceivedWeeklyBox(PlayerData playerData)
        {
            if (playerData.TaskActivityInfo == null
              || playerData.TaskActivityInfo.PlayerTaskActivityInfo == null)
                return 0;
            var list = playerData.TaskActivityInfo.PlayerTaskActivityInfo.ReceivedWeeklyActivityRecordIds;
            if (list != null)
            {
                var list2 = GdsManager.Instance.GetGds<GdsWeeklyActivity>().GetAllItem();
                List<WeeklyActivity> dailylist1 = new List<WeeklyActivity>();
                List<WeeklyActivity> dailylist2 = new List<WeeklyActivity>();
                foreach (var item in list2)
                {
                    if (item.Value.ActivityNeed <= playerData.TaskActivityInfo.PlayerTaskActivityInfo.WeeklyActivity)
                    {
                        dailylist1.Add(item.Value);
                    }
                }
                for (int i = 0; i < dailylist1.Count; i++)
                {
                    if (!list.Contains(dailylist1[i].Id))
                    {
                        dailylist2.Add(dailylist1[i]);
                    }
                }
                return dailylist2.Count;
            }
            return 0;
        }

        /// <summary>
        /// 根据类型获取一个任务
        /// </summary>
        /// <param name="playerData"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public static TaskInfo GetAnUnreceivedTask(PlayerData playerData, int type)
        {
            // Returns the first grouped entry without sorting, or null when nothing is finished
            // and unrewarded.
            List<TaskInfo> list = GetUnreceivedTask(playerData, type);
            if (list.Count > 0)
            {
                return list[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 获取未领取的任务，如果不存在未领取的任务
        /// 则取未领奖的任务，按任务Seq排序
        /// </summary>
        /// <param name="playerData"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public static TaskInfo GetAnUnRewardTaskOrderByFinish(PlayerData playerData, int type)
        {
            // Finished, unrewarded tasks win; only when none exist does the search fall back to
            // unrewarded tasks in any state.
            List<TaskInfo> list = GetUnreceivedTask(playerData, type);
            if (list.Count == 0)
            {
                list = GetUnRewardTask(playerData, type);
            }

            // Sorts ascending by config TaskSequence across groups. List.Sort is not stable, so
            // tasks with equal sequences may come out in either order.
            list.Sort(NewSortSequenceList);

            if (list.Count > 0)
            {
                return list[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 获取同组任务最小Seq的集合
        /// </summary>
        /// <param name="playerData"></param>
        /// <param name="tasks"></param>
        /// <returns></returns>
        public static List<TaskInfo> GetNoSameGroupList(PlayerData playerData, List<TaskInfo> tasks)
        {
            // Keeps the task with the smallest TaskSequence in each TaskGroup. For example, group
            // 5 seen first with sequence 3 and then with sequence 1 ends with the sequence 1 task.
            // An equal sequence keeps the task seen first, and a null input gives an empty list.
            List<TaskInfo> result = new List<TaskInfo>();
            List<TaskInfo> taskList = tasks;
            //存储临时最小Seq的数据
            MapField<int, TaskInfo> tmpMinSeqDic = new MapField<int, TaskInfo>();
            MapField<int, TaskList> tmpMinSeqGdsDic = new MapField<int, TaskList>();
            if (taskList != null)
            {
                foreach (var item in taskList)
                {
                    //检查显示条件
                    var item2 = GdsManager.Instance.GetGds<GdsTaskList>().GetItemById(item.TaskConfigId);
                    if (item2 == null)
                        continue;
                    // The display condition is checked again here, so the method filters on its
                    // own even when the caller already has.
                    if (!CheckShowTaskInfo(playerData, item2))
                        continue;
                    //在临时Seq里检测是否存在相同Group的集合
                    if (tmpMinSeqGdsDic.ContainsKey(item2.TaskGroup))
                    {
                        TaskList oldGdsItem = tmpMinSeqGdsDic[item2.TaskGroup];
                        //存在相同Group则判断 玩家识别到得Task在策划与G中表中是否Seq更小，更小替换
                        if (item2.TaskSequence < oldGdsItem.TaskSequence)
                        {
                            tmpMinSeqDic[item2.TaskGroup] = item;
                            tmpMinSeqGdsDic[item2.TaskGroup] = item2;
                        }
                        else
                        {
                            continue;
                        }
                    }
                    else
                    {
                        //不存在相同Group则存储玩家识别到得Task
                        tmpMinSeqDic.Add(item2.TaskGroup, item);
                        tmpMinSeqGdsDic.Add(item2.TaskGroup, item2);
                    }

                }
            }
            //把临时Seq处理过的添加到Result里(不存在相同Group的集合)
            foreach (var item in tmpMinSeqDic)
            {
                result.Add(item.Value);
            }
            return result;
        }

        /// <summary>
        /// 按完成，领取排序
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        static int SortOrderByFinish(TaskInfo a, TaskInfo b)
        {
            // Null sorts before non-null, and a finished a is placed first before b is looked at.
            if (a == null)
            {
                if (b == null)
                {
                    return 0;
                }
                else
                {
                    return -1;
                }
            }
            else
            {
                if (b == null)
                {
                    return 1;
                }
            }

            if (a.IsFinished(TaskInfoModuleType.CommonTaskInfo))
            {
                return -1;
            }

            if (b.IsFinished(TaskInfoModuleType.CommonTaskInfo))
            {
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// 任务排序方法
        /// 序列排序
        /// 因为策划要求的排序方式要根据任务的Seq来进行排序，之前的不理想
        /// </summary>
        static int NewSortSequenceList(TaskInfo a, TaskInfo b)
        {
            // The config rows are not null-checked here. Callers in this class sort only lists
            // from GetNoSameGroupList, which drops tasks with no row.
            var taskA = GdsManager.Instance.GetGds<GdsTaskList>().GetItemById(a.TaskConfigId);
            var taskB = GdsManager.Instance.GetGds<GdsTaskList>().GetItemById(b.TaskConfigId);
            if (taskA.TaskSequence > taskB.TaskSequence)
                return 1;
            else if (taskA.TaskSequence < taskB.TaskSequence)
                return -1;
            return 0;
        }

        /// <summary>
        /// 检查显示条件
        /// </summary>
        public static bool CheckShowTaskInfo(PlayerData playerData, TaskList item)
        {
            if (item == null)
            {
                return false;
            }
            bool isCanShow = true;
            // The condition applies only when both the building type and the unlock level are
            // nonzero. For example, unlock level 5 against a building at level 3 hides the task.
            if (item.TaskDisplayUnlockLv != 0 && item.TaskDisplayBuilding != 0)
            {
                var lv = playerData.GetBuildingLevelByTypeId(item.TaskDisplayBuilding);
                if (lv < item.TaskDisplayUnlockLv)
                    isCanShow = false;
            }
            return isCanShow;
        }

        /// <summary>
        /// 每日次数特殊处理
        /// </summary>
        public static string GetProgressString(TaskList task, int num)
        {
            // n0 formats with group separators and no decimals, following the current culture.
            string numString = num.ToString("n0");

            if (task == null)
            {
                return numString;
            }

            if (task.DecsType == 3 || task.DecsType2 == 3)
            {
                // Integer division by 3600 truncates, so 7199 becomes "1" and any value below 3600
                // becomes "0".
                numString = (num / 3600).ToString("n0");
            }

            return numString;
        }
    }
}
