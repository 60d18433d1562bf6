// Part of the stand-in for the game server: the activity centre's activities, one of each type the centre opens, answered from the player state and the Gds tables.
using System.Collections.Generic;
using System.Linq;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf;
using Google.Protobuf.Collections;
using UFramework;
using CmdType = Com.Albetro.Cod.Protocol.CmdWrapper.Types.CmdType;
using ResultCode = Com.Albetro.Cod.Protocol.CmdWrapper.Types.ResultCode;

namespace GameServer
{
    public static partial class Handlers
    {
        #region Activity centre

        /// <summary>
        /// The activities of the centre's Current tab, running for a week (ShowType None), each with
        /// what its window asks for; and a strongest lord round that starts half a minute after the
        /// player's start (Upcoming until then, its earlier rounds' best ranks kept).
        /// </summary>
        public static void ActivityDefaults(PlayerState s)
        {
            var now = s.Now();
            foreach (var (id, type, start) in new[]
            {
                (14101, ActivityType.ExchangeReward, now - 86400000L), (14102, ActivityType.BootCampActivity, now - 86400000L), (14103, ActivityType.CircleActivity, now - 86400000L), (14104, ActivityType.ThanksgivingActivity, now - 86400000L), (14106, ActivityType.CumulativeLoginActivity, now - 86400000L), (14107, ActivityType.StrongestLordsActivity, now - 86400000L), (14117, ActivityType.StrongestLordsActivity, s.RegisterTime + 30000L),
            })
            {
                var activity = new ActivityInfo
                {
                    ActivityConfigId = id, Type = type, StartTime = start, EndTime = start + 7 * 86400000L, CloseTime = start + 8 * 86400000L, ShowType = ActivityShowType.None,
                    Icon = "activity_" + id, Name = "IDS_Activity_Name_" + id, Description = "IDS_Activity_Desc_" + id, RewardId = id + 1000,
                };
                activity.Status = ActivityStatusAt(activity, now);
                s.Shops.Activities.Add(activity);
            }
            // Cumulative login: the player has logged in on two days of the event (cumulativeloginactivity rows: 0 not yet, 1 to claim).
            var login = new CumulativeLoginActivityInfo { ActivityConfigId = 14106, Days = 2 };
            foreach (var row in CityTable("cumulativeloginactivity", CumulativeLoginActivity_ARRAY.Parser).Items)
            {
                login.RewardStates[row.ID] = login.Days >= row.CumulativeLogin ? 1 : 0;
            }
            s.Shops.ActivityData[14106] = login;
            // Exchange reward: the first three tasks of its pool listed, with the player's progress in them, none exchanged yet
            // (each claim counts one, as the pieceid rows do: the whole reward once every listed task is claimed).
            var exchange = new ExchangeRewardActivityInfo { ActivityConfigId = 14101 };
            foreach (var (task, progress) in ExchangeTasks.Take(3))
            {
                exchange.TaskList.Add(new TaskInfo { EntityId = s.NextId(), TaskConfigId = task, CurrentProgress = progress });
            }
            s.Shops.ActivityData[14101] = exchange;
            // Boot camp: its first day open, each task of the bootcamp rows finished, one of them claimed; so the camp's reward is ready (RewardFlag 1).
            var camp = new BootCampActivityInfo { ActivityConfigId = 14102, StartTime = now - 86400000L, EndTime = now + 6 * 86400000L, UnlockDay = 1, RewardFlag = 1 };
            var taskRows = CityTable("tasklist", TaskList_ARRAY.Parser).Items;
            foreach (var row in CityTable("bootcamp", BootCamp_ARRAY.Parser).Items)
            {
                camp.TaskList.Add(new TaskInfo { EntityId = s.NextId(), TaskConfigId = row.TaskId, CurrentProgress = taskRows.First(t => t.Id == row.TaskId).AimCount, IsReward = camp.TaskList.Count == 1 });
            }
            s.Shops.ActivityData[14102] = camp;
            // Circulation: its personal activity (personalactivity row 14131, exchange groups for stars) under way for a day more, the player's points past two of its targets (a star each).
            s.Shops.ActivityData[14103] = new CirculationActivityInfo { ActivityConfigId = 14103, PersionalConfigId = 14131, CurPoint = 350, CurStar = 2, EndTime = now + 86400000L };
            // Thanksgiving: each exchange of the thanksgiving rows, none made yet, with the activity items that the player holds (8 of each).
            var thanks = new ThanksgivingActivityInfo { ActivityConfigId = 14104, StartTime = now - 86400000L, EndTime = now + 6 * 86400000L };
            foreach (var row in CityTable("thanksgiving", ThanksGiving_ARRAY.Parser).Items)
            {
                thanks.ExchangeItemInfos.Add(new ExchangeItemInfo { CfgId = row.Id, Items = { { row.ItemId, 8 } } });
            }
            s.Shops.ActivityData[14104] = thanks;
            // Strongest lord: its first stage (mightiestgenerallist row 14171, two days) under way, the player's points past its first target; the next round with none yet.
            foreach (var (id, score) in new[] { (14107, 1500), (14117, 0) })
            {
                var lord = new StrongestLordActivityInfo { ActivityConfigId = id, StageConfigId = 14171, CurScore = score, EndTime = s.Shops.Activities.First(a => a.ActivityConfigId == id).StartTime + 2 * 86400000L };
                var stage = CityTable("mightiestgenerallist", MightiestGeneralList_ARRAY.Parser).Items.First(r => r.ID == lord.StageConfigId);
                for (var i = 0; i < stage.PersonalTarget.Count; i++)
                {
                    lord.TargetRewardRecord[i] = false;
                }
                s.Shops.ActivityData[id] = lord;
            }
        }

