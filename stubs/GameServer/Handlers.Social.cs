// Part of the stand-in for the game server: mail, alliance, friends, chat and rankings (jobs 15-18, 22), answered from the player state.
using System.Collections.Generic;
using System.Linq;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf;
using CmdType = Com.Albetro.Cod.Protocol.CmdWrapper.Types.CmdType;
using ResultCode = Com.Albetro.Cod.Protocol.CmdWrapper.Types.ResultCode;

namespace GameServer
{
    public static partial class Handlers
    {
        /// <summary>The mails, alliances and players that a new player's world starts with.</summary>
        public static void SocialDefaults(PlayerState s)
        {
            var now = s.Now();
            s.Mails.Add(MailCommon(s, now - 3600000, "Welcome, Commander", "Supplies for your first days.",
                new RewardInfo { RewardType = RewardType.Item, Id = 11001, Value = 2 },
                new RewardInfo { RewardType = RewardType.Resource, Id = (int)ResourceType.Can, Value = 1000 }));
            s.Mails.Add(MailCommon(s, now - 1800000, "Server maintenance", "Thank you for your patience.",
                new RewardInfo { RewardType = RewardType.Resource, Id = (int)ResourceType.Steel, Value = 500 }));
            s.Mails.Add(new ProtoMailInfo
            {
                Id = s.NextId(),
                CreateTime = now - 600000,
                MailType = MailType.Scout,
                Content = new ScoutReport
                {
                    Scouted = true,
                    PlayerName = "Raider",
                    PlayerLevel = 3,
                    ScoutPoint = s.Coord.Clone(),
                    PointType = WorldPointType.PointtypePlayer,
                }.ToByteString(),
            });
        }

        #region Mail (job 15)

        private static ProtoMailInfo MailCommon(PlayerState s, long time, string title, string text, params RewardInfo[] rewards)
        {
            var report = new CommonMailReport { Title = title, Content = text, CanReceive = rewards.Length > 0 };
            report.Rewards.AddRange(rewards);
            return new ProtoMailInfo
            {
                Id = s.NextId(),
                CreateTime = time,
                MailType = MailType.Common,
                SenderName = "Command",
                Content = report.ToByteString(),
            };
        }

        /// <summary>NotifyReadMail (no answer): the mails are read.</summary>
        private static IEnumerable<Reply> ReadMail(byte[] request, StandInServer.Session session)
        {
            var req = NotifyReadMail.Parser.ParseFrom(request);
            foreach (var mail in session.State.Mails.Where(m => req.MailIds.Contains(m.Id)))
            {
                mail.IsRead = true;
            }
            return Enumerable.Empty<Reply>();
        }

        /// <summary>NotifyMarkMail (no answer): the ids of all marked mails; the others lose their mark.</summary>
        private static IEnumerable<Reply> MarkMail(byte[] request, StandInServer.Session session)
        {
            var req = NotifyMarkMail.Parser.ParseFrom(request);
            foreach (var mail in session.State.Mails)
            {
                mail.IsMark = req.MailIds.Contains(mail.Id);
            }
            return Enumerable.Empty<Reply>();
        }

        /// <summary>NotifyDeleteMail (no answer): the mails are gone; a marked mail stays.</summary>
        private static IEnumerable<Reply> DeleteMail(byte[] request, StandInServer.Session session)
        {
            var req = NotifyDeleteMail.Parser.ParseFrom(request);
            session.State.Mails.RemoveAll(m => req.MailIds.Contains(m.Id) && !m.IsMark);
            return Enumerable.Empty<Reply>();
        }

        /// <summary>
        /// ReqMailReceiveReward: gives the rewards of each named mail that has some not yet taken
        /// (items and resources), marks them taken, and pushes the new items and resources. None to
        /// take is REWARD_HAS_BEEN_RECEIVED.
        /// </summary>
        private static IEnumerable<Reply> MailReceiveReward(byte[] request, StandInServer.Session session)
        {
            var req = ReqMailReceiveReward.Parser.ParseFrom(request);
            var state = session.State;
            var res = new ResMailReceiveReward();
            var items = new List<ProtoItem>();
            var resources = false;
            foreach (var mail in state.Mails.Where(m => req.MailIds.Contains(m.Id) && m.MailType == MailType.Common).ToList())
            {
                var report = CommonMailReport.Parser.ParseFrom(mail.Content);
                if (!report.CanReceive || report.IsReward || report.Rewards.Count == 0)
                {
                    continue;
                }
                foreach (var reward in report.Rewards)
                {
                    if (reward.RewardType == RewardType.Resource)
                    {
                        state.Resources[(ResourceType)reward.Id] = CityResource(state, (ResourceType)reward.Id) + reward.Value;
                        resources = true;
                    }
                    else if (reward.RewardType == RewardType.Item)
                    {
                        items.Add(ItemGive(state, reward.Id, reward.Value));
                    }
                }
                report.IsReward = true;
                mail.Content = report.ToByteString();
                if (report.DelFlag)
                {
                    state.Mails.Remove(mail);
                }
                res.MailIds.Add(mail.Id);
                res.Rewards.AddRange(report.Rewards);
            }
            if (res.MailIds.Count == 0)
            {
                yield return Reply.Error(CmdType.ResMailReceiveReward, ResultCode.RewardHasBeenReceived);
                yield break;
            }
            if (items.Count > 0)
            {
                yield return ItemsPush(items.Distinct());
            }
            if (resources)
            {
                yield return CityResourcePush(state);
            }
            yield return Reply.Response(CmdType.ResMailReceiveReward, res);
        }

        #endregion
    }
}
