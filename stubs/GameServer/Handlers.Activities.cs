// Part of the stand-in for the game server: the activity centre's activities (job 14), one of each type the centre opens, answered from the player state and the Gds tables.
using System.Collections.Generic;
using System.Linq;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf;
using UFramework;
using CmdType = Com.Albetro.Cod.Protocol.CmdWrapper.Types.CmdType;
using ResultCode = Com.Albetro.Cod.Protocol.CmdWrapper.Types.ResultCode;

namespace GameServer
{
    public static partial class Handlers
    {
        #region Activity centre (job 14)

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
                (14106, ActivityType.CumulativeLoginActivity, now - 86400000L), (14117, ActivityType.StrongestLordsActivity, s.RegisterTime + 30000L),
            })
            {
                var activity = new ActivityInfo
                {
                    ActivityConfigId = id, Type = type, StartTime = start, EndTime = start + 7 * 86400000L, CloseTime = start + 8 * 86400000L, ShowType = ActivityShowType.None,
                    Icon = "activity_" + id, Name = "IDS_Activity_Name_" + id, Description = "IDS_Activity_Desc_" + id, RewardId = id,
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
        }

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

        /// <summary>The answer, then the pushes of what the rewards changed.</summary>
        private static IEnumerable<Reply> ActivityAnswer(CmdType type, IMessage res, List<Reply> pushes)
        {
            yield return Reply.Response(type, res);
            foreach (var push in pushes)
            {
                yield return push;
            }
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
            var req = ReqCumulativeLoginActivityInfo.Parser.ParseFrom(request);
            var state = session.State;
            if (ActivityRunning(state, req.ActivityConfigId, ActivityType.CumulativeLoginActivity) == null)
            {
                yield return Reply.Error(CmdType.ResCumulativeLoginActivityInfo, ResultCode.WarningIllegalParam);
                yield break;
            }
            var info = (CumulativeLoginActivityInfo)state.Shops.ActivityData[req.ActivityConfigId];
            yield return Reply.Response(CmdType.ResCumulativeLoginActivityInfo, new ResCumulativeLoginActivityInfo { ActivityInfo = info.Clone() });
        }

        /// <summary>ReqCumulativeLoginActReward: a day row to claim (state 1) gives its LoginReward drop once.</summary>
        private static IEnumerable<Reply> CumulativeLoginReward(byte[] request, StandInServer.Session session)
        {
            var req = ReqCumulativeLoginActReward.Parser.ParseFrom(request);
            var state = session.State;
            var info = ActivityRunning(state, req.ActivityConfigId, ActivityType.CumulativeLoginActivity) == null ? null : (CumulativeLoginActivityInfo)state.Shops.ActivityData[req.ActivityConfigId];
            var row = CityTable("cumulativeloginactivity", CumulativeLoginActivity_ARRAY.Parser).Items.FirstOrDefault(r => r.ID == req.ConfigId);
            if (info == null || row == null || !info.RewardStates.ContainsKey(row.ID))
            {
                yield return Reply.Error(CmdType.ResCumulativeLoginActReward, ResultCode.WarningIllegalParam);
                yield break;
            }
            if (info.RewardStates[row.ID] != 1)
            {
                yield return Reply.Error(CmdType.ResCumulativeLoginActReward, info.RewardStates[row.ID] == 2 ? ResultCode.RewardHasBeenReceived : ResultCode.CumulateLoginDayNotEnough);
                yield break;
            }
            info.RewardStates[row.ID] = 2;
            var pushes = new List<Reply>();
            var res = new ResCumulativeLoginActReward();
            res.Rewards.AddRange(ShopsGiveDrop(state, row.LoginReward, 1, pushes));
            foreach (var reply in ActivityAnswer(CmdType.ResCumulativeLoginActReward, res, pushes))
            {
                yield return reply;
            }
        }

        #endregion
    }
}