        /// <summary>The exchange reward's task pool (task rows) and the player's progress in each; a refresh draws the first one not listed.</summary>
        private static readonly (int task, int progress)[] ExchangeTasks = { (14111, 1), (14112, 1), (14113, 2), (14114, 3) };

        /// <summary>The activity's status at server time NOW, by its start, end and close times, counted in whole seconds left as the centre's cell counts them.</summary>
        private static ActivityStatus ActivityStatusAt(ActivityInfo activity, long now)
        {
            bool Ahead(long time) => (time - now) / 1000L > 0;
            return Ahead(activity.StartTime) ? ActivityStatus.Unopened : Ahead(activity.EndTime) ? ActivityStatus.Processing : Ahead(activity.CloseTime) ? ActivityStatus.Ended : ActivityStatus.Closed;
        }

        /// <summary>The player's activity of that id and type while it runs; null otherwise (the request is refused).</summary>
        private static ActivityInfo ActivityRunning(PlayerState state, long id, ActivityType type)
        {
            var activity = state.Shops.Activities.FirstOrDefault(a => a.ActivityConfigId == id && a.Type == type);
            return activity != null && activity.Status == ActivityStatus.Processing ? activity : null;
        }

        /// <summary>The activity's data of type T (what its window asks for) while it runs; null otherwise.</summary>
        private static T ActivityData<T>(PlayerState state, long id, ActivityType type) where T : class, IMessage
        {
            return ActivityRunning(state, id, type) == null ? null : state.Shops.ActivityData[id] as T;
        }

        /// <summary>An activity window's first request: ANSWER made from the running activity's data, or refused.</summary>
        private static IEnumerable<Reply> ActivityInfoReply<T>(PlayerState state, long id, ActivityType type, CmdType res, System.Func<T, IMessage> answer) where T : class, IMessage
        {
            var info = ActivityData<T>(state, id, type);
            return new[] { info == null ? Reply.Error(res, ResultCode.WarningIllegalParam) : Reply.Response(res, answer(info)) };
        }

        /// <summary>A request naming nothing the activity holds.</summary>
        private static IEnumerable<Reply> ActivityRefused(CmdType res)
        {
            return new[] { Reply.Error(res, ResultCode.WarningIllegalParam) };
        }

