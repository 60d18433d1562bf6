// Part of the stand-in for the game server: mail, alliance, friends, chat and rankings, answered from the player state.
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
        /// <summary>The mails, alliances and players that a new player's world starts with.</summary>
        public static void SocialDefaults(PlayerState s)
        {
            var now = s.Now();
            SocialWorld(s);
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
                    PointType = WorldPointType.PointtypeUser,
                }.ToByteString(),
            });
        }

        /// <summary>The parts of the login answer that mail, alliance, friends and chat read: the player's alliance.</summary>
        public static void SocialLogin(PlayerState s, ResPlayerInfo info)
        {
            var alliance = SocialAllianceOf(s);
            if (alliance != null)
            {
                info.AllianceInfo = alliance.Clone();
            }
        }

        #region Mail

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

        #region The other players and alliances of the server

        /// <summary>Made-up players and two alliances that the player can find, join and rank against.</summary>
        private static void SocialWorld(PlayerState s)
        {
            var names = new[] { "Ardent", "Bastion", "Cinder", "Drake", "Ember", "Falcon", "Granite", "Harbor", "Ion", "Juniper", "Kestrel", "Lumen" };
            for (var i = 0; i < names.Length; i++)
            {
                s.Social.Players.Add(new PlayerExposeData
                {
                    PlayerId = 20001 + i,
                    NickName = names[i],
                    Icon = "head_" + (i % 4 + 1),
                    Level = 30 - 2 * i,
                    Power = 900000 - 60000 * i,
                    CityLevel = 20 - i,
                });
            }
            var open = SocialNewAlliance(s, "Iron Wolves", "IWF", 1, "Open to all commanders.", false, s.Social.Players.Take(4));
            open.Income = 5000;
            SocialNewAlliance(s, "Night Owls", "NOW", 2, "Apply to join.", true, s.Social.Players.Skip(4).Take(3));
            // A help request of a member of the open alliance, for a building upgrade.
            open.HelpInfo.Add(new AllianceHelpInfo
            {
                Id = s.NextId(),
                PlayerData = s.Social.Players[1].Clone(),
                Count = 0,
                TotalCount = 5,
                HelpType = HelpType.Building,
                Time = s.Now(),
                HelpInfo = new HelpInfo { Id = 1, ConfigId = (int)BuildingType.CommandCenter, Level = 5 },
            });
            s.Social.WarRecords.Add(new AllianceWarRecordInfo
            {
                AtkPlayer = s.Social.Players[0].Clone(),
                AtkPlayerPostion = new TileCoordinate { X = 120, Z = 80 },
                DefPlayer = s.Social.Players[8].Clone(),
                DefPlayerPosition = new TileCoordinate { X = 140, Z = 96 },
                Win = true,
                BattleTime = s.Now() - 7200000,
            });
            s.Social.Friends.Add(s.Social.Players[5].PlayerId);
            // Two players in no alliance ask to be the player's friends.
            s.Social.FriendApplications.AddRange(s.Social.Players.Skip(10).Select(p => p.PlayerId));
        }

        private static AllianceInfo SocialNewAlliance(PlayerState s, string name, string nickname, int flagId, string desc, bool needApply, IEnumerable<PlayerExposeData> members)
        {
            var alliance = new AllianceInfo
            {
                AllianceId = 30000 + s.Social.Alliances.Count + 1,
                Name = name,
                Nickname = nickname,
                FlagId = flagId,
                Desc = desc,
                CreateTime = s.Now(),
                IsNeedApply = needApply,
                MemberMaxCount = 50,
            };
            foreach (var title in Enumerable.Range(1, 6))
            {
                var permission = new AlliancePermissionInfo { AllianceId = alliance.AllianceId, Title = (AllianceTitleType)title };
                // The boss may do everything but quit; every rank may quit, research and see positions.
                permission.Permission.AddRange(Enumerable.Range(1, 20).Where(p =>
                    title == (int)AllianceTitleType.TitleTypeBoss ? p != (int)AlliancePermissionType.PermissionTypeQuit
                    : p == (int)AlliancePermissionType.PermissionTypeQuit || p == (int)AlliancePermissionType.PermissionTypeResearch || p >= (int)AlliancePermissionType.PermissionTypeLoactionView && p <= (int)AlliancePermissionType.PermissionTypeOnlineView
                    || title == (int)AllianceTitleType.TitleTypeMinister && p != (int)AlliancePermissionType.PermissionTypeDismiss && p != (int)AlliancePermissionType.PermissionTypeTransfer));
                alliance.Permissions.Add(permission);
            }
            var first = true;
            foreach (var p in members)
            {
                SocialAddMember(alliance, p.Clone(), first ? AllianceTitleType.TitleTypeBoss : AllianceTitleType.TitleTypeLevel1, s.Now());
                first = false;
            }
            s.Social.Alliances.Add(alliance);
            return alliance;
        }

        /// <summary>The alliance's member count and power, after a member comes or goes.</summary>
        private static void SocialCountMembers(AllianceInfo alliance)
        {
            alliance.MemberCount = alliance.MemberInfo.Count;
            alliance.Power = alliance.MemberInfo.Sum(m => m.PlayerExposeData.Power);
        }

        private static AllianceMemberInfo SocialAddMember(AllianceInfo alliance, PlayerExposeData player, AllianceTitleType title, long now)
        {
            player.AllianceId = alliance.AllianceId;
            player.AllianceShortName = alliance.Nickname;
            var member = new AllianceMemberInfo
            {
                PlayerId = player.PlayerId,
                AllianceId = alliance.AllianceId,
                Title = title,
                JoinTime = now,
                AvailableTechResourceContribution = SettingRow().DonateMaxTime,
                InviteCount = 10,
                PlayerExposeData = player,
            };
            alliance.MemberInfo.Add(member);
            SocialCountMembers(alliance);
            if (title == AllianceTitleType.TitleTypeBoss)
            {
                alliance.BossMemberInfo = member;
            }
            return member;
        }

        /// <summary>Whether the rank of member PLAYERID of ALLIANCE holds PERMISSION.</summary>
        private static bool SocialMay(AllianceInfo alliance, long playerId, AlliancePermissionType permission)
        {
            return alliance.Permissions.Any(p => p.Title == alliance.MemberInfo.First(m => m.PlayerId == playerId).Title && p.Permission.Contains((int)permission));
        }

        /// <summary>The alliance as a list or a mail shows it, with POWER as its score.</summary>
        private static AllianceExposeData SocialExpose(AllianceInfo a, long power)
        {
            return new AllianceExposeData
            {
                AllianceId = a.AllianceId, Name = a.Name, Nickname = a.Nickname, FlagId = a.FlagId, Desc = a.Desc,
                MemberCount = a.MemberInfo.Count, MemberMaxCount = a.MemberMaxCount,
                BossName = a.BossMemberInfo?.PlayerExposeData?.NickName ?? "", Power = power,
            };
        }

        /// <summary>The player as other players see them.</summary>
        private static PlayerExposeData SocialSelf(PlayerState s)
        {
            var alliance = SocialAllianceOf(s);
            return new PlayerExposeData
            {
                PlayerId = s.PlayerId,
                NickName = s.Name,
                Level = s.Level,
                Power = s.Power,
                CityLevel = s.Buildings.Where(b => b.TypeId == (int)BuildingType.CommandCenter).Select(b => b.Level).DefaultIfEmpty(0).Max(),
                AllianceId = alliance?.AllianceId ?? 0,
                AllianceShortName = alliance?.Nickname ?? "",
            };
        }

        private static AllianceInfo SocialAllianceOf(PlayerState s)
        {
            return s.Social.Alliances.FirstOrDefault(a => a.MemberInfo.Any(m => m.PlayerId == s.PlayerId));
        }

        /// <summary>Everyone the server knows, the player included.</summary>
        private static IEnumerable<PlayerExposeData> SocialEveryone(PlayerState s)
        {
            return s.Social.Players.Select(p =>
            {
                var copy = p.Clone();
                var alliance = s.Social.Alliances.FirstOrDefault(a => a.MemberInfo.Any(m => m.PlayerId == p.PlayerId));
                copy.AllianceId = alliance?.AllianceId ?? 0;
                copy.AllianceShortName = alliance?.Nickname ?? "";
                return copy;
            }).Concat(new[] { SocialSelf(s) });
        }

        #endregion

        #region Alliance

        /// <summary>ReqRecommendAlliance: the alliances whose name holds the given text; filtered by join condition and by needing no application.</summary>
        private static IEnumerable<Reply> RecommendAlliance(byte[] request, StandInServer.Session session)
        {
            var req = ReqRecommendAlliance.Parser.ParseFrom(request);
            var s = session.State;
            var self = SocialSelf(s);
            var res = new ResRecommendAlliance();
            res.Alliance.AddRange(s.Social.Alliances
                .Where(a => string.IsNullOrEmpty(req.Name) || a.Name.IndexOf(req.Name, System.StringComparison.OrdinalIgnoreCase) >= 0 || a.Nickname.IndexOf(req.Name, System.StringComparison.OrdinalIgnoreCase) >= 0)
                .Where(a => !req.IsOnlyCondition || self.CityLevel >= a.CityLimit && self.Power >= a.PowerLimit)
                .Where(a => !req.IsOnlyNoApply || !a.IsNeedApply)
                .Select(a => a.Clone()));
            yield return Reply.Response(CmdType.ResRecommendAlliance, res);
        }

        /// <summary>
        /// ReqCheckAllianceName: the create window's check of a typed name, by the founding rules: 1 where
        /// it is of the length that settings row 1 allows and no alliance holds it, 0 where not.
        /// </summary>
        private static IEnumerable<Reply> CheckAllianceName(byte[] request, StandInServer.Session session)
        {
            var name = ReqCheckAllianceName.Parser.ParseFrom(request).Name;
            var free = SocialNameFits(name) && !SocialTaken(session.State, a => a.Name, name);
            yield return Reply.Response(CmdType.ResCheckAllianceName, new ResCheckAllianceName { Result = free ? 1 : 0 });
        }

        /// <summary>ReqCheckAllianceNickName: the same check of a typed short name: 1 where no alliance holds it.</summary>
        private static IEnumerable<Reply> CheckAllianceNickName(byte[] request, StandInServer.Session session)
        {
            var free = !SocialTaken(session.State, a => a.Nickname, ReqCheckAllianceNickName.Parser.ParseFrom(request).Name);
            yield return Reply.Response(CmdType.ResCheckAllianceNickName, new ResCheckAllianceNickName { Result = free ? 1 : 0 });
        }

        /// <summary>Whether an alliance name is of the length that settings row 1 allows ("min;max", as the create window reads it).</summary>
        private static bool SocialNameFits(string name)
        {
            return SocialFits(name, SettingRow().AllianceNameLenth);
        }

        /// <summary>Whether TEXT is of the length that LENGTH (a "min;max" of settings row 1) allows.</summary>
        private static bool SocialFits(string text, string length)
        {
            var limits = length.Split(';');
            return text.Length >= int.Parse(limits[0]) && text.Length <= int.Parse(limits[1]);
        }

        /// <summary>Whether an alliance holds NAME (in any case) as the part of it that PART reads.</summary>
        private static bool SocialTaken(PlayerState s, System.Func<AllianceInfo, string> part, string name)
        {
            return s.Social.Alliances.Any(a => string.Equals(part(a), name, System.StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// ReqCreateAlliance: a player outside any alliance founds one with a free name (of the
        /// length that settings row 1 allows) and short name, paying the founding cost (settings
        /// row 1) in diamonds; they are its boss.
        /// </summary>
        private static IEnumerable<Reply> CreateAlliance(byte[] request, StandInServer.Session session)
        {
            var req = ReqCreateAlliance.Parser.ParseFrom(request);
            var s = session.State;
            var cost = (long)SettingRow().DefaultLeagueCost;
            ResultCode error = ResultCode.Success;
            if (SocialAllianceOf(s) != null)
            {
                error = ResultCode.AllianceExistAlliance;
            }
            else if (string.IsNullOrWhiteSpace(req.Name))
            {
                error = ResultCode.AllianceNameIllegal;
            }
            else if (!SocialNameFits(req.Name))
            {
                error = ResultCode.AllianceLengthError;
            }
            else if (SocialTaken(s, a => a.Name, req.Name))
            {
                error = ResultCode.AllianceRepeatName;
            }
            else if (!string.IsNullOrEmpty(req.Nickname) && SocialTaken(s, a => a.Nickname, req.Nickname))
            {
                error = ResultCode.AllianceRepeatNickName;
            }
            else if (!CityPayDiamonds(s, p => cost))
            {
                error = ResultCode.AllianceNotEnoughGold;
            }
            if (error != ResultCode.Success)
            {
                yield return Reply.Error(CmdType.ResCreateAlliance, error);
                yield break;
            }
            var alliance = SocialNewAlliance(s, req.Name, req.Nickname, req.FlagId, req.Desc, false, Enumerable.Empty<PlayerExposeData>());
            foreach (var title in req.TitleName)
            {
                var permission = alliance.Permissions.FirstOrDefault(p => (int)p.Title == title.Key);
                if (permission != null)
                {
                    permission.Name = title.Value;
                }
            }
            SocialAddMember(alliance, SocialSelf(s), AllianceTitleType.TitleTypeBoss, s.Now());
            if (cost > 0)
            {
                yield return CityResourcePush(s);
            }
            yield return Reply.Response(CmdType.ResCreateAlliance, new ResCreateAlliance { AllianceInfo = alliance.Clone() });
            yield return ChatUnionPush(s);
        }

        /// <summary>
        /// ReqModifyAllianceAttr: a member whose rank holds the attribute's permission (as the alliance
        /// windows check it) sets one attribute of their alliance: its name or short name (free, of the
        /// length settings row 1 allows, for that row's diamond price), flag (a row of allianceflag),
        /// description or notice (of the length settings row 1 allows), or join condition
        /// ("needApply,cityLevel,power"). The alliance is pushed as the client merges each.
        /// </summary>
        private static IEnumerable<Reply> ModifyAllianceAttr(byte[] request, StandInServer.Session session)
        {
            var req = ReqModifyAllianceAttr.Parser.ParseFrom(request);
            var s = session.State;
            var alliance = SocialAllianceOf(s);
            var setting = SettingRow();
            var type = req.AttrType;
            var text = req.Content;
            var (permission, length, lengthError) = type switch
            {
                AllianceAttrType.AttrTypeName => (AlliancePermissionType.PermissionTypeModifyName, setting.AllianceNameLenth, ResultCode.AllianceLengthError),
                AllianceAttrType.AttrTypeSimpleName => (AlliancePermissionType.PermissionTypeModifyNickname, setting.AllianceAbbreLenth, ResultCode.AllianceNickLengthError),
                AllianceAttrType.AttrTypeDesc => (AlliancePermissionType.PermissionTypeModifyDesc, setting.AllianceIntroLenth, ResultCode.AllianceDescIllegal),
                AllianceAttrType.AttrTypeNotice => (AlliancePermissionType.PermissionTypeModifyNotice, setting.AllianceNoticeLenth, ResultCode.AllianceNoticeIllegal),
                AllianceAttrType.AttrTypeFlag => (AlliancePermissionType.PermissionTypeModifyFlag, null, ResultCode.Success),
                AllianceAttrType.AttrTypeCondition => (AlliancePermissionType.PermissionTypeModifyCondition, null, ResultCode.Success),
                _ => (AlliancePermissionType.PermissionTypeUnUse, null, ResultCode.Success),
            };
            var condition = text.Split(',');
            int flag = 0, city = 0;
            long power = 0;
            long cost = type == AllianceAttrType.AttrTypeName ? setting.ChangeAllianceName : type == AllianceAttrType.AttrTypeSimpleName ? setting.ChangeAllianceAbbreName : 0;
            ResultCode error = ResultCode.Success;
            if (alliance == null)
            {
                error = ResultCode.AllianceNoJoin;
            }
            else if (!SocialMay(alliance, s.PlayerId, permission))
            {
                error = ResultCode.AlliancePermissionError;
            }
            else if (length != null && !SocialFits(text, length))
            {
                error = lengthError;
            }
            else if (type == AllianceAttrType.AttrTypeName && SocialTaken(s, a => a.Name, text) || type == AllianceAttrType.AttrTypeSimpleName && SocialTaken(s, a => a.Nickname, text))
            {
                error = type == AllianceAttrType.AttrTypeName ? ResultCode.AllianceRepeatName : ResultCode.AllianceRepeatNickName;
            }
            else if (type == AllianceAttrType.AttrTypeFlag && !(int.TryParse(text, out flag) && CityTable("allianceflag", AllianceFlag_ARRAY.Parser).Items.Any(f => f.Id == flag)))
            {
                error = ResultCode.AllianceFlagGdsUnExist;
            }
            else if (type == AllianceAttrType.AttrTypeCondition && !(condition.Length == 3 && int.TryParse(condition[1], out city) && long.TryParse(condition[2], out power)))
            {
                error = ResultCode.WarningIllegalParam;
            }
            else if (!CityPayDiamonds(s, p => cost))
            {
                error = ResultCode.AllianceNotEnoughGold;
            }
            if (error != ResultCode.Success)
            {
                yield return Reply.Error(CmdType.ResModifyAllianceAttr, error);
                yield break;
            }
            switch (type)
            {
                case AllianceAttrType.AttrTypeName:
                    alliance.Name = text;
                    break;
                case AllianceAttrType.AttrTypeSimpleName:
                    alliance.Nickname = text;
                    foreach (var m in alliance.MemberInfo)
                    {
                        m.PlayerExposeData.AllianceShortName = text;
                    }
                    break;
                case AllianceAttrType.AttrTypeFlag:
                    alliance.FlagId = flag;
                    break;
                case AllianceAttrType.AttrTypeDesc:
                    alliance.Desc = text;
                    break;
                case AllianceAttrType.AttrTypeNotice:
                    alliance.Notice = text;
                    break;
                default:
                    alliance.IsNeedApply = condition[0] == "1";
                    alliance.CityLimit = city;
                    alliance.PowerLimit = power;
                    break;
            }
            if (cost > 0)
            {
                yield return CityResourcePush(s);
            }
            yield return type == AllianceAttrType.AttrTypeCondition
                ? Reply.Push(CmdType.PushAllianceJoinConditionChange, new PushAllianceJoinConditionChange { AllianceInfo = alliance.Clone() })
                : Reply.Push(CmdType.PushAllianceInfo, new PushAllianceInfo { AllianceInfo = alliance.Clone() });
            yield return Reply.Response(CmdType.ResModifyAllianceAttr, null);
        }

        /// <summary>
        /// ReqJoinApplyAlliance: an open alliance takes the player at once (the alliance is pushed
        /// and its id answered); one that needs an application keeps it (id 0 answered).
        /// </summary>
        private static IEnumerable<Reply> JoinApplyAlliance(byte[] request, StandInServer.Session session)
        {
            var req = ReqJoinApplyAlliance.Parser.ParseFrom(request);
            var s = session.State;
            var alliance = s.Social.Alliances.FirstOrDefault(a => a.AllianceId == req.AllianceId);
            var error = SocialJoinError(s, alliance);
            if (error != ResultCode.Success)
            {
                yield return Reply.Error(CmdType.ResJoinApplyAlliance, error);
                yield break;
            }
            if (alliance.IsNeedApply)
            {
                if (!s.Social.Applications.Contains(alliance.AllianceId))
                {
                    s.Social.Applications.Add(alliance.AllianceId);
                }
                yield return Reply.Response(CmdType.ResJoinApplyAlliance, new ResJoinApplyAlliance());
                yield break;
            }
            SocialAddMember(alliance, SocialSelf(s), AllianceTitleType.TitleTypeLevel1, s.Now());
            yield return Reply.Push(CmdType.PushAllianceInfo, new PushAllianceInfo { AllianceInfo = alliance.Clone() });
            yield return Reply.Response(CmdType.ResJoinApplyAlliance, new ResJoinApplyAlliance { AllianceId = (int)alliance.AllianceId });
            yield return ChatUnionPush(s);
        }

        private static ResultCode SocialJoinError(PlayerState s, AllianceInfo alliance)
        {
            if (SocialAllianceOf(s) != null)
            {
                return ResultCode.AllianceExistAlliance;
            }
            if (alliance == null)
            {
                return ResultCode.AllianceUnExistAlliance;
            }
            if (alliance.MemberInfo.Count >= alliance.MemberMaxCount)
            {
                return ResultCode.AllianceMaxMember;
            }
            var self = SocialSelf(s);
            if (self.CityLevel < alliance.CityLimit)
            {
                return ResultCode.AllianceNotEnoughUserLevel;
            }
            if (self.Power < alliance.PowerLimit)
            {
                return ResultCode.AllianceNotEnoughUserPower;
            }
            return ResultCode.Success;
        }

        /// <summary>ReqAutoJoinAlliance: joins the first open alliance that takes the player; none is ALLIANCE_AUTO_NONE.</summary>
        private static IEnumerable<Reply> AutoJoinAlliance(byte[] request, StandInServer.Session session)
        {
            var s = session.State;
            var alliance = s.Social.Alliances.FirstOrDefault(a => !a.IsNeedApply && SocialJoinError(s, a) == ResultCode.Success);
            if (alliance == null)
            {
                yield return Reply.Error(CmdType.ResAutoJoinAlliance, SocialAllianceOf(s) != null ? ResultCode.AllianceExistAlliance : ResultCode.AllianceAutoNone);
                yield break;
            }
            SocialAddMember(alliance, SocialSelf(s), AllianceTitleType.TitleTypeLevel1, s.Now());
            yield return Reply.Push(CmdType.PushAllianceInfo, new PushAllianceInfo { AllianceInfo = alliance.Clone() });
            yield return Reply.Response(CmdType.ResAutoJoinAlliance, null);
            yield return ChatUnionPush(s);
        }

        /// <summary>
        /// ReqConfirmAllianceInvite: the player takes an invite mail's alliance (joining it without an
        /// application; the used mail goes) and gets the alliance, or refuses it (no alliance answered).
        /// </summary>
        private static IEnumerable<Reply> ConfirmAllianceInvite(byte[] request, StandInServer.Session session)
        {
            var req = ReqConfirmAllianceInvite.Parser.ParseFrom(request);
            var s = session.State;
            var mail = s.Mails.FirstOrDefault(m => m.Id == req.MailId && m.MailType == MailType.AllianceInvite);
            var alliance = mail == null ? null : s.Social.Alliances.FirstOrDefault(a => a.AllianceId == AllianceInviteReport.Parser.ParseFrom(mail.Content).Data.AllianceId);
            var error = mail == null ? ResultCode.WarningIllegalParam : req.Result ? SocialJoinError(s, alliance) : ResultCode.Success;
            if (error != ResultCode.Success)
            {
                yield return Reply.Error(CmdType.ResConfirmAllianceInvite, error);
                yield break;
            }
            if (!req.Result)
            {
                yield return Reply.Response(CmdType.ResConfirmAllianceInvite, new ResConfirmAllianceInvite());
                yield break;
            }
            SocialAddMember(alliance, SocialSelf(s), AllianceTitleType.TitleTypeLevel1, s.Now());
            s.Mails.Remove(mail);
            yield return Reply.Response(CmdType.ResConfirmAllianceInvite, new ResConfirmAllianceInvite { AllianceInfo = alliance.Clone() });
            yield return ChatUnionPush(s);
        }

        private static IEnumerable<Reply> GainAlliance(byte[] request, StandInServer.Session session)
        {
            var req = ReqGainAlliance.Parser.ParseFrom(request);
            var alliance = session.State.Social.Alliances.FirstOrDefault(a => a.AllianceId == req.AllianceId);
            if (alliance == null)
            {
                yield return Reply.Error(CmdType.ResGainAlliance, ResultCode.AllianceUnExistAlliance);
                yield break;
            }
            yield return Reply.Response(CmdType.ResGainAlliance, new ResGainAlliance { AllianceInfo = alliance.Clone() });
        }

        private static IEnumerable<Reply> GainAllianceMember(byte[] request, StandInServer.Session session)
        {
            var req = ReqGainAllianceMember.Parser.ParseFrom(request);
            var alliance = session.State.Social.Alliances.FirstOrDefault(a => a.AllianceId == req.AllianceId);
            if (alliance == null)
            {
                yield return Reply.Error(CmdType.ResGainAllianceMember, ResultCode.AllianceUnExistAlliance);
                yield break;
            }
            var res = new ResGainAllianceMember();
            res.Members.AddRange(alliance.MemberInfo.Select(m => m.Clone()));
            yield return Reply.Response(CmdType.ResGainAllianceMember, res);
        }

        /// <summary>ReqLeaveAlliance: the player leaves; a boss must hand the alliance on first.</summary>
        private static IEnumerable<Reply> LeaveAlliance(byte[] request, StandInServer.Session session)
        {
            var s = session.State;
            var alliance = SocialAllianceOf(s);
            if (alliance == null)
            {
                yield return Reply.Error(CmdType.ResLeaveAlliance, ResultCode.AllianceNoJoin);
                yield break;
            }
            var self = alliance.MemberInfo.First(m => m.PlayerId == s.PlayerId);
            if (self.Title == AllianceTitleType.TitleTypeBoss && alliance.MemberInfo.Count > 1)
            {
                yield return Reply.Error(CmdType.ResLeaveAlliance, ResultCode.AllianceArmyChiefNoLeave);
                yield break;
            }
            alliance.MemberInfo.Remove(self);
            SocialCountMembers(alliance);
            if (alliance.MemberInfo.Count == 0)
            {
                s.Social.Alliances.Remove(alliance);
            }
            yield return Reply.Response(CmdType.ResLeaveAlliance, null);
            // In no alliance now, the player gets an invite mail from another alliance that takes applications (one invite at a time).
            var inviter = s.Social.Alliances.FirstOrDefault(a => a.IsNeedApply && a != alliance);
            if (inviter != null && s.Mails.All(m => m.MailType != MailType.AllianceInvite))
            {
                var mail = new ProtoMailInfo
                {
                    Id = s.NextId(),
                    CreateTime = s.Now(),
                    MailType = MailType.AllianceInvite,
                    SenderName = inviter.BossMemberInfo.PlayerExposeData.NickName,
                    Content = new AllianceInviteReport { Data = SocialExpose(inviter, inviter.Power) }.ToByteString(),
                };
                s.Mails.Add(mail);
                yield return Reply.Push(CmdType.PushMailInfo, new PushMailInfo { MailInfo = { mail.Clone() } });
            }
        }

        /// <summary>What refuses the player's action of PERMISSION on member TARGETID of their alliance (as the member panel offers it); TARGET is that member.</summary>
        private static ResultCode SocialMemberError(PlayerState s, AllianceInfo alliance, long targetId, AlliancePermissionType permission, out AllianceMemberInfo target)
        {
            target = alliance?.MemberInfo.FirstOrDefault(m => m.PlayerId == targetId && targetId != s.PlayerId);
            if (alliance == null)
            {
                return ResultCode.AllianceNoJoin;
            }
            if (!SocialMay(alliance, s.PlayerId, permission))
            {
                return ResultCode.AlliancePermissionError;
            }
            return target == null ? ResultCode.AllianceNotInSame : ResultCode.Success;
        }

        /// <summary>ReqKickAllianceMember: a member with the Kick permission removes another member, whose row goes by PushAllianceMemberDel.</summary>
        private static IEnumerable<Reply> KickAllianceMember(byte[] request, StandInServer.Session session)
        {
            var req = ReqKickAllianceMember.Parser.ParseFrom(request);
            var s = session.State;
            var alliance = SocialAllianceOf(s);
            var error = SocialMemberError(s, alliance, req.TargetId, AlliancePermissionType.PermissionTypeKick, out var target);
            if (error != ResultCode.Success)
            {
                yield return Reply.Error(CmdType.ResKickAllianceMember, error);
                yield break;
            }
            alliance.MemberInfo.Remove(target);
            SocialCountMembers(alliance);
            yield return Reply.Push(CmdType.PushAllianceMemberDel, new PushAllianceMemberDel { PlayerId = target.PlayerId });
            yield return Reply.Response(CmdType.ResKickAllianceMember, null);
        }

        /// <summary>
        /// ReqModifyAllianceMemberTitle: a member with the ModifyTitle permission gives a member below
        /// them a rank from Rank 1 up to one below their own (the panel's rank up and down); the
        /// member list gets it by PushAllianceMemberUpdate.
        /// </summary>
        private static IEnumerable<Reply> ModifyAllianceMemberTitle(byte[] request, StandInServer.Session session)
        {
            var req = ReqModifyAllianceMemberTitle.Parser.ParseFrom(request);
            var s = session.State;
            var alliance = SocialAllianceOf(s);
            var error = SocialMemberError(s, alliance, req.TargetId, AlliancePermissionType.PermissionTypeModifyTitle, out var target);
            var own = error == ResultCode.Success ? alliance.MemberInfo.First(m => m.PlayerId == s.PlayerId).Title : AllianceTitleType.TitleTypeUnUse;
            if (error == ResultCode.Success && (target.Title >= own || req.Title < AllianceTitleType.TitleTypeLevel1 || req.Title >= own))
            {
                error = ResultCode.AllianceLowTitle;
            }
            if (error != ResultCode.Success)
            {
                yield return Reply.Error(CmdType.ResModifyAllianceMemberTitle, error);
                yield break;
            }
            target.Title = req.Title;
            yield return Reply.Push(CmdType.PushAllianceMemberUpdate, new PushAllianceMemberUpdate { MemberInfo = { target.Clone() } });
            yield return Reply.Response(CmdType.ResModifyAllianceMemberTitle, null);
        }

        /// <summary>
        /// ReqTransferAlliance: the leader (Transfer permission) makes another member the leader and
        /// takes that member's rank; the player's own rank comes by PushAllianceMemberTitleChange,
        /// both by PushAllianceMemberUpdate, the new leader by PushAllianceInfo.
        /// </summary>
        private static IEnumerable<Reply> TransferAlliance(byte[] request, StandInServer.Session session)
        {
            var req = ReqTransferAlliance.Parser.ParseFrom(request);
            var s = session.State;
            var alliance = SocialAllianceOf(s);
            var error = SocialMemberError(s, alliance, req.TargetId, AlliancePermissionType.PermissionTypeTransfer, out var target);
            if (error != ResultCode.Success)
            {
                yield return Reply.Error(CmdType.ResTransferAlliance, error);
                yield break;
            }
            var self = alliance.MemberInfo.First(m => m.PlayerId == s.PlayerId);
            (self.Title, target.Title) = (target.Title, self.Title);
            alliance.BossMemberInfo = target;
            yield return Reply.Push(CmdType.PushAllianceMemberTitleChange, new PushAllianceMemberTitleChange { MemberInfo = self.Clone() });
            yield return Reply.Push(CmdType.PushAllianceMemberUpdate, new PushAllianceMemberUpdate { MemberInfo = { self.Clone(), target.Clone() } });
            yield return Reply.Push(CmdType.PushAllianceInfo, new PushAllianceInfo { AllianceInfo = alliance.Clone() });
            yield return Reply.Response(CmdType.ResTransferAlliance, null);
        }

        /// <summary>The player's alliance where the player's rank holds PERMISSION; else null, and ERROR says why (in none, or not allowed).</summary>
        private static AllianceInfo SocialPermitted(PlayerState s, AlliancePermissionType permission, out ResultCode error)
        {
            var alliance = SocialAllianceOf(s);
            var title = alliance?.MemberInfo.First(m => m.PlayerId == s.PlayerId).Title;
            error = alliance == null ? ResultCode.AllianceNoJoin
                : alliance.Permissions.Any(p => p.Title == title && p.Permission.Contains((int)permission)) ? ResultCode.Success : ResultCode.AlliancePermissionError;
            return error == ResultCode.Success ? alliance : null;
        }

        /// <summary>ReqGainAllianceLog: the alliance's events: each member's joining (the founder's first), oldest first, as the log view lists them last-first.</summary>
        private static IEnumerable<Reply> GainAllianceLog(byte[] request, StandInServer.Session session)
        {
            var alliance = SocialAllianceOf(session.State);
            if (alliance == null)
            {
                yield return Reply.Error(CmdType.ResGainAllianceLog, ResultCode.AllianceNoJoin);
                yield break;
            }
            var res = new ResGainAllianceLog();
            res.Logs.AddRange(alliance.MemberInfo.OrderBy(m => m.JoinTime).Select(m => new AllianceLogInfo
            {
                AllianceId = alliance.AllianceId,
                PlayerId = m.PlayerId,
                PlayerName = m.PlayerExposeData.NickName,
                TargetPlayerId = m.PlayerId,
                TargetPlayerName = m.PlayerExposeData.NickName,
                LogType = LogOperationType.LogTypeMemberIn,
                CreateTime = m.JoinTime,
            }));
            yield return Reply.Response(CmdType.ResGainAllianceLog, res);
        }

        /// <summary>The applications to ALLIANCE: made once, by the first three players in no alliance.</summary>
        private static List<AllianceApplyInfo> SocialApplicants(PlayerState s, AllianceInfo alliance)
        {
            if (!s.Social.Applicants.TryGetValue(alliance.AllianceId, out var applicants))
            {
                applicants = SocialEveryone(s).Where(p => p.AllianceId == 0).Take(3)
                    .Select(p => new AllianceApplyInfo { AllianceId = alliance.AllianceId, PlayerId = p.PlayerId, CreateTime = s.Now(), PlayerExposeData = p }).ToList();
                s.Social.Applicants[alliance.AllianceId] = applicants;
            }
            return applicants;
        }

        /// <summary>A made-up PLAYER joins ALLIANCE at the lowest rank; returns the push that brings the new member to the client.</summary>
        private static Reply SocialAdmit(PlayerState s, AllianceInfo alliance, PlayerExposeData player)
        {
            var member = SocialAddMember(alliance, player.Clone(), AllianceTitleType.TitleTypeLevel1, s.Now());
            return Reply.Push(CmdType.PushAllianceMemberAdd, new PushAllianceMemberAdd { MemberInfo = member.Clone() });
        }

        /// <summary>ReqGainAllianceApply: the applications to the player's alliance, for a rank that may answer them.</summary>
        private static IEnumerable<Reply> GainAllianceApply(byte[] request, StandInServer.Session session)
        {
            var s = session.State;
            var alliance = SocialPermitted(s, AlliancePermissionType.PermissionTypeReplyApply, out var error);
            if (alliance == null)
            {
                yield return Reply.Error(CmdType.ResGainAllianceApply, error);
                yield break;
            }
            var res = new ResGainAllianceApply();
            res.Applys.AddRange(SocialApplicants(s, alliance).Select(a => a.Clone()));
            yield return Reply.Response(CmdType.ResGainAllianceApply, res);
        }

        /// <summary>ReqReplyApplyAlliance: the application is answered and dropped; agreed, the applicant joins (a full alliance refuses).</summary>
        private static IEnumerable<Reply> ReplyApplyAlliance(byte[] request, StandInServer.Session session)
        {
            var req = ReqReplyApplyAlliance.Parser.ParseFrom(request);
            var s = session.State;
            var alliance = SocialPermitted(s, AlliancePermissionType.PermissionTypeReplyApply, out var error);
            var apply = alliance == null ? null : SocialApplicants(s, alliance).FirstOrDefault(a => a.PlayerId == req.TargetId);
            if (alliance != null && apply == null)
            {
                error = ResultCode.AllianceUnExistApply;
            }
            else if (req.IsAgree && alliance != null && alliance.MemberInfo.Count >= alliance.MemberMaxCount)
            {
                error = ResultCode.AllianceMaxMember;
            }
            if (error != ResultCode.Success)
            {
                yield return Reply.Error(CmdType.ResReplyApplyAlliance, error);
                yield break;
            }
            SocialApplicants(s, alliance).Remove(apply);
            if (req.IsAgree)
            {
                yield return SocialAdmit(s, alliance, apply.PlayerExposeData);
            }
            yield return Reply.Response(CmdType.ResReplyApplyAlliance, new ResReplyApplyAlliance { TargetId = req.TargetId.ToString() });
        }

        /// <summary>ReqRefreshInvitePlayer: the players in no alliance whose name holds the typed text, for a rank that may invite.</summary>
        private static IEnumerable<Reply> RefreshInvitePlayer(byte[] request, StandInServer.Session session)
        {
            var req = ReqRefreshInvitePlayer.Parser.ParseFrom(request);
            var s = session.State;
            if (SocialPermitted(s, AlliancePermissionType.PermissionTypePermissionTypeInvitation, out var error) == null)
            {
                yield return Reply.Error(CmdType.ResRefreshInvitePlayer, error);
                yield break;
            }
            var res = new ResRefreshInvitePlayer();
            res.PlayerData.AddRange(SocialEveryone(s).Where(p => p.AllianceId == 0 && p.NickName.IndexOf(req.Name, System.StringComparison.OrdinalIgnoreCase) >= 0));
            yield return Reply.Response(CmdType.ResRefreshInvitePlayer, res);
        }

        /// <summary>ReqInviteAlliance: each invitation takes one of the member's invitations left (more than are left is refused); the count left is answered.</summary>
        private static IEnumerable<Reply> InviteAlliance(byte[] request, StandInServer.Session session)
        {
            var req = ReqInviteAlliance.Parser.ParseFrom(request);
            var s = session.State;
            var alliance = SocialPermitted(s, AlliancePermissionType.PermissionTypePermissionTypeInvitation, out var error);
            var self = alliance?.MemberInfo.First(m => m.PlayerId == s.PlayerId);
            if (self != null && req.InvitedPlayerId.Count > self.InviteCount)
            {
                error = ResultCode.AllianceInviteCountLimit;
            }
            if (error != ResultCode.Success)
            {
                yield return Reply.Error(CmdType.ResInviteAlliance, error);
                yield break;
            }
            self.InviteCount -= req.InvitedPlayerId.Count;
            yield return Reply.Response(CmdType.ResInviteAlliance, new ResInviteAlliance { RemainCount = self.InviteCount });
        }

        /// <summary>ReqModifyAlliancePermissionName: the ranks get their new names, pushed with the alliance's permissions (the client takes names from the push only).</summary>
        private static IEnumerable<Reply> ModifyAlliancePermissionName(byte[] request, StandInServer.Session session)
        {
            var req = ReqModifyAlliancePermissionName.Parser.ParseFrom(request);
            var alliance = SocialPermitted(session.State, AlliancePermissionType.PermissionTypeModifyTitleName, out var error);
            if (alliance == null)
            {
                yield return Reply.Error(CmdType.ResModifyAlliancePermissionName, error);
                yield break;
            }
            foreach (var name in req.ModifyPermission)
            {
                foreach (var permission in alliance.Permissions.Where(p => p.Title == name.Title))
                {
                    permission.Name = name.Name;
                }
            }
            var push = new PushAlliancePermissionChange();
            push.Permissions.AddRange(alliance.Permissions.Select(p => p.Clone()));
            yield return Reply.Push(CmdType.PushAlliancePermissionChange, push);
            yield return Reply.Response(CmdType.ResModifyAlliancePermissionName, null);
        }

        /// <summary>NotifyDismissAlliance: the leader disbands the alliance (a leader can't leave it) and it is gone; the client waits for an answer.</summary>
        private static IEnumerable<Reply> DismissAlliance(byte[] request, StandInServer.Session session)
        {
            var s = session.State;
            var alliance = SocialPermitted(s, AlliancePermissionType.PermissionTypeDismiss, out var error);
            if (alliance == null)
            {
                yield return Reply.Error(CmdType.NotifyDismissAlliance, error);
                yield break;
            }
            s.Social.Alliances.Remove(alliance);
            // Its id is given to the next alliance founded, which starts with none of its store, techs or applications.
            s.Social.Stores.Remove(alliance.AllianceId);
            s.Social.Techs.Remove(alliance.AllianceId);
            s.Social.Applicants.Remove(alliance.AllianceId);
            yield return Reply.Response(CmdType.NotifyDismissAlliance, null);
        }

        /// <summary>The rows of the chest table (treasure).</summary>
        private static List<Treasure> SocialTreasureRows()
        {
            return CityTable("treasure", Treasure_ARRAY.Parser).Items.ToList();
        }

        /// <summary>A new chest held of each chest row, unopened, made now.</summary>
        private static void SocialNewTreasures(PlayerState s)
        {
            s.Social.Treasures.RemoveAll(t => !t.Open);
            s.Social.Treasures.AddRange(SocialTreasureRows().Select(t => new AllianceTreasureInfo { Id = s.NextId(), TreasureConfigId = t.ID }));
            s.Social.TreasureTime = s.Now();
        }

        /// <summary>
        /// The player's alliance chests, or null (ERROR) outside an alliance: the first time a chest of each row;
        /// each other member asks help with a chest of the first row once (those of former members are gone).
        /// </summary>
        private static SocialState SocialTreasures(PlayerState s, out ResultCode error)
        {
            var alliance = SocialAllianceOf(s);
            error = alliance == null ? ResultCode.AllianceNoJoin : ResultCode.Success;
            if (alliance == null)
            {
                return null;
            }
            if (s.Social.TreasureTime == 0)
            {
                SocialNewTreasures(s);
            }
            s.Social.TreasureHelps.RemoveAll(h => alliance.MemberInfo.All(m => m.PlayerId != h.PlayerId));
            foreach (var m in alliance.MemberInfo.Where(m => m.PlayerId != s.PlayerId && !s.Social.TreasureAsked.Contains(m.PlayerId)))
            {
                s.Social.TreasureAsked.Add(m.PlayerId);
                s.Social.TreasureHelps.Add(new AllianceTreasureHelpInfo
                {
                    Id = s.NextId(), TreasureConfigId = SocialTreasureRows()[0].ID, PlayerId = m.PlayerId, PlayerName = m.PlayerExposeData.NickName, Icon = m.PlayerExposeData.Icon ?? "",
                });
            }
            return s.Social;
        }

        /// <summary>A chest as the client takes it: the time left to its end (from the server's end time).</summary>
        private static AllianceTreasureInfo SocialTreasureOut(PlayerState s, AllianceTreasureInfo t)
        {
            var copy = t.Clone();
            copy.RemainTime = System.Math.Max(0, t.EndTime - s.Now());
            return copy;
        }

        /// <summary>A chest asking help as the client takes it: the time left to its end (from the server's end time).</summary>
        private static AllianceTreasureHelpInfo SocialTreasureOut(PlayerState s, AllianceTreasureHelpInfo h)
        {
            var copy = h.Clone();
            copy.RemainTime = System.Math.Max(0, h.EndTime - s.Now());
            return copy;
        }

        /// <summary>ReqAllianceTreasure: the chests held, the members' chests asking help, the openings and helps left today (settings row 1) and the refreshes done.</summary>
        private static IEnumerable<Reply> AllianceTreasure(byte[] request, StandInServer.Session session)
        {
            var s = session.State;
            var chests = SocialTreasures(s, out var error);
            if (chests == null)
            {
                yield return Reply.Error(CmdType.ResAllianceTreasure, error);
                yield break;
            }
            var setting = SettingRow();
            var res = new ResAllianceTreasure
            {
                LastRefreshTime = chests.TreasureTime,
                RefreshTimes = chests.TreasureRefreshes,
                RemainOpenTimes = setting.AllianceTreasureOpenTimes - chests.TreasureOpens,
                RemainHelpTimes = setting.AllianceTreasureHelpTimes - chests.TreasureHelped,
            };
            res.Treasure.AddRange(chests.Treasures.Select(t => SocialTreasureOut(s, t)));
            res.TreasureHelpInfo.AddRange(chests.TreasureHelps.Select(h => SocialTreasureOut(s, h)));
            yield return Reply.Response(CmdType.ResAllianceTreasure, res);
        }

        /// <summary>
        /// ReqRefreshTreasureActive: the unopened chests are replaced by new ones; beyond the free refreshes of
        /// settings row 1 a refresh costs its AllianceTreasureRefreshCost times the paid refreshes before it, in
        /// diamonds (the window's price).
        /// </summary>
        private static IEnumerable<Reply> RefreshTreasureActive(byte[] request, StandInServer.Session session)
        {
            var s = session.State;
            var chests = SocialTreasures(s, out var error);
            var setting = SettingRow();
            if (chests != null && !CityPayDiamonds(s, p => (long)setting.AllianceTreasureRefreshCost * System.Math.Max(0, chests.TreasureRefreshes - setting.AllianceTreasureFreeRefresh)))
            {
                error = ResultCode.RechargeCurrencyNotEnough;
            }
            if (error != ResultCode.Success)
            {
                yield return Reply.Error(CmdType.ResRefreshTreasureActive, error);
                yield break;
            }
            chests.TreasureRefreshes++;
            SocialNewTreasures(s);
            yield return CityResourcePush(s);
            var res = new ResRefreshTreasureActive { Times = chests.TreasureRefreshes };
            res.Treasure.AddRange(chests.Treasures.Select(t => SocialTreasureOut(s, t)));
            yield return Reply.Response(CmdType.ResRefreshTreasureActive, res);
        }

        /// <summary>
        /// ReqOpenAllianceTreasure: a chest held starts opening (its CD); free while no other chest opens free, else
        /// for its Price in diamonds. No openings left today is refused.
        /// </summary>
        private static IEnumerable<Reply> OpenAllianceTreasure(byte[] request, StandInServer.Session session)
        {
            var req = ReqOpenAllianceTreasure.Parser.ParseFrom(request);
            var s = session.State;
            var chests = SocialTreasures(s, out var error);
            var chest = chests?.Treasures.FirstOrDefault(t => t.Id == req.Id && !t.Open);
            var row = chest == null ? null : SocialTreasureRows().FirstOrDefault(t => t.ID == chest.TreasureConfigId);
            var free = chests != null && !chests.Treasures.Any(t => t.Open && t.Free);
            if (chests != null && row == null)
            {
                error = ResultCode.AllianceTreasureNotExist;
            }
            else if (chests != null && chests.TreasureOpens >= SettingRow().AllianceTreasureOpenTimes)
            {
                error = ResultCode.AllianceTreasureOpentimesLimit;
            }
            else if (chests != null && !free && !CityPayDiamonds(s, p => row.Price))
            {
                error = ResultCode.RechargeCurrencyNotEnough;
            }
            if (error != ResultCode.Success)
            {
                yield return Reply.Error(CmdType.ResOpenAllianceTreasure, error);
                yield break;
            }
            chests.TreasureOpens++;
            chest.Open = true;
            chest.Free = free;
            chest.EndTime = s.Now() + row.CD * 1000L;
            if (!free)
            {
                yield return CityResourcePush(s);
            }
            yield return Reply.Response(CmdType.ResOpenAllianceTreasure, new ResOpenAllianceTreasure
            {
                Treasure = SocialTreasureOut(s, chest),
                RemainOpenTimes = SettingRow().AllianceTreasureOpenTimes - chests.TreasureOpens,
            });
        }

        /// <summary>A chest of row CONFIG collected: its rewards (its dropshow row) given and added to REWARDS; the pushes of what changed, DROPPED (the push that takes the chest off) and the answer ANSWER.</summary>
        private static List<Reply> SocialCollect(PlayerState s, int config, Google.Protobuf.Collections.RepeatedField<RewardInfo> rewards, Reply dropped, Reply answer)
        {
            var replies = new List<Reply>();
            rewards.AddRange(ShopsGiveDrop(s, SocialTreasureRows().First(t => t.ID == config).DropID, 1, replies));
            replies.Add(dropped);
            replies.Add(answer);
            return replies;
        }

        /// <summary>ReqReceiveAllianceTreasure: an opened chest whose time is over gives its rewards and is gone; one still opening is refused.</summary>
        private static IEnumerable<Reply> ReceiveAllianceTreasure(byte[] request, StandInServer.Session session)
        {
            var req = ReqReceiveAllianceTreasure.Parser.ParseFrom(request);
            var s = session.State;
            var chests = SocialTreasures(s, out var error);
            var chest = chests?.Treasures.FirstOrDefault(t => t.Id == req.Id && t.Open);
            if (chests != null)
            {
                error = chest == null ? ResultCode.AllianceTreasureNotExist : chest.EndTime > s.Now() ? ResultCode.AllianceTreasureNotFinish : ResultCode.Success;
            }
            if (error != ResultCode.Success)
            {
                yield return Reply.Error(CmdType.ResReceiveAllianceTreasure, error);
                yield break;
            }
            chests.Treasures.Remove(chest);
            var res = new ResReceiveAllianceTreasure();
            foreach (var reply in SocialCollect(s, chest.TreasureConfigId, res.Reward, Reply.Push(CmdType.PushAllianceTreasureInfoDel, new PushAllianceTreasureInfoDel { Id = chest.Id }), Reply.Response(CmdType.ResReceiveAllianceTreasure, res)))
            {
                yield return reply;
            }
        }

        /// <summary>
        /// ReqHelpAllianceTreasure: the player helps a member's chest, which opens for its CD; one helped chest at a
        /// time (until its reward is taken), and no more than settings row 1's helps a day.
        /// </summary>
        private static IEnumerable<Reply> HelpAllianceTreasure(byte[] request, StandInServer.Session session)
        {
            var req = ReqHelpAllianceTreasure.Parser.ParseFrom(request);
            var s = session.State;
            var chests = SocialTreasures(s, out var error);
            var help = chests?.TreasureHelps.FirstOrDefault(h => h.Id == req.TreasureHelpId && h.HelpPlayerId == 0);
            if (chests != null && help == null)
            {
                error = ResultCode.AllianceTreasureNotExist;
            }
            else if (chests != null && chests.TreasureHelps.Any(h => h.HelpPlayerId > 0))
            {
                error = ResultCode.AllianceTreasureHelpExist;
            }
            else if (chests != null && chests.TreasureHelped >= SettingRow().AllianceTreasureHelpTimes)
            {
                error = ResultCode.AllianceTreasureHelptimesLimit;
            }
            if (error != ResultCode.Success)
            {
                yield return Reply.Error(CmdType.ResHelpAllianceTreasure, error);
                yield break;
            }
            chests.TreasureHelped++;
            help.HelpPlayerId = s.PlayerId;
            help.EndTime = s.Now() + SocialTreasureRows().First(t => t.ID == help.TreasureConfigId).CD * 1000L;
            yield return Reply.Response(CmdType.ResHelpAllianceTreasure, new ResHelpAllianceTreasure
            {
                TreasureHelpInfo = SocialTreasureOut(s, help),
                RemainHelpTimes = SettingRow().AllianceTreasureHelpTimes - chests.TreasureHelped,
            });
        }

        /// <summary>ReqReceiveHelpReward: a chest the player helped, whose time is over, gives the helper its rewards and is gone.</summary>
        private static IEnumerable<Reply> ReceiveHelpReward(byte[] request, StandInServer.Session session)
        {
            var req = ReqReceiveHelpReward.Parser.ParseFrom(request);
            var s = session.State;
            var chests = SocialTreasures(s, out var error);
            var help = chests?.TreasureHelps.FirstOrDefault(h => h.Id == req.TreasureHelpId && h.HelpPlayerId == s.PlayerId);
            if (chests != null)
            {
                error = help == null ? ResultCode.AllianceTreasureNotExist : help.EndTime > s.Now() ? ResultCode.AllianceTreasureNotFinish : ResultCode.Success;
            }
            if (error != ResultCode.Success)
            {
                yield return Reply.Error(CmdType.ResReceiveHelpReward, error);
                yield break;
            }
            chests.TreasureHelps.Remove(help);
            var res = new ResReceiveHelpReward();
            foreach (var reply in SocialCollect(s, help.TreasureConfigId, res.Reward, Reply.Push(CmdType.PushAllianceTreasureHelpInfoDel, new PushAllianceTreasureHelpInfoDel { Id = help.Id }), Reply.Response(CmdType.ResReceiveHelpReward, res)))
            {
                yield return reply;
            }
        }

        /// <summary>The attacks on the player that the alliance may answer: the raider's on the player's city, made at the first ask.</summary>
        private static List<AllianceCounterattackInfo> SocialCounterattacks(PlayerState s)
        {
            if (s.Social.Counterattacks.Count == 0)
            {
                var attack = new AllianceCounterattackInfo
                {
                    Id = s.NextId(),
                    AtkPlayer = new PlayerExposeData { PlayerId = WorldState.RaiderId, NickName = "Raider", Level = 3, Icon = "head_1" },
                    AtkPlayerPower = 3000,
                    AtkPlayerPostion = World(s).RaiderCoord.Clone(),
                };
                attack.DefPlayer.Add(SocialSelf(s));
                s.Social.Counterattacks.Add(attack);
            }
            return s.Social.Counterattacks;
        }

        /// <summary>ReqAllianceCounterattackList: the attacks on members of the player's alliance.</summary>
        private static IEnumerable<Reply> AllianceCounterattackList(byte[] request, StandInServer.Session session)
        {
            var s = session.State;
            var alliance = SocialAllianceOf(s);
            if (alliance == null)
            {
                yield return Reply.Error(CmdType.ResAllianceCounterattackList, ResultCode.AllianceNoJoin);
                yield break;
            }
            var res = new ResAllianceCounterattackList();
            res.Info.AddRange(SocialCounterattacks(s).Where(a => a.DefPlayer.Any(d => alliance.MemberInfo.Any(m => m.PlayerId == d.PlayerId))).Select(a => a.Clone()));
            yield return Reply.Response(CmdType.ResAllianceCounterattackList, res);
        }

        /// <summary>ReqAllianceAvenge: where the attacker's city stands, for the client to go there on the world map.</summary>
        private static IEnumerable<Reply> AllianceAvenge(byte[] request, StandInServer.Session session)
        {
            var req = ReqAllianceAvenge.Parser.ParseFrom(request);
            var attack = SocialCounterattacks(session.State).FirstOrDefault(a => a.Id == req.Id);
            yield return attack == null ? Reply.Error(CmdType.ResAllianceAvenge, ResultCode.WarningIllegalParam)
                : Reply.Response(CmdType.ResAllianceAvenge, new ResAllianceAvenge { AtkPlayerPosition = attack.AtkPlayerPostion.Clone(), Loacte = true });
        }

        /// <summary>
        /// ReqOfferGold2AllianceCounterattack: the player adds diamonds to the attack's reward, one more than the
        /// offers made so far (the price its window shows); too few diamonds is refused.
        /// </summary>
        private static IEnumerable<Reply> OfferGold2AllianceCounterattack(byte[] request, StandInServer.Session session)
        {
            var req = ReqOfferGold2AllianceCounterattack.Parser.ParseFrom(request);
            var s = session.State;
            var attack = SocialCounterattacks(s).FirstOrDefault(a => a.Id == req.Id);
            var gold = attack == null ? 0 : attack.RewardTimes.Values.Sum() + 1;
            if (attack == null || !CityPayDiamonds(s, p => gold))
            {
                yield return Reply.Error(CmdType.ResOfferGold2AllianceCounterattack, attack == null ? ResultCode.WarningIllegalParam : ResultCode.RechargeCurrencyNotEnough);
                yield break;
            }
            attack.RewardGold += gold;
            attack.RewardTimes[s.PlayerId] = (attack.RewardTimes.TryGetValue(s.PlayerId, out var times) ? times : 0) + 1;
            yield return CityResourcePush(s);
            yield return Reply.Response(CmdType.ResOfferGold2AllianceCounterattack, new ResOfferGold2AllianceCounterattack { Info = attack.Clone() });
        }

        /// <summary>ReqAllianceHelp: the player helps the named requests of other members; a request helped enough times is done.</summary>
        private static IEnumerable<Reply> AllianceHelp(byte[] request, StandInServer.Session session)
        {
            var req = ReqAllianceHelp.Parser.ParseFrom(request);
            var s = session.State;
            var alliance = SocialAllianceOf(s);
            if (alliance == null)
            {
                yield return Reply.Error(CmdType.ResAllianceHelp, ResultCode.AllianceNoJoin);
                yield break;
            }
            var update = new PushAllianceHelpUpdate();
            var done = new List<AllianceHelpInfo>();
            foreach (var help in alliance.HelpInfo.Where(h => req.Id.Contains(h.Id) && h.PlayerData.PlayerId != s.PlayerId && !h.PlayerId.Contains(s.PlayerId)).ToList())
            {
                help.Count++;
                help.PlayerId.Add(s.PlayerId);
                if (help.Count >= help.TotalCount)
                {
                    alliance.HelpInfo.Remove(help);
                    done.Add(help);
                }
                else
                {
                    update.HelpInfo.Add(help.Clone());
                }
            }
            if (update.HelpInfo.Count > 0)
            {
                yield return Reply.Push(CmdType.PushAllianceHelpUpdate, update);
            }
            foreach (var help in done)
            {
                yield return Reply.Push(CmdType.PushAllianceHelpDel, new PushAllianceHelpDel { HelpInfo = help.Clone() });
            }
            yield return Reply.Response(CmdType.ResAllianceHelp, null);
        }

        /// <summary>
        /// ReqCallAllianceHelp: the player asks the alliance to help a building's upgrade, a research
        /// (its queue id) or the healing (once per work, as the badge offers it): the request, helped
        /// settings row 1's DefaultHelpTime times at most, is listed by PushAllianceHelpAdd.
        /// </summary>
        private static IEnumerable<Reply> CallAllianceHelp(byte[] request, StandInServer.Session session)
        {
            var req = ReqCallAllianceHelp.Parser.ParseFrom(request);
            var s = session.State;
            var alliance = SocialAllianceOf(s);
            var building = s.FindBuilding(req.Id);
            var research = s.City.TechQueues.FirstOrDefault(q => q.Id == req.Id);
            var info = req.HelpType == HelpType.Building && building != null ? new HelpInfo { Id = building.BuildingId, ConfigId = building.TypeId, Level = building.Level + 1 }
                : req.HelpType == HelpType.Science && research != null ? new HelpInfo { Id = research.Id, ConfigId = research.TechId, Level = CityTechLevelOf(s, research.TechId) + 1 }
                : new HelpInfo { Id = req.Id };
            if (alliance == null || !SocialHelpRuns(s, req.HelpType, info) || alliance.HelpInfo.Any(h => h.PlayerData.PlayerId == s.PlayerId && h.HelpType == req.HelpType && h.HelpInfo.Id == req.Id))
            {
                yield return Reply.Error(CmdType.ResCallAllianceHelp, alliance == null ? ResultCode.AllianceNoJoin : ResultCode.WarningIllegalParam);
                yield break;
            }
            var help = new AllianceHelpInfo
            {
                Id = s.NextId(),
                PlayerData = SocialSelf(s),
                TotalCount = SettingRow().DefaultHelpTime,
                HelpType = req.HelpType,
                Time = s.Now(),
                HelpInfo = info,
            };
            alliance.HelpInfo.Add(help);
            yield return Reply.Push(CmdType.PushAllianceHelpAdd, new PushAllianceHelpAdd { HelpInfo = help.Clone() });
            yield return Reply.Response(CmdType.ResCallAllianceHelp, null);
        }

        /// <summary>Whether the player's work that a help of TYPE for INFO asks for still runs: the building's upgrade to its level, the research queue, a heal.</summary>
        private static bool SocialHelpRuns(PlayerState s, HelpType type, HelpInfo info)
        {
            var now = s.Now();
            return type == HelpType.Building ? s.Buildings.Any(b => b.BuildingId == info.Id && b.IsUpgrade && b.Level + 1 == info.Level && now < b.StartTime + b.TotalTime)
                : type == HelpType.Science ? s.City.TechQueues.Any(q => q.Id == info.Id && now < q.StartTime + q.TotalTime)
                : type == HelpType.Hospital && s.City.HospitalQueues.Any(q => q.LeftCount > 0 && now < q.MarkTime + q.TotalTime);
        }

        /// <summary>After each request: the player's help requests whose work has ended (finished, sped up, collected) go by PushAllianceHelpDel.</summary>
        public static IEnumerable<Reply> SocialHelpsEnded(PlayerState s)
        {
            var alliance = SocialAllianceOf(s);
            foreach (var help in alliance?.HelpInfo.Where(h => h.PlayerData.PlayerId == s.PlayerId && !SocialHelpRuns(s, h.HelpType, h.HelpInfo)).ToList() ?? new List<AllianceHelpInfo>())
            {
                alliance.HelpInfo.Remove(help);
                yield return Reply.Push(CmdType.PushAllianceHelpDel, new PushAllianceHelpDel { HelpInfo = help.Clone() });
            }
        }

        /// <summary>ReqGetAllianceWarRecord: the battles fought by members of the player's alliance.</summary>
        private static IEnumerable<Reply> GetAllianceWarRecord(byte[] request, StandInServer.Session session)
        {
            var s = session.State;
            var alliance = SocialAllianceOf(s);
            var res = new ResGetAllianceWarRecord();
            if (alliance != null)
            {
                res.Record.AddRange(s.Social.WarRecords
                    .Where(r => alliance.MemberInfo.Any(m => m.PlayerId == r.AtkPlayer.PlayerId || m.PlayerId == r.DefPlayer.PlayerId))
                    .OrderByDescending(r => r.BattleTime).Select(r => r.Clone()));
            }
            yield return Reply.Response(CmdType.ResGetAllianceWarRecord, res);
        }

        /// <summary>The alliance's store: item stacks bought with the member's alliance score.</summary>
        private static List<AllianceStoreItemInfo> SocialStore(PlayerState s, AllianceInfo alliance)
        {
            if (!s.Social.Stores.TryGetValue(alliance.AllianceId, out var store))
            {
                store = new List<AllianceStoreItemInfo>
                {
                    new AllianceStoreItemInfo { AllianceId = alliance.AllianceId, ConfigId = 1, ItemId = 11002, Count = 10, Price = 100, ReplenishPrice = 50 },
                    new AllianceStoreItemInfo { AllianceId = alliance.AllianceId, ConfigId = 2, ItemId = 11003, Count = 3, Price = 300, ReplenishPrice = 150 },
                };
                s.Social.Stores[alliance.AllianceId] = store;
            }
            return store;
        }

        private static IEnumerable<Reply> GainAllianceStore(byte[] request, StandInServer.Session session)
        {
            var s = session.State;
            var alliance = SocialAllianceOf(s);
            if (alliance == null)
            {
                yield return Reply.Error(CmdType.ResGainAllianceStore, ResultCode.AllianceNoJoin);
                yield break;
            }
            var res = new ResGainAllianceStore { AllianceScore = alliance.Income, AllianceMemberScore = s.Social.AllianceScore };
            res.AllianceStoreItem.AddRange(SocialStore(s, alliance).Select(i => i.Clone()));
            yield return Reply.Response(CmdType.ResGainAllianceStore, res);
        }

        /// <summary>ReqPurchaseAllianceStore: COUNT of a stocked item for the member's alliance score; too few in stock or too little score is refused.</summary>
        private static IEnumerable<Reply> PurchaseAllianceStore(byte[] request, StandInServer.Session session)
        {
            var req = ReqPurchaseAllianceStore.Parser.ParseFrom(request);
            var s = session.State;
            var alliance = SocialAllianceOf(s);
            var item = alliance == null ? null : SocialStore(s, alliance).FirstOrDefault(i => i.ConfigId == req.ConfigId);
            if (item == null || req.Count <= 0)
            {
                yield return Reply.Error(CmdType.ResPurchaseAllianceStore, alliance == null ? ResultCode.AllianceNoJoin : ResultCode.WarningIllegalParam);
                yield break;
            }
            if (item.Count < req.Count)
            {
                yield return Reply.Error(CmdType.ResPurchaseAllianceStore, ResultCode.ItemNotEnough);
                yield break;
            }
            if (s.Social.AllianceScore < (long)item.Price * req.Count)
            {
                yield return Reply.Error(CmdType.ResPurchaseAllianceStore, ResultCode.PointInsufficient);
                yield break;
            }
            item.Count -= req.Count;
            s.Social.AllianceScore -= (long)item.Price * req.Count;
            yield return ItemsPush(new[] { ItemGive(s, item.ItemId, req.Count) });
            yield return Reply.Response(CmdType.ResPurchaseAllianceStore, null);
        }

        /// <summary>ReqReplenishAllianceStore: a member with the Replenish permission stocks COUNT more of an item for its ReplenishPrice each, from the alliance's funds.</summary>
        private static IEnumerable<Reply> ReplenishAllianceStore(byte[] request, StandInServer.Session session)
        {
            var req = ReqReplenishAllianceStore.Parser.ParseFrom(request);
            var s = session.State;
            var alliance = SocialAllianceOf(s);
            var item = alliance == null ? null : SocialStore(s, alliance).FirstOrDefault(i => i.ConfigId == req.ConfigId);
            ResultCode error = ResultCode.Success;
            if (item == null || req.Count <= 0)
            {
                error = alliance == null ? ResultCode.AllianceNoJoin : ResultCode.WarningIllegalParam;
            }
            else if (!SocialMay(alliance, s.PlayerId, AlliancePermissionType.PermissionTypeReplenish))
            {
                error = ResultCode.AlliancePermissionError;
            }
            else if (alliance.Income < (long)item.ReplenishPrice * req.Count)
            {
                error = ResultCode.PointInsufficient;
            }
            if (error != ResultCode.Success)
            {
                yield return Reply.Error(CmdType.ResReplenishAllianceStore, error);
                yield break;
            }
            item.Count += req.Count;
            alliance.Income -= (long)item.ReplenishPrice * req.Count;
            yield return Reply.Response(CmdType.ResReplenishAllianceStore, null);
        }

        /// <summary>The gifts that the alliance's members' deeds gave the player (one per config row of alliancegiftscommon, made when they join).</summary>
        private static List<PBAllianceGiftCommon> SocialGifts(PlayerState s)
        {
            if (s.Social.Gifts.Count == 0)
            {
                var rewards = new[] { (11001, 1), (11002, 2) };
                for (var i = 0; i < rewards.Length; i++)
                {
                    var gift = new PBAllianceGiftCommon { GiftId = s.NextId(), ConfigId = i + 1, GainTime = s.Now(), GiftState = PBAllianceGiftState.NotOpen };
                    gift.Rewards.Add(new RewardInfo { RewardType = RewardType.Item, Id = rewards[i].Item1, Value = rewards[i].Item2 });
                    s.Social.Gifts.Add(gift);
                }
            }
            return s.Social.Gifts;
        }

        private static IEnumerable<Reply> AllianceGiftCommanList(byte[] request, StandInServer.Session session)
        {
            var s = session.State;
            var alliance = SocialAllianceOf(s);
            if (alliance == null)
            {
                yield return Reply.Error(CmdType.ResAllianceGiftCommanList, ResultCode.AllianceNoJoin);
                yield break;
            }
            var res = new ResAllianceGiftCommanList { AllianceGiftGiant = new PBAllianceGiftGiant { AllianceId = alliance.AllianceId, Level = 1, Exp = s.Social.GiftExp } };
            res.AllianceGiftCommons.AddRange(SocialGifts(s).Select(g => g.Clone()));
            yield return Reply.Response(CmdType.ResAllianceGiftCommanList, res);
        }

        /// <summary>ReqOpenAllianceGift: opens one gift (or all unopened ones), giving their rewards; an opened or unknown gift is refused.</summary>
        private static IEnumerable<Reply> OpenAllianceGift(byte[] request, StandInServer.Session session)
        {
            var req = ReqOpenAllianceGift.Parser.ParseFrom(request);
            var s = session.State;
            var gifts = SocialAllianceOf(s) == null ? new List<PBAllianceGiftCommon>()
                : SocialGifts(s).Where(g => g.GiftState == PBAllianceGiftState.NotOpen && (req.IsAllOpen || g.GiftId == req.GiftId)).ToList();
            if (gifts.Count == 0)
            {
                yield return Reply.Error(CmdType.ResOpenAllianceGift, req.IsAllOpen ? ResultCode.AllianceGiftOpenAllNo : ResultCode.ErrAllianceGiftNotExist);
                yield break;
            }
            var items = new List<ProtoItem>();
            var res = new ResOpenAllianceGift();
            foreach (var gift in gifts)
            {
                gift.GiftState = PBAllianceGiftState.Open;
                items.AddRange(gift.Rewards.Where(r => r.RewardType == RewardType.Item).Select(r => ItemGive(s, r.Id, r.Value)));
                s.Social.GiftExp += 10;
                res.AllianceGiftCommons.Add(gift.Clone());
            }
            yield return ItemsPush(items.Distinct());
            yield return Reply.Response(CmdType.ResOpenAllianceGift, res);
        }

        /// <summary>ReqDelAllianceGift: removes an opened gift, or every opened one.</summary>
        private static IEnumerable<Reply> DelAllianceGift(byte[] request, StandInServer.Session session)
        {
            var req = ReqDelAllianceGift.Parser.ParseFrom(request);
            SocialGifts(session.State).RemoveAll(g => g.GiftState != PBAllianceGiftState.NotOpen && (req.IsAllDel || g.GiftId == req.GiftId));
            yield return Reply.Response(CmdType.ResDelAllianceGift, null);
        }

        /// <summary>The alliance's techs: one per row of alliancetech, at the level its detail rows reach.</summary>
        private static List<AllianceTechInfo> SocialTechs(PlayerState s, AllianceInfo alliance)
        {
            if (!s.Social.Techs.TryGetValue(alliance.AllianceId, out var techs))
            {
                techs = CityTable("alliancetech", AllianceTech_ARRAY.Parser).Items.Select(t => new AllianceTechInfo
                {
                    TechId = t.Id,
                    AllianceId = alliance.AllianceId,
                    LevelInfo = new AllianceTechLevelInfo { Id = s.NextId(), TechId = t.Id, Level = 0 },
                }).ToList();
                s.Social.Techs[alliance.AllianceId] = techs;
            }
            // An upgrade whose time is up gives the next level, its milestones to be reached anew.
            foreach (var tech in techs.Where(t => t.Upgrading != null))
            {
                tech.Upgrading.PassTime = tech.Upgrading.Duration - (tech.Upgrading.EndTime - s.Now());
                if (tech.Upgrading.PassTime >= tech.Upgrading.Duration)
                {
                    tech.LevelInfo.Level += 1;
                    tech.LevelInfo.Milestone = 0;
                    tech.Upgrading = null;
                }
            }
            return techs;
        }

        private static IEnumerable<Reply> AllianceTechInfo(byte[] request, StandInServer.Session session)
        {
            var s = session.State;
            var alliance = SocialAllianceOf(s);
            if (alliance == null)
            {
                yield return Reply.Error(CmdType.ResAllianceTechInfo, ResultCode.AllianceNoJoin);
                yield break;
            }
            var res = new ResAllianceTechInfo();
            res.TechInfos.AddRange(SocialTechs(s, alliance).Select(t => t.Clone()));
            yield return Reply.Response(CmdType.ResAllianceTechInfo, res);
        }

        /// <summary>
        /// ReqDonateAllianceTech: a resource donation uses one of the member's donations and pays the
        /// next level's ResourceCost (type, amount); a gold one pays settings row 1's DonateCoin times
        /// one more than the gold donations made, in diamonds (the donate window's price); the tech
        /// gains the next level's DonateTechValue and the member its DonateReward as alliance score.
        /// No donation left, or too little to pay, is refused.
        /// </summary>
        private static IEnumerable<Reply> DonateAllianceTech(byte[] request, StandInServer.Session session)
        {
            var req = ReqDonateAllianceTech.Parser.ParseFrom(request);
            var s = session.State;
            var alliance = SocialAllianceOf(s);
            var tech = alliance == null ? null : SocialTechs(s, alliance).FirstOrDefault(t => t.TechId == req.TechId);
            var detail = tech == null ? null : CityTable("alliancetechdetail", AllianceTechDetail_ARRAY.Parser).Items.FirstOrDefault(d => d.TechId == tech.TechId && d.Level == tech.LevelInfo.Level + 1);
            if (detail == null)
            {
                yield return Reply.Error(CmdType.ResDonateAllianceTech, alliance == null ? ResultCode.AllianceNoJoin : ResultCode.AllianceUnExistAllianceTech);
                yield break;
            }
            var self = alliance.MemberInfo.First(m => m.PlayerId == s.PlayerId);
            if (req.Type == DonationType.ResoureDonation)
            {
                var cost = new[] { new KeyValuePair<int, long>(detail.ResourceCost[0], detail.ResourceCost[1]) };
                if (self.AvailableTechResourceContribution <= 0 || !CityHasResources(s, cost))
                {
                    yield return Reply.Error(CmdType.ResDonateAllianceTech, self.AvailableTechResourceContribution <= 0 ? ResultCode.AllianceAvailableResourceDonationIsZero : ResultCode.ResourceNotEnough);
                    yield break;
                }
                CityPay(s, cost);
                self.AvailableTechResourceContribution--;
            }
            else
            {
                var coin = SettingRow().DonateCoin;
                if (!CityPayDiamonds(s, p => coin + coin * self.TechGoldContribution))
                {
                    yield return Reply.Error(CmdType.ResDonateAllianceTech, ResultCode.RechargeCurrencyNotEnough);
                    yield break;
                }
                self.TechGoldContribution++;
            }
            yield return CityResourcePush(s);
            tech.LevelInfo.Score += detail.DonateTechValue;
            self.Score += detail.DonateReward;
            s.Social.AllianceScore += detail.DonateReward;
            alliance.Income += detail.DonateReward;
            if (tech.LevelInfo.Score >= detail.TechValue)
            {
                tech.LevelInfo.Milestone += 1;
                tech.LevelInfo.Score -= detail.TechValue;
            }
            yield return Reply.Response(CmdType.ResDonateAllianceTech, new ResDonateAllianceTech
            {
                HitMultiplier = 1,
                AvailableTechResourceContribution = self.AvailableTechResourceContribution,
                TechGoldContribution = self.TechGoldContribution,
                NextTechResourceContributionRecoverTime = s.Now() + 1200000,
                AllianceId = alliance.AllianceId,
                TechId = tech.TechId,
            });
        }

        /// <summary>The stand-in's time of a tech upgrade (no table gives one).</summary>
        private const long SocialTechUpgradeTime = 5000;

        /// <summary>
        /// ReqRecommandAllianceTech: a member of Minister rank or above marks a tech recommended, or
        /// not (marking only while fewer than settings row 1's RecommendAllianceTechNum are marked, as the donate
        /// window checks it); all the techs are answered.
        /// </summary>
        private static IEnumerable<Reply> RecommandAllianceTech(byte[] request, StandInServer.Session session)
        {
            var req = ReqRecommandAllianceTech.Parser.ParseFrom(request);
            var s = session.State;
            var alliance = SocialAllianceOf(s);
            var techs = alliance == null ? null : SocialTechs(s, alliance);
            var tech = techs?.FirstOrDefault(t => t.TechId == req.TechId);
            ResultCode error = ResultCode.Success;
            if (tech == null)
            {
                error = alliance == null ? ResultCode.AllianceNoJoin : ResultCode.AllianceUnExistAllianceTech;
            }
            else if (alliance.MemberInfo.First(m => m.PlayerId == s.PlayerId).Title < AllianceTitleType.TitleTypeMinister)
            {
                error = ResultCode.AllianceAllianceTitleIsLow;
            }
            else if (!tech.IsRecommended && techs.Count(t => t.IsRecommended) >= SettingRow().RecommendAllianceTechNum)
            {
                error = ResultCode.AllianceExceededAllianceTechRecommandNum;
            }
            if (error != ResultCode.Success)
            {
                yield return Reply.Error(CmdType.ResRecommandAllianceTech, error);
                yield break;
            }
            tech.IsRecommended = req.Recommand;
            var res = new ResRecommandAllianceTech();
            res.TechInfos.AddRange(techs.Select(t => t.Clone()));
            yield return Reply.Response(CmdType.ResRecommandAllianceTech, res);
        }

        /// <summary>
        /// ReqUpgradeAllianceTech: a member with the Research permission starts the upgrade of a tech
        /// whose milestones are reached, while no other upgrades; its level rises when the
        /// upgrade's time is up. All the techs are answered.
        /// </summary>
        private static IEnumerable<Reply> UpgradeAllianceTech(byte[] request, StandInServer.Session session)
        {
            var req = ReqUpgradeAllianceTech.Parser.ParseFrom(request);
            var s = session.State;
            var alliance = SocialAllianceOf(s);
            var techs = alliance == null ? null : SocialTechs(s, alliance);
            var tech = techs?.FirstOrDefault(t => t.TechId == req.TechId);
            var detail = tech == null ? null : CityTable("alliancetechdetail", AllianceTechDetail_ARRAY.Parser).Items.FirstOrDefault(d => d.TechId == tech.TechId && d.Level == tech.LevelInfo.Level + 1);
            ResultCode error = ResultCode.Success;
            if (detail == null)
            {
                error = alliance == null ? ResultCode.AllianceNoJoin : ResultCode.AllianceUnExistAllianceTech;
            }
            else if (!SocialMay(alliance, s.PlayerId, AlliancePermissionType.PermissionTypeResearch))
            {
                error = ResultCode.AlliancePermissionError;
            }
            else if (techs.Any(t => t.Upgrading != null))
            {
                error = ResultCode.AllianceAllianceTechIsUpgrading;
            }
            else if (tech.LevelInfo.Milestone < detail.Milestone)
            {
                error = ResultCode.AllianceAllianceTechUpgradeConditionIsNotFullfiled;
            }
            if (error != ResultCode.Success)
            {
                yield return Reply.Error(CmdType.ResUpgradeAllianceTech, error);
                yield break;
            }
            tech.Upgrading = new AllianceTechUpgradeInfo { Duration = SocialTechUpgradeTime, EndTime = s.Now() + SocialTechUpgradeTime };
            var res = new ResUpgradeAllianceTech();
            res.TechInfos.AddRange(techs.Select(t => t.Clone()));
            yield return Reply.Response(CmdType.ResUpgradeAllianceTech, res);
        }

        #endregion

        #region Chat

        private const uint ChatRegion = 5, ChatUnion = 4, ChatSingle = 2;

        private static string ChatJson(string text)
        {
            return "{\"msg\":\"" + text.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"}";
        }

        private static string ChatSender(PlayerExposeData p)
        {
            return "{\"chatEventType\":0,\"extraData\":\"\",\"playerInfo\":{\"nickName\":\"" + p.NickName + "\",\"allianceNickName\":\"" + (p.AllianceShortName ?? "") + "\",\"flagIcon\":\"\",\"icon\":\"" + (p.Icon ?? "") + "\"}}";
        }

        /// <summary>The room with ROOMID, made when it is the world room, the player's alliance's room or a private room of the player.</summary>
        private static ChatRoomMessageInfo ChatRoom(PlayerState s, string roomId)
        {
            var room = s.Social.ChatRooms.FirstOrDefault(r => r.ChatRoom.RoomId == roomId);
            if (room != null)
            {
                return room;
            }
            uint type;
            string name;
            var alliance = SocialAllianceOf(s);
            if (roomId == "region_" + s.ServerId)
            {
                type = ChatRegion;
                name = s.ServerName;
            }
            else if (alliance != null && roomId == "union_" + alliance.AllianceId)
            {
                type = ChatUnion;
                name = alliance.Name;
            }
            else if (roomId.StartsWith("single_") && roomId.Split('_').Skip(1).Contains(s.PlayerId.ToString()))
            {
                type = ChatSingle;
                name = "";
            }
            else
            {
                return null;
            }
            room = new ChatRoomMessageInfo
            {
                ChatRoom = new ChatRoomInfo { RoomId = roomId, RoomType = type, Admin = s.PlayerId.ToString(), CreateTime = (ulong)s.Now(), Name = name },
                RoomType = type,
            };
            foreach (var uid in type == ChatSingle ? roomId.Split('_').Skip(1).Select(long.Parse) : new long[0])
            {
                var p = SocialEveryone(s).FirstOrDefault(x => x.PlayerId == uid);
                room.Users.Add(new ChatUserInfo { Uid = uid.ToString(), NickName = p?.NickName ?? "", Icon = p?.Icon ?? "", AllianceNickName = p?.AllianceShortName ?? "" });
            }
            s.Social.ChatRooms.Add(room);
            return room;
        }

        private static ChatMessageInfo ChatAdd(PlayerState s, ChatRoomMessageInfo room, string uid, uint contentType, string content, string clientExt, string serverExt)
        {
            var msg = new ChatMessageInfo
            {
                RoomId = room.ChatRoom.RoomId,
                Order = room.LastOrder + 1,
                Uid = uid,
                SendedTime = (ulong)s.Now(),
                ReceivedTime = (ulong)s.Now(),
                ContentType = contentType,
                Content = content ?? "",
                ClientExt = clientExt ?? "",
                ServerExt = serverExt ?? "",
                // The stand-in's world writes English, as its translation service takes it.
                SourceLanguage = "en",
                OriginalLang = "en",
            };
            room.ChatMessage.Add(msg);
            room.LastOrder = msg.Order;
            return msg;
        }

        /// <summary>The rooms the player is in: the world room, the alliance's room, the private rooms with messages.</summary>
        private static IEnumerable<ChatRoomMessageInfo> ChatRoomsOf(PlayerState s)
        {
            var world = ChatRoom(s, "region_" + s.ServerId);
            if (world.ChatMessage.Count == 0)
            {
                ChatAdd(s, world, s.Social.Players[2].PlayerId.ToString(), 0, ChatJson("Good morning, commanders!"), "", ChatSender(s.Social.Players[2]));
                ChatAdd(s, world, s.Social.Players[6].PlayerId.ToString(), 0, ChatJson("Iron Wolves is recruiting."), "", ChatSender(s.Social.Players[6]));
            }
            yield return world;
            var alliance = SocialAllianceOf(s);
            if (alliance != null)
            {
                yield return ChatRoom(s, "union_" + alliance.AllianceId);
            }
            foreach (var single in s.Social.ChatRooms.Where(r => r.RoomType == ChatSingle && r.ChatMessage.Count > 0))
            {
                yield return single;
            }
        }

        private static ChatRoomMessageInfo ChatPage(ChatRoomMessageInfo room, IEnumerable<ChatMessageInfo> messages, string selfUid)
        {
            var page = new ChatRoomMessageInfo { ChatRoom = room.ChatRoom.Clone(), LastOrder = room.LastOrder, RoomType = room.RoomType, Self = room.Self?.Clone() ?? new ChatRoomMemberInfo { Uid = selfUid, RoomId = room.ChatRoom.RoomId } };
            page.Users.AddRange(room.Users.Select(u => u.Clone()));
            page.ChatMessage.AddRange(messages.Select(m => m.Clone()));
            return page;
        }

        /// <summary>GainChatMessageUp: the newest COUNT messages of every room of the player (type 1), or COUNT messages of one room older than ORDER (type 3).</summary>
        private static IEnumerable<Reply> GainChatMessage(byte[] request, StandInServer.Session session)
        {
            var req = GainChatMessageUp.Parser.ParseFrom(request);
            var s = session.State;
            var res = new GainChatMessageDown { SendedTime = req.SendedTime };
            var self = s.PlayerId.ToString();
            if (req.RoomPage != null)
            {
                var room = ChatRoom(s, req.RoomPage.RoomId);
                if (room != null)
                {
                    var older = room.ChatMessage.Where(m => req.RoomPage.Order == 0 || m.Order < req.RoomPage.Order).ToList();
                    res.ChatRoomMessage.Add(ChatPage(room, older.Skip(System.Math.Max(0, older.Count - (int)req.RoomPage.Count)), self));
                }
            }
            else
            {
                var count = req.AllNewest != null && req.AllNewest.Count > 0 ? (int)req.AllNewest.Count : 20;
                foreach (var room in ChatRoomsOf(s).ToList())
                {
                    res.ChatRoomMessage.Add(ChatPage(room, room.ChatMessage.Skip(System.Math.Max(0, room.ChatMessage.Count - count)), self));
                }
            }
            yield return Reply.Response(CmdType.GainChatMessageDown, res);
        }

        /// <summary>SendChatMessageUp (no answer): the message is stored in its room and pushed back to the room's members (here, the sender); a room the player is not in takes nothing.</summary>
        private static IEnumerable<Reply> SendChatMessage(byte[] request, StandInServer.Session session)
        {
            var req = SendChatMessageUp.Parser.ParseFrom(request);
            var s = session.State;
            var room = ChatRoom(s, req.RoomId);
            if (room == null || req.Uid != s.PlayerId.ToString())
            {
                yield break;
            }
            var msg = ChatAdd(s, room, req.Uid, req.ContentType, req.Content, req.ClientExt, req.ServerExt);
            msg.AtUids.AddRange(req.AtUids);
            yield return Reply.Push(CmdType.SendChatMessageDown, new SendChatMessageDown { ChatMessage = msg.Clone() });
        }

        /// <summary>NotifyLastMessageOrderInChat (no answer): the newest message order the player has seen in each of its rooms, given back with the rooms.</summary>
        private static IEnumerable<Reply> LastMessageOrderInChat(byte[] request, StandInServer.Session session)
        {
            var s = session.State;
            foreach (var member in NotifyLastMessageOrderInChat.Parser.ParseFrom(request).Members.Where(m => m.Uid == s.PlayerId.ToString()))
            {
                var room = ChatRoom(s, member.RoomId);
                if (room != null)
                {
                    room.Self = new ChatRoomMemberInfo { Uid = member.Uid, RoomId = member.RoomId, LastOrder = System.Math.Min(member.LastOrder, room.LastOrder) };
                }
            }
            yield break;
        }

        /// <summary>The room of the alliance that the player has just joined, pushed as the chat server pushes new rooms.</summary>
        private static Reply ChatUnionPush(PlayerState s)
        {
            var room = ChatRoom(s, "union_" + SocialAllianceOf(s).AllianceId);
            var down = new GainChatMessageDown();
            down.ChatRoomMessage.Add(ChatPage(room, room.ChatMessage, s.PlayerId.ToString()));
            return Reply.Push(CmdType.GainChatMessageDown, down);
        }

        /// <summary>ReqFightReportInChat: the report mail that a chat message shares, by its id.</summary>
        private static IEnumerable<Reply> FightReportInChat(byte[] request, StandInServer.Session session)
        {
            var req = ReqFightReportInChat.Parser.ParseFrom(request);
            var mail = session.State.Mails.FirstOrDefault(m => (ulong)m.Id == req.MailId);
            yield return mail == null ? Reply.Error(CmdType.ResFightReportInChat, ResultCode.ErrFightReportNotfound)
                : Reply.Response(CmdType.ResFightReportInChat, new ResFightReportInChat { Report = mail.Clone() });
        }

        /// <summary>ReqReportChat: the report of another player's text line of a room is taken; the player's own lines or other kinds are refused, as the line's menu offers none.</summary>
        private static IEnumerable<Reply> ReportChat(byte[] request, StandInServer.Session session)
        {
            var line = ReqReportChat.Parser.ParseFrom(request).ChatMessage;
            var s = session.State;
            var taken = line != null && s.Social.ChatRooms.SelectMany(r => r.ChatMessage)
                .Any(m => m.RoomId == line.RoomId && m.Order == line.Order && m.ContentType == 0 && m.Uid != s.PlayerId.ToString());
            yield return taken ? Reply.Response(CmdType.ResReportChat, new ResReportChat()) : Reply.Error(CmdType.ResReportChat, ResultCode.WarningIllegalParam);
        }

        #endregion

        #region Rankings

        /// <summary>ReqRankingInfo: everyone ranked by the score the type names; MyRank is the player's place.</summary>
        private static IEnumerable<Reply> RankingInfo(byte[] request, StandInServer.Session session)
        {
            var req = ReqRankingInfo.Parser.ParseFrom(request);
            var s = session.State;
            System.Func<PlayerExposeData, long> score;
            switch (req.RankingType)
            {
                case RankingType.RankingLordLevel:
                    score = p => p.Level;
                    break;
                case RankingType.RankingCommanderLevel:
                    score = p => p.CityLevel;
                    break;
                case RankingType.RankingLordKill:
                    score = p => p.PlayerId == s.PlayerId ? 0 : p.Power / 1000;
                    break;
                default:
                    score = p => p.Power;
                    break;
            }
            var res = new ResRankingInfo { RankingType = req.RankingType };
            var rank = 0;
            foreach (var p in SocialEveryone(s).OrderByDescending(score).ThenBy(p => p.PlayerId))
            {
                rank++;
                res.RankingInfos.Add(new RankingProtoInfo { Rank = rank, Score = score(p), PlayerExposeData = p });
                if (p.PlayerId == s.PlayerId)
                {
                    res.MyRank = rank;
                    res.MyScore = score(p);
                }
            }
            yield return Reply.Response(CmdType.ResRankingInfo, res);
        }

        /// <summary>ReqAllianceRankingInfo: the alliances ranked by power (or kills); MyAllianceRank is the player's alliance's place.</summary>
        private static IEnumerable<Reply> AllianceRankingInfo(byte[] request, StandInServer.Session session)
        {
            var req = ReqAllianceRankingInfo.Parser.ParseFrom(request);
            var s = session.State;
            var mine = SocialAllianceOf(s);
            System.Func<AllianceInfo, long> score = req.RankingType == RankingType.RankingAllianceKill
                ? a => a.MemberInfo.Where(m => m.PlayerId != s.PlayerId).Sum(m => m.PlayerExposeData.Power / 1000)
                : a => a.MemberInfo.Sum(m => m.PlayerId == s.PlayerId ? s.Power : m.PlayerExposeData.Power);
            var res = new ResAllianceRankingInfo { RankingType = req.RankingType };
            var rank = 0;
            foreach (var a in s.Social.Alliances.OrderByDescending(score).ThenBy(a => a.AllianceId))
            {
                rank++;
                res.AllianceRankingInfo.Add(new AllianceRankingInfo
                {
                    Rank = rank,
                    Score = score(a),
                    AllianceData = SocialExpose(a, score(a)),
                });
                if (a == mine)
                {
                    res.MyAllianceRank = rank;
                    res.MyAllianceScore = score(a);
                }
            }
            yield return Reply.Response(CmdType.ResAllianceRankingInfo, res);
        }

        #endregion

        #region Friends

        private static FriendInfo2 SocialFriendInfo2(PlayerExposeData p)
        {
            return new FriendInfo2 { PlayerId = p.PlayerId, NickName = p.NickName, Icon = p.Icon ?? "", AllianceShortName = p.AllianceShortName ?? "" };
        }

        private static IEnumerable<Reply> FriendList(byte[] request, StandInServer.Session session)
        {
            var s = session.State;
            var res = new ResFriendList();
            res.FriendInfos.AddRange(SocialEveryone(s).Where(p => s.Social.Friends.Contains(p.PlayerId)).Select(p => new FriendInfo1
            {
                PlayerId = p.PlayerId, NickName = p.NickName, Icon = p.Icon ?? "", Power = p.Power, LoginTime = s.Now() - 3600000 * (p.PlayerId % 5), IsOnline = p.PlayerId % 2 == 0,
                IsSendGift = s.Social.GiftsSent.Contains(p.PlayerId),
            }));
            yield return Reply.Response(CmdType.ResFriendList, res);
        }

        private static IEnumerable<Reply> BlackList(byte[] request, StandInServer.Session session)
        {
            var s = session.State;
            var res = new ResBlackList();
            res.BlackInfos.AddRange(SocialEveryone(s).Where(p => s.Social.Blocked.Contains(p.PlayerId)).Select(SocialFriendInfo2));
            yield return Reply.Response(CmdType.ResBlackList, res);
        }

        /// <summary>ReqRecommendFriendList: a page (Index, Count) of the players who are neither friends, blocked nor the player.</summary>
        private static IEnumerable<Reply> RecommendFriendList(byte[] request, StandInServer.Session session)
        {
            var req = ReqRecommendFriendList.Parser.ParseFrom(request);
            var s = session.State;
            var res = new ResSearchFriendList();
            var count = req.Count > 0 ? req.Count : 25;
            res.SearchInfos.AddRange(SocialEveryone(s)
                .Where(p => p.PlayerId != s.PlayerId && !s.Social.Friends.Contains(p.PlayerId) && !s.Social.Blocked.Contains(p.PlayerId))
                .Skip(req.Index * count).Take(count).Select(SocialFriendInfo2));
            yield return Reply.Response(CmdType.ResRecommendFriendList, res);
        }

        private static IEnumerable<Reply> SearchFriendList(byte[] request, StandInServer.Session session)
        {
            var req = ReqSearchFriendList.Parser.ParseFrom(request);
            var s = session.State;
            var res = new ResSearchFriendList();
            res.SearchInfos.AddRange(SocialEveryone(s)
                .Where(p => p.PlayerId != s.PlayerId && !string.IsNullOrEmpty(req.NickName) && p.NickName.IndexOf(req.NickName, System.StringComparison.OrdinalIgnoreCase) >= 0)
                .Select(SocialFriendInfo2));
            yield return Reply.Response(CmdType.ResSearchFriendList, res);
        }

        /// <summary>ReqAddFriend: the made-up players take every application at once; a friend already, a blocked player or a full list is refused.</summary>
        private static IEnumerable<Reply> AddFriend(byte[] request, StandInServer.Session session)
        {
            var req = ReqAddFriend.Parser.ParseFrom(request);
            var s = session.State;
            if (s.Social.Friends.Contains(req.PlayerId))
            {
                yield return Reply.Error(CmdType.ResAddFriend, ResultCode.HadBeenYourFriend);
                yield break;
            }
            if (s.Social.Players.All(p => p.PlayerId != req.PlayerId) || s.Social.Blocked.Contains(req.PlayerId))
            {
                yield return Reply.Error(CmdType.ResAddFriend, ResultCode.WarningIllegalParam);
                yield break;
            }
            if (s.Social.Friends.Count >= 50)
            {
                yield return Reply.Error(CmdType.ResAddFriend, ResultCode.FriendNumLimit);
                yield break;
            }
            s.Social.Friends.Add(req.PlayerId);
            yield return Reply.Response(CmdType.ResAddFriend, new ResAddFriend { PlayerId = req.PlayerId.ToString() });
        }

        private static IEnumerable<Reply> DelFriend(byte[] request, StandInServer.Session session)
        {
            var req = ReqDelFriend.Parser.ParseFrom(request);
            session.State.Social.Friends.Remove(req.PlayerId);
            yield return Reply.Response(CmdType.ResDelFriend, new ResDelFriend { PlayerId = req.PlayerId });
        }

        /// <summary>ReqBlackListAdd: the player is blocked (and is no friend any more).</summary>
        private static IEnumerable<Reply> BlackListAdd(byte[] request, StandInServer.Session session)
        {
            var req = ReqBlackListAdd.Parser.ParseFrom(request);
            var s = session.State;
            if (req.PlayerId == s.PlayerId || s.Social.Players.All(p => p.PlayerId != req.PlayerId))
            {
                yield return Reply.Error(CmdType.ResBlackListAdd, ResultCode.WarningIllegalParam);
                yield break;
            }
            s.Social.Friends.Remove(req.PlayerId);
            if (!s.Social.Blocked.Contains(req.PlayerId))
            {
                s.Social.Blocked.Add(req.PlayerId);
            }
            yield return Reply.Response(CmdType.ResBlackListAdd, new ResBlackListAdd());
        }

        private static IEnumerable<Reply> BlackListRemove(byte[] request, StandInServer.Session session)
        {
            var req = ReqBlackListRemove.Parser.ParseFrom(request);
            session.State.Social.Blocked.Remove(req.PlayerId);
            yield return Reply.Response(CmdType.ResBlackListRemove, new ResBlackListRemove { PlayerId = req.PlayerId.ToString() });
        }

        /// <summary>ReqPlayerPanelData: another player's panel (name, level, power, alliance); an unknown player gets an empty panel.</summary>
        private static IEnumerable<Reply> PlayerPanelData(byte[] request, StandInServer.Session session)
        {
            var req = ReqPlayerPanelData.Parser.ParseFrom(request);
            var s = session.State;
            var p = SocialEveryone(s).FirstOrDefault(e => e.PlayerId == req.PlayerId);
            var res = new ResPlayerPanelData { PlayerId = req.PlayerId };
            if (p != null)
            {
                var alliance = s.Social.Alliances.FirstOrDefault(a => a.AllianceId == p.AllianceId);
                res.NickName = p.NickName;
                res.Icon = p.Icon ?? "";
                res.Level = p.Level;
                res.Power = p.Power;
                res.MainBuildingLevel = p.CityLevel;
                res.AllianceName = alliance?.Name ?? "";
                res.AllianceNickName = alliance?.Nickname ?? "";
                res.AllianceFlagId = alliance?.FlagId ?? 0;
            }
            yield return Reply.Response(CmdType.ResPlayerPanelData, res);
        }

        /// <summary>ReqApplyList: the players who ask to be the player's friends.</summary>
        private static IEnumerable<Reply> ApplyList(byte[] request, StandInServer.Session session)
        {
            var s = session.State;
            var res = new ResApplyList();
            res.ApplyInfos.AddRange(SocialEveryone(s).Where(p => s.Social.FriendApplications.Contains(p.PlayerId)).Select(p => new ApplyInfo { Uid = p.PlayerId, Info = SocialFriendInfo2(p) }));
            yield return Reply.Response(CmdType.ResApplyList, res);
        }

        /// <summary>The friend applications that APPLYUID names: the one of that player, or all for 0.</summary>
        private static List<long> SocialApplications(PlayerState s, long applyUid)
        {
            return s.Social.FriendApplications.Where(id => applyUid == 0 || id == applyUid).ToList();
        }

        /// <summary>ReqReceiveFriend: the application of a player (or all, for 0) is accepted: they are friends; more than settings row 1's FriendLimit is refused.</summary>
        private static IEnumerable<Reply> ReceiveFriend(byte[] request, StandInServer.Session session)
        {
            var s = session.State;
            var ids = SocialApplications(s, ReqReceiveFriend.Parser.ParseFrom(request).ApplyUid);
            if (ids.Count == 0 || s.Social.Friends.Count + ids.Count > SettingRow().FriendLimit)
            {
                yield return Reply.Error(CmdType.ResReceiveFriend, ids.Count == 0 ? ResultCode.WarningIllegalParam : ResultCode.FriendNumLimit);
                yield break;
            }
            s.Social.FriendApplications.RemoveAll(ids.Contains);
            s.Social.Friends.AddRange(ids.Where(id => !s.Social.Friends.Contains(id)));
            yield return Reply.Response(CmdType.ResReceiveFriend, new ResReceiveFriend());
        }

        /// <summary>ReqRefuseFriend: the application of a player (or all, for 0) is refused and goes.</summary>
        private static IEnumerable<Reply> RefuseFriend(byte[] request, StandInServer.Session session)
        {
            var s = session.State;
            var ids = SocialApplications(s, ReqRefuseFriend.Parser.ParseFrom(request).ApplyUid);
            if (ids.Count == 0)
            {
                yield return Reply.Error(CmdType.ResRefuseFriend, ResultCode.WarningIllegalParam);
                yield break;
            }
            s.Social.FriendApplications.RemoveAll(ids.Contains);
            yield return Reply.Response(CmdType.ResRefuseFriend, new ResRefuseFriend());
        }

        /// <summary>
        /// ReqSendGift2Friend: a gift to a friend (or to every friend not yet given one, for 0), one
        /// per friend, settings row 1's FriendGiftLimit in all; a friend given one already, or more
        /// than the limit, is refused.
        /// </summary>
        private static IEnumerable<Reply> SendGift2Friend(byte[] request, StandInServer.Session session)
        {
            var req = ReqSendGift2Friend.Parser.ParseFrom(request);
            var s = session.State;
            var ids = req.PlayerId == 0 ? s.Social.Friends.Where(id => !s.Social.GiftsSent.Contains(id)).ToList() : new List<long> { req.PlayerId };
            if (ids.Count == 0 || ids.Any(id => !s.Social.Friends.Contains(id) || s.Social.GiftsSent.Contains(id)) || s.Social.GiftsSent.Count + ids.Count > SettingRow().FriendGiftLimit)
            {
                yield return Reply.Error(CmdType.ResSendGift2Friend, ids.Count > 0 && s.Social.GiftsSent.Count + ids.Count > SettingRow().FriendGiftLimit ? ResultCode.OutOfMax : ResultCode.WarningIllegalParam);
                yield break;
            }
            s.Social.GiftsSent.AddRange(ids);
            yield return Reply.Response(CmdType.ResSendGift2Friend, new ResSendGift2Friend { PlayerId = req.PlayerId.ToString() });
        }

        #endregion
    }

    /// <summary>What the other players, alliances and friends of the stand-in's world hold.</summary>
    public sealed class SocialState
    {
        public readonly List<PlayerExposeData> Players = new List<PlayerExposeData>();
        public readonly List<AllianceInfo> Alliances = new List<AllianceInfo>();
        public readonly List<long> Applications = new List<long>();
        /// <summary>The applications to each alliance (by its id) that the player may answer.</summary>
        public readonly Dictionary<long, List<AllianceApplyInfo>> Applicants = new Dictionary<long, List<AllianceApplyInfo>>();
        /// <summary>The player's alliance chests: those held, the members' chests asking help (and who asked), the openings, helps and refreshes done, and when the chests came (0: none yet).</summary>
        public readonly List<AllianceTreasureInfo> Treasures = new List<AllianceTreasureInfo>();
        public readonly List<AllianceTreasureHelpInfo> TreasureHelps = new List<AllianceTreasureHelpInfo>();
        public readonly List<long> TreasureAsked = new List<long>();
        public int TreasureOpens, TreasureHelped, TreasureRefreshes;
        public long TreasureTime;
        /// <summary>The attacks on the player that the alliance may answer (revenge).</summary>
        public readonly List<AllianceCounterattackInfo> Counterattacks = new List<AllianceCounterattackInfo>();
        public readonly List<AllianceWarRecordInfo> WarRecords = new List<AllianceWarRecordInfo>();
        public readonly List<long> Friends = new List<long>();
        public readonly List<long> Blocked = new List<long>();
        public readonly List<long> FriendApplications = new List<long>();
        public readonly List<long> GiftsSent = new List<long>();
        public readonly Dictionary<long, List<AllianceStoreItemInfo>> Stores = new Dictionary<long, List<AllianceStoreItemInfo>>();
        public readonly Dictionary<long, List<AllianceTechInfo>> Techs = new Dictionary<long, List<AllianceTechInfo>>();
        public readonly List<PBAllianceGiftCommon> Gifts = new List<PBAllianceGiftCommon>();
        public long AllianceScore = 500;
        public readonly List<ChatRoomMessageInfo> ChatRooms = new List<ChatRoomMessageInfo>();
        public int GiftExp;
    }

    /// <summary>
    /// Stand-in for the chat translation service on 127.0.0.1 (the address the client's
    /// TranslateHelper.TranslateUrl setting names). No translation can be had here: it answers the
    /// form's text (sc) unchanged, in the service's JSON, with the source language given (sf), or
    /// "en" for "auto".
    /// </summary>
    public sealed class TranslateStandIn : HttpStandIn
    {
        public TranslateStandIn(int port)
            : base(port, "/api/v2")
        {
        }

        protected override string Answer(System.Net.HttpListenerRequest request, string body)
        {
            var form = ParseForm(body, request.ContentType ?? "");
            form.TryGetValue("sc", out var text);
            form.TryGetValue("sf", out var from);
            // The client escaped each quote as two backslashes and a quote before sending.
            text = (text ?? "").Replace("\\\\\"", "\"");
            return new Newtonsoft.Json.Linq.JObject
            {
                ["originalLang"] = string.IsNullOrEmpty(from) || from == "auto" ? "en" : from,
                ["translateMsg"] = text,
            }.ToString(Newtonsoft.Json.Formatting.None);
        }

        /// <summary>The fields of a url-encoded or multipart form.</summary>
        private static Dictionary<string, string> ParseForm(string body, string contentType)
        {
            var form = new Dictionary<string, string>();
            var b = contentType.IndexOf("boundary=", System.StringComparison.OrdinalIgnoreCase);
            if (b >= 0)
            {
                var boundary = "--" + contentType.Substring(b + 9).Trim('"');
                foreach (var part in body.Split(new[] { boundary }, System.StringSplitOptions.RemoveEmptyEntries))
                {
                    var head = part.IndexOf("\r\n\r\n", System.StringComparison.Ordinal);
                    var n = part.IndexOf("name=\"", System.StringComparison.Ordinal);
                    if (head < 0 || n < 0)
                    {
                        continue;
                    }
                    var name = part.Substring(n + 6, part.IndexOf('"', n + 6) - n - 6);
                    var value = part.Substring(head + 4);
                    form[name] = value.EndsWith("\r\n") ? value.Substring(0, value.Length - 2) : value;
                }
                return form;
            }
            foreach (var pair in body.Split('&'))
            {
                var kv = pair.Split(new[] { '=' }, 2);
                if (kv.Length == 2)
                {
                    form[System.Uri.UnescapeDataString(kv[0].Replace('+', ' '))] = System.Uri.UnescapeDataString(kv[1].Replace('+', ' '));
                }
            }
            return form;
        }
    }
}