        /// <summary>
        /// A reward of an activity, once (refused when TAKEN) and once reached (refused with
        /// NOTREACHED otherwise): TAKE marks it taken, the drop DROPID is given into REWARDS (none:
        /// given, not answered), then the answer RES and the pushes of what the drop changed.
        /// </summary>
        private static IEnumerable<Reply> ActivityClaim(PlayerState state, CmdType type, bool taken, bool reached, System.Action take, int dropId, IMessage res, RepeatedField<RewardInfo> rewards, ResultCode notReached = ResultCode.PreConditionLimit)
        {
            if (taken || !reached)
            {
                return new[] { Reply.Error(type, taken ? ResultCode.RewardHasBeenReceived : notReached) };
            }
            take();
            var pushes = new List<Reply>();
            var given = ShopsGiveDrop(state, dropId, 1, pushes);
            rewards?.AddRange(given);
            return new[] { Reply.Response(type, res) }.Concat(pushes).ToList();
        }

        /// <summary>
        /// NotifyActivityInfo (no answer): a cell saw its activity start or end. The activity takes
        /// the status its times give now, which PushActivityInfo sends (the cell's countdown starts
        /// again from it).
        /// </summary>
        private static IEnumerable<Reply> NotifyActivity(byte[] request, StandInServer.Session session)
        {
            var req = NotifyActivityInfo.Parser.ParseFrom(request);
            var state = session.State;
            var activity = state.Shops.Activities.FirstOrDefault(a => a.ActivityConfigId == req.ActivityConfigId);
            if (activity == null)
            {
                yield break;
            }
            activity.Status = ActivityStatusAt(activity, state.Now());
            var push = new PushActivityInfo();
            push.ActivityInfos.Add(activity.Clone());
            yield return Reply.Push(CmdType.PushActivityInfo, push);
        }

        /// <summary>ReqCumulativeLoginActivityInfo: the days logged in and each day row's state (0 not reached, 1 to claim, 2 claimed).</summary>
        private static IEnumerable<Reply> CumulativeLoginInfo(byte[] request, StandInServer.Session session)
        {
            return ActivityInfoReply<CumulativeLoginActivityInfo>(session.State, ReqCumulativeLoginActivityInfo.Parser.ParseFrom(request).ActivityConfigId, ActivityType.CumulativeLoginActivity,
                CmdType.ResCumulativeLoginActivityInfo, info => new ResCumulativeLoginActivityInfo { ActivityInfo = info.Clone() });
        }

        /// <summary>ReqCumulativeLoginActReward: a day row to claim (state 1) gives its LoginReward drop once.</summary>
        private static IEnumerable<Reply> CumulativeLoginReward(byte[] request, StandInServer.Session session)
        {
            var req = ReqCumulativeLoginActReward.Parser.ParseFrom(request);
            var info = ActivityData<CumulativeLoginActivityInfo>(session.State, req.ActivityConfigId, ActivityType.CumulativeLoginActivity);
            var row = CityTable("cumulativeloginactivity", CumulativeLoginActivity_ARRAY.Parser).Items.FirstOrDefault(r => r.ID == req.ConfigId);
            if (info == null || row == null || !info.RewardStates.ContainsKey(row.ID))
            {
                return ActivityRefused(CmdType.ResCumulativeLoginActReward);
            }
            var res = new ResCumulativeLoginActReward();
            return ActivityClaim(session.State, CmdType.ResCumulativeLoginActReward, info.RewardStates[row.ID] == 2, info.RewardStates[row.ID] == 1, () => info.RewardStates[row.ID] = 2,
                row.LoginReward, res, res.Rewards, ResultCode.CumulateLoginDayNotEnough);
        }

        /// <summary>ReqExchangeRewardActivityInfo: the tasks, how many have been exchanged and whether the whole reward is taken.</summary>
        private static IEnumerable<Reply> ExchangeRewardInfo(byte[] request, StandInServer.Session session)
        {
            return ActivityInfoReply<ExchangeRewardActivityInfo>(session.State, ReqExchangeRewardActivityInfo.Parser.ParseFrom(request).ActivityConfigId, ActivityType.ExchangeReward,
                CmdType.ResExchangeRewardActivityInfo, info => new ResExchangeRewardActivityInfo { ActivityInfo = info.Clone() });
        }

        /// <summary>
        /// ReqGetExchangeRewardActivity: a finished task (TaskId) gives the drop of its id once and
        /// counts as exchanged, answered with the rewards; TaskId 0, once as many tasks are exchanged
        /// as listed, gives the activity's RewardId drop once, answered with no rewards (the client
        /// reads that as the whole reward taken).
        /// </summary>
        private static IEnumerable<Reply> ExchangeRewardGet(byte[] request, StandInServer.Session session)
        {
            var req = ReqGetExchangeRewardActivity.Parser.ParseFrom(request);
            var state = session.State;
            var info = ActivityData<ExchangeRewardActivityInfo>(state, req.ActivityConfigId, ActivityType.ExchangeReward);
            var task = info?.TaskList.FirstOrDefault(t => t.EntityId == req.TaskId);
            var row = task == null ? null : CityTable("task", Task_ARRAY.Parser).Items.FirstOrDefault(r => r.Id == task.TaskConfigId);
            if (info == null || (req.TaskId != 0 && row == null))
            {
                return ActivityRefused(CmdType.ResGetExchangeRewardActivity);
            }
            var res = new ResGetExchangeRewardActivity { ActivityConfigId = info.ActivityConfigId, TaskId = req.TaskId };
            if (task == null)
            {
                return ActivityClaim(state, CmdType.ResGetExchangeRewardActivity, info.IsReward, info.FinishCount >= info.TaskList.Count, () => info.IsReward = true,
                    ActivityRunning(state, info.ActivityConfigId, ActivityType.ExchangeReward).RewardId, res, null);
            }
            return ActivityClaim(state, CmdType.ResGetExchangeRewardActivity, task.IsReward, task.CurrentProgress >= row.Count, () =>
            {
                task.IsReward = true;
                info.FinishCount++;
            }, task.TaskConfigId, res, res.Rewards);
        }

        /// <summary>
        /// ReqRefreshExchangeRewardActivity: an unfinished task is swapped for the first task of the
        /// pool not listed, for its row's Price in diamonds (refused when the player has fewer).
        /// </summary>
        private static IEnumerable<Reply> ExchangeRewardRefresh(byte[] request, StandInServer.Session session)
        {
            var req = ReqRefreshExchangeRewardActivity.Parser.ParseFrom(request);
            var state = session.State;
            var info = ActivityData<ExchangeRewardActivityInfo>(state, req.ActivityConfigId, ActivityType.ExchangeReward);
            var index = info == null ? -1 : info.TaskList.ToList().FindIndex(t => t.EntityId == req.TaskId);
            var row = index < 0 ? null : CityTable("task", Task_ARRAY.Parser).Items.FirstOrDefault(r => r.Id == info.TaskList[index].TaskConfigId);
            var next = ExchangeTasks.FirstOrDefault(t => info != null && info.TaskList.All(l => l.TaskConfigId != t.task));
            if (row == null || info.TaskList[index].CurrentProgress >= row.Count || next.task == 0)
            {
                return ActivityRefused(CmdType.ResRefreshExchangeRewardActivity);
            }
            if (!CityPayDiamonds(state, p => row.Price))
            {
                return new[] { Reply.Error(CmdType.ResRefreshExchangeRewardActivity, ResultCode.RechargeCurrencyNotEnough) };
            }
            info.TaskList[index] = new TaskInfo { EntityId = state.NextId(), TaskConfigId = next.task, CurrentProgress = next.progress };
            return new[]
            {
                CityResourcePush(state),
                Reply.Response(CmdType.ResRefreshExchangeRewardActivity, new ResRefreshExchangeRewardActivity { ActivityConfigId = info.ActivityConfigId, OldTaskId = req.TaskId, NewTask = info.TaskList[index].Clone() }),
            };
        }

        /// <summary>ReqBootCampActivityInfo: the camp's tasks, its days open and whether its reward is ready (1) or taken (2).</summary>
        private static IEnumerable<Reply> BootCampInfo(byte[] request, StandInServer.Session session)
        {
            return ActivityInfoReply<BootCampActivityInfo>(session.State, ReqBootCampActivityInfo.Parser.ParseFrom(request).ActivityConfigId, ActivityType.BootCampActivity,
                CmdType.ResBootCampActivityInfo, info => new ResBootCampActivityInfo { ActivityInfo = info.Clone() });
        }

        /// <summary>
        /// ReqAwardBootCampActivity: a finished task (TaskId) gives its tasklist row's DropShowId drop
        /// once; TaskId 0, while the camp's reward is ready, gives the activity's RewardId drop once
        /// (RewardFlag 2). Answered with the rewards.
        /// </summary>
        private static IEnumerable<Reply> BootCampAward(byte[] request, StandInServer.Session session)
        {
            var req = ReqAwardBootCampActivity.Parser.ParseFrom(request);
            var state = session.State;
            var info = ActivityData<BootCampActivityInfo>(state, req.ActivityConfigId, ActivityType.BootCampActivity);
            var task = info?.TaskList.FirstOrDefault(t => t.EntityId == req.TaskId);
            var row = task == null ? null : CityTable("tasklist", TaskList_ARRAY.Parser).Items.FirstOrDefault(r => r.Id == task.TaskConfigId);
            if (info == null || (req.TaskId != 0 && row == null))
            {
                return ActivityRefused(CmdType.ResAwardBootCampActivity);
            }
            var res = new ResAwardBootCampActivity { ActivityConfigId = info.ActivityConfigId, TaskId = req.TaskId };
            return task == null
                ? ActivityClaim(state, CmdType.ResAwardBootCampActivity, info.RewardFlag == 2, info.RewardFlag == 1, () => info.RewardFlag = 2,
                    ActivityRunning(state, info.ActivityConfigId, ActivityType.BootCampActivity).RewardId, res, res.Rewards)
                : ActivityClaim(state, CmdType.ResAwardBootCampActivity, task.IsReward, task.CurrentProgress >= row.AimCount, () => task.IsReward = true, row.DropShowId, res, res.Rewards);
        }

        /// <summary>ReqCirculationActivityInfo: the personal activity under way, the player's points and stars, the star rewards taken.</summary>
        private static IEnumerable<Reply> CirculationInfo(byte[] request, StandInServer.Session session)
        {
            return ActivityInfoReply<CirculationActivityInfo>(session.State, ReqCirculationActivityInfo.Parser.ParseFrom(request).ActivityConfigId, ActivityType.CircleActivity,
                CmdType.ResCirculationActivityInfo, info => new ResCirculationActivityInfo { ActivityInfo = info.Clone() });
        }

        /// <summary>ReqAwardCirculationActivityStar: an exchange group of the personal activity whose stars the player has gives its ExchangeDropID drop once.</summary>
        private static IEnumerable<Reply> CirculationStar(byte[] request, StandInServer.Session session)
        {
            var req = ReqAwardCirculationActivityStar.Parser.ParseFrom(request);
            var info = ActivityData<CirculationActivityInfo>(session.State, req.ActivityConfigId, ActivityType.CircleActivity);
            var personal = info == null ? null : CityTable("personalactivity", PersonalActivity_ARRAY.Parser).Items.FirstOrDefault(r => r.ID == info.PersionalConfigId);
            var group = personal == null || !personal.ExchangeGroups.Split(';').Contains(req.ConfigId.ToString()) ? null : CityTable("exchangegroups", ExchangeGroups_ARRAY.Parser).Items.FirstOrDefault(r => r.ID == req.ConfigId);
            if (group == null)
            {
                return ActivityRefused(CmdType.ResAwardCirculationActivityStar);
            }
            var res = new ResAwardCirculationActivityStar { ActivityConfigId = info.ActivityConfigId, ConfigId = group.ID };
            return ActivityClaim(session.State, CmdType.ResAwardCirculationActivityStar, info.StarRewardRecord.TryGetValue(group.ID, out var taken) && taken, info.CurStar >= group.RequireStarCount,
                () => info.StarRewardRecord[group.ID] = true, group.ExchangeDropID, res, res.Rewards);
        }

        /// <summary>ReqThanksgivingActivityInfo: each exchange's count made and the activity items held.</summary>
        private static IEnumerable<Reply> ThanksgivingInfo(byte[] request, StandInServer.Session session)
        {
            return ActivityInfoReply<ThanksgivingActivityInfo>(session.State, ReqThanksgivingActivityInfo.Parser.ParseFrom(request).ActivityConfigId, ActivityType.ThanksgivingActivity,
                CmdType.ResThanksgivingActivityInfo, info => new ResThanksgivingActivityInfo { ActivityInfo = info.Clone() });
        }

        /// <summary>
        /// ReqThanksgivingExchangeItem: an exchange (thanksgiving row) within its RewardLimit, whose
        /// Cost of its activity item the player holds and whose condition (command centre or VIP
        /// level) is met, takes the Cost and gives the Reward item; answered with the exchange.
        /// </summary>
        private static IEnumerable<Reply> ThanksgivingExchange(byte[] request, StandInServer.Session session)
        {
            var req = ReqThanksgivingExchangeItem.Parser.ParseFrom(request);
            var state = session.State;
            var info = ActivityData<ThanksgivingActivityInfo>(state, req.ActivityConfigId, ActivityType.ThanksgivingActivity);
            var exchange = info?.ExchangeItemInfos.FirstOrDefault(e => e.CfgId == req.ConfigId);
            var row = exchange == null ? null : CityTable("thanksgiving", ThanksGiving_ARRAY.Parser).Items.FirstOrDefault(r => r.Id == req.ConfigId);
            if (row == null)
            {
                return ActivityRefused(CmdType.ResThanksgivingExchangeItem);
            }
            var held = exchange.Items.TryGetValue(row.ItemId, out var count) ? count : 0;
            var level = row.Condition == "CampLevel" ? state.Buildings.Where(b => b.TypeId == (int)BuildingType.CommandCenter).Select(b => b.Level).DefaultIfEmpty(0).Max() : row.Condition == "VIPLevel" ? state.VipLevel : row.ConditionLevel;
            var refusal = exchange.HadExchangeNum >= row.RewardLimit ? ResultCode.LimitPurchase : held < row.Cost ? ResultCode.ItemNotEnough : level < row.ConditionLevel ? ResultCode.LevelNotEnough : ResultCode.Success;
            if (refusal != ResultCode.Success)
            {
                return new[] { Reply.Error(CmdType.ResThanksgivingExchangeItem, refusal) };
            }
            // The activity item is one stock, which every exchange of it shows.
            foreach (var e in info.ExchangeItemInfos.Where(e => e.Items.ContainsKey(row.ItemId)))
            {
                e.Items[row.ItemId] = held - row.Cost;
            }
            exchange.HadExchangeNum++;
            return new[] { ItemsPush(new[] { ItemGive(state, row.Reward, 1) }), Reply.Response(CmdType.ResThanksgivingExchangeItem, new ResThanksgivingExchangeItem { ExchangeItemInfo = exchange.Clone() }) };
        }

        /// <summary>Everyone ranked by strongest-lord points: the player's OWN, each other player's their power / 500 (made up); the first FIRST ranks.</summary>
        private static IEnumerable<RankingProtoInfo> StrongestLordRanks(PlayerState state, int own, int first = 10)
        {
            var rank = 0;
            return SocialEveryone(state).Select(p => (p, score: p.PlayerId == state.PlayerId ? own : p.Power / 500)).OrderByDescending(e => e.score).ThenBy(e => e.p.PlayerId)
                .Select(e => new RankingProtoInfo { Rank = ++rank, Score = e.score, PlayerExposeData = e.p }).Take(first).ToList();
        }

        /// <summary>
        /// ReqStrongestLordActivityInfo: the stage under way, the player's points, the targets taken,
        /// and the ranks now (the stage's and the whole event's; the player's own in each).
        /// </summary>
        private static IEnumerable<Reply> StrongestLordInfo(byte[] request, StandInServer.Session session)
        {
            var state = session.State;
            return ActivityInfoReply<StrongestLordActivityInfo>(state, ReqStrongestLordActivityInfo.Parser.ParseFrom(request).ActivityConfigId, ActivityType.StrongestLordsActivity,
                CmdType.ResStrongestLordActivityInfo, info =>
                {
                    var res = new ResStrongestLordActivityInfo { ActivityInfo = info.Clone() };
                    var ranks = StrongestLordRanks(state, info.CurScore, int.MaxValue).ToList();
                    var own = ranks.First(r => r.PlayerExposeData.PlayerId == state.PlayerId);
                    res.ActivityInfo.CurRankMap[info.StageConfigId] = own.Rank;
                    res.ActivityInfo.StageRankList.Add(new StrongestLordActivityInfo.Types.StrongestLordStageRank { StageConfigId = info.StageConfigId, RankList = { ranks.Take(10) } });
                    res.ActivityInfo.TotalRankList.AddRange(ranks.Take(10));
                    res.ActivityInfo.CurTotalRank = own.Rank;
                    res.ActivityInfo.CurTotalScore = (int)own.Score;
                    return res;
                });
        }

        /// <summary>ReqStrongestLordActivityReward: a target of the stage (IndexId) that the player's points reach gives its PersonalTargetReward drop once.</summary>
        private static IEnumerable<Reply> StrongestLordReward(byte[] request, StandInServer.Session session)
        {
            var req = ReqStrongestLordActivityReward.Parser.ParseFrom(request);
            var info = ActivityData<StrongestLordActivityInfo>(session.State, req.ActivityConfigId, ActivityType.StrongestLordsActivity);
            var stage = info == null ? null : CityTable("mightiestgenerallist", MightiestGeneralList_ARRAY.Parser).Items.FirstOrDefault(r => r.ID == info.StageConfigId);
            if (stage == null || req.IndexId < 0 || req.IndexId >= stage.PersonalTarget.Count)
            {
                return ActivityRefused(CmdType.ResStrongestLordActivityReward);
            }
            var res = new ResStrongestLordActivityReward { ActivityConfigId = info.ActivityConfigId, IndexId = req.IndexId };
            return ActivityClaim(session.State, CmdType.ResStrongestLordActivityReward, info.TargetRewardRecord[req.IndexId], info.CurScore >= stage.PersonalTarget[req.IndexId],
                () => info.TargetRewardRecord[req.IndexId] = true, stage.PersonalTargetReward[req.IndexId], res, res.Rewards);
        }

        /// <summary>
        /// ReqStrongestLordHistoryRankInfo: the best ranks of the two rounds of a strongest-lord event
        /// that ended before this one began (a week each), the player's points in them made up.
        /// </summary>
        private static IEnumerable<Reply> StrongestLordHistory(byte[] request, StandInServer.Session session)
        {
            var req = ReqStrongestLordHistoryRankInfo.Parser.ParseFrom(request);
            var state = session.State;
            var activity = state.Shops.Activities.FirstOrDefault(a => a.ActivityConfigId == req.ActivityConfigId && a.Type == ActivityType.StrongestLordsActivity);
            if (activity == null)
            {
                yield return Reply.Error(CmdType.ResStrongestLordHistoryRankInfo, ResultCode.WarningIllegalParam);
                yield break;
            }
            var res = new ResStrongestLordHistoryRankInfo();
            foreach (var (period, own) in new[] { (1, 1200), (2, 2600) })
            {
                var end = activity.StartTime - (2 - period) * 7 * 86400000L;
                res.RankList.Add(new StrongestLordHistoryRankInfo { Period = period, StartTime = end - 7 * 86400000L, EndTime = end, TotalRankList = { StrongestLordRanks(state, own) } });
            }
            yield return Reply.Response(CmdType.ResStrongestLordHistoryRankInfo, res);
        }

        #endregion
    }
}
