// Part of the stand-in for the game server: the item shop, black market and store offers, tasks, achievements, commission tasks and activities, the chapters, answered from the player state and the Gds tables.
using System;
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
        #region Player state of the shops, tasks and activities

        /// <summary>A new player: diamonds (Gold), the tasks of the tasklist rows, the item shop's offers and the store's diamond offers.</summary>
        public static void ShopsDefaults(PlayerState s)
        {
            s.Resources[ResourceType.Gold] = 1000;
            var shops = s.Shops;
            // Tasks (tasklist rows 13001-13004): progress as the player has made it.
            foreach (var (id, progress) in new[] { (13001, 1), (13002, 100), (13003, 1), (13004, 1) })
            {
                shops.Tasks.Add(new TaskInfo { EntityId = s.NextId(), TaskConfigId = id, CurrentProgress = progress });
            }
            shops.TaskActivity.DailyActivity = 10;
            ChapterOpen(s, 1);
            // Achievements (achievementdetail rows 13301-13302): Reward 1 reached and not taken, 0 under way.
            shops.Achievements.Add(new AchievementInfo { Id = s.NextId(), ConfigId = 13301, Amount = 1, Reward = 1, Time = s.Now() });
            shops.Achievements.Add(new AchievementInfo { Id = s.NextId(), ConfigId = 13302, Amount = 1, Reward = 0 });
            // Item shop (StoreType 1 on sale, 2 always), paid in diamonds.
            var now = s.Now();
            shops.Store.Add(new StoreItemInfo { Id = 1, ItemType = 1, ItemId = 11002, StoreType = 2, OriginalPrice = 50, CurrentPrice = 50, CostResType = ResourceType.Gold });
            shops.Store.Add(new StoreItemInfo { Id = 2, ItemType = 1, ItemId = 11001, StoreType = 2, OriginalPrice = 100, CurrentPrice = 100, CostResType = ResourceType.Gold });
            shops.Store.Add(new StoreItemInfo { Id = 3, ItemType = 1, ItemId = 11003, StoreType = 2, OriginalPrice = 5000, CurrentPrice = 5000, CostResType = ResourceType.Gold });
            shops.Store.Add(new StoreItemInfo
            {
                Id = 4, ItemType = 1, ItemId = 11005, StoreType = 1, OriginalPrice = 300, CurrentPrice = 200, CostResType = ResourceType.Gold,
                StartTime = now - 3600000, EndTime = now + 7 * 86400000L, ResetTime = now + 86400000L, LimitBuytimes = 3, CycleTime = 1440,
            });
            // Black market: open for a day, five refreshes: three free, then each costs 20 diamonds.
            shops.BlackMarket.LeaveTime = now + 86400000L;
            shops.BlackMarket.RefreshTotalNum = 5;
            BlackMarketFill(s);
            // VIP: level 1 with the gift packs of levels 1 and 2 still to buy (vipprimary Gift: iap 1401-1403, paid in diamonds).
            s.VipLevel = 1;
            shops.VipExp = 150;
            shops.VipContinuousDay = 2;
            shops.VipLastLoginDay = DateTime.UtcNow.Date.AddDays(-1);
            shops.VipGiftLevels.AddRange(new[] { 1, 2 });
            for (var lv = 1; lv <= 3; lv++)
            {
                shops.Iaps.Add(new IapInfo { Id = 1400 + lv, Item = new IapItemGds { Id = 1400 + lv, Type = 1, IapType = (int)IapType.IapItemNoUse, Name = "IDS_Iap_Name_" + (1400 + lv), DiamondPrice = 100 * lv, DropId = 14100 + lv, IsAvailable = 1 } });
            }
            // Commission tasks (commissioncondition 13401-13403), three on offer.
            for (var i = 0; i < 3; i++)
            {
                shops.Commissions.Add(CommissionNew(s, i));
            }
            shops.CommissionRelated.NextRefreshTime = now + 86400000L;
            // A gift pack sold for real money (Type 2), offered by the login pop-up (popup row 14301).
            shops.Iaps.Add(new IapInfo { Id = 1301, StartTime = now - 86400000L, EndTime = now + 7 * 86400000L, Item = new IapItemGds { Id = 1301, Type = 2, IapType = (int)IapType.IapItemGiftPackage, ProductId = "local.gift.starter", Name = "IDS_Iap_Name_1301", Icon = "iap_1301", PopupImage = "iap_1301", DropId = 14301, Diamond = 300, IsAvailable = 1, Dollar = 1.99f, IsShowTime = 1 } });
            shops.LoginPopups.Add(14301);
            // A week package (IapType 5) and a monthly card (IapType 2), sold for real money (Type 2) as the starter pack.
            shops.Iaps.Add(new IapInfo { Id = 1501, StartTime = now - 86400000L, EndTime = now + 7 * 86400000L, Item = new IapItemGds { Id = 1501, Type = 2, IapType = (int)IapType.WeekPackage, ProductId = "local.gift.week", Name = "IDS_Iap_Name_1501", Icon = "iap_1501", PopupImage = "iap_1501", DropId = 14501, Diamond = 500, IsAvailable = 1, Dollar = 2.99f, IsShowTime = 1 } });
            shops.Iaps.Add(new IapInfo { Id = 1601, Item = new IapItemGds { Id = 1601, Type = 2, IapType = (int)IapType.IapItemMonthCard, ProductId = "local.monthcard", Name = "IDS_Iap_Name_1601", Icon = "iap_1601", PopupImage = "iap_1601", DropId = 14601, Diamond = 300, IsAvailable = 1, Dollar = 4.99f } });
            // Activity center: a login reward to take once.
            shops.Activities.Add(new ActivityInfo
            {
                ActivityConfigId = 14001, Type = ActivityType.LoginRewardActivity, Status = ActivityStatus.Processing, StartTime = now - 86400000L, EndTime = now + 6 * 86400000L,
                CloseTime = now + 7 * 86400000L, RewardNum = 1, ShowType = ActivityShowType.Login, Icon = "activity_14001", Name = "IDS_Activity_Name_14001", Description = "IDS_Activity_Desc_14001", RewardId = 14001,
            });
            ActivityDefaults(s);
            // Diamond offers bought with real money (IapType 3: the diamond shop's own list; Type 2, sold for the store's price).
            shops.Iaps.Add(new IapInfo { Id = 1201, Item = new IapItemGds { Id = 1201, Type = 2, IapType = (int)IapType.IapItemBuyDiamond, ProductId = "local.diamonds.small", Name = "IDS_Iap_Name_1201", Icon = "iap_1201", Diamond = 500, DiamondPlus = 50, IsAvailable = 1, Dollar = 4.99f } });
            // A compensation held after a maintenance, pushed at login until it is received.
            shops.Compensation = new PlayerCompensation { Can = 5000, Steel = 3000, Oil = 2000, Tombarthite = 100 };
            shops.Iaps.Add(new IapInfo { Id = 1202, Item = new IapItemGds { Id = 1202, Type = 2, IapType = (int)IapType.IapItemBuyDiamond, ProductId = "local.diamonds.large", Name = "IDS_Iap_Name_1202", Icon = "iap_1202", Diamond = 1200, DiamondPlus = 200, IsAvailable = 1, Dollar = 9.99f } });
        }

        /// <summary>The parts of the login answer that the shops, tasks and activities read.</summary>
        public static void ShopsLogin(PlayerState state, ResPlayerInfo info)
        {
            info.IapList.AddRange(state.Shops.Iaps.Select(i => i.Clone()));
            info.AchievementInfo.AddRange(state.Shops.Achievements.Select(a => a.Clone()));
            info.Data.Achievement = AchievementPoints(state);
            info.AchievementMedalInfo.AddRange(state.Shops.Medals.Select(m => m.Clone()));
            info.AchievementMedalShowInfo.Add(state.Shops.MedalShow);
            info.AchievementReward = state.Shops.AchievementDailyDay == DateTime.UtcNow.Date;
            info.BalckMarketInfo = state.Shops.BlackMarket.Clone();
            info.ActivityInfos.AddRange(state.Shops.Activities.Select(a => a.Clone()));
            info.Data.VipExp = state.Shops.VipExp;
            info.Data.VipContinuousDay = state.Shops.VipContinuousDay;
        }

        /// <summary>Pushed right after the login answer: the tasks and the task activity, VIP, commissions, pop-ups and a newly opened black market.</summary>
        public static IEnumerable<Reply> ShopsLoginPushes(PlayerState state)
        {
            yield return TasksPush(state.Shops.Tasks);
            yield return ChapterPush(state);
            yield return Reply.Push(CmdType.PushPlayerTaskActivityInfo, new PushPlayerTaskActivityInfo { PlayerTaskActivityInfo = state.Shops.TaskActivity.Clone() });
            var daily = VipDailyLogin(state);
            if (daily != null)
            {
                yield return daily;
            }
            // The gifts of the levels reached, the day's points counted.
            yield return VipGiftsPush(state);
            yield return CommissionsPush(state);
            yield return Reply.Push(CmdType.PushCommissionTaskRelatedInfo, state.Shops.CommissionRelated.Clone());
            // A black market that opened since the last login is announced as new, once.
            if (!state.Shops.BlackMarketAnnounced && state.Shops.BlackMarket.LeaveTime > state.Now())
            {
                state.Shops.BlackMarketAnnounced = true;
                yield return Reply.Push(CmdType.PushBlackMarket, new PushBlackMarket { IsNew = true, BlackMarketInfo = state.Shops.BlackMarket.Clone() });
            }
            yield return Reply.Push(CmdType.PushPlayerCompensation, new PushPlayerCompensation { PlayerCompensation = state.Shops.Compensation.Clone() });
            var popups = new PushPopupNotify();
            popups.PopupIds.AddRange(state.Shops.LoginPopups);
            yield return Reply.Push(CmdType.PushPopupNotify, popups);
        }

        /// <summary>
        /// The day's first login: the login streak goes on (or starts again after a day missed) and
        /// gives the VIP points of its logindaysexp row (the last row past its end); the VIP level
        /// is the highest vipprimary level whose NeedExp the points reach. Null on a later login
        /// of the same day.
        /// </summary>
        private static Reply VipDailyLogin(PlayerState state)
        {
            var shops = state.Shops;
            var today = DateTime.UtcNow.Date;
            if (shops.VipLastLoginDay == today)
            {
                return null;
            }
            shops.VipContinuousDay = shops.VipLastLoginDay == today.AddDays(-1) ? shops.VipContinuousDay + 1 : 1;
            shops.VipLastLoginDay = today;
            var rows = CityTable("logindaysexp", LoginDaysExp_ARRAY.Parser).Items;
            var row = rows.FirstOrDefault(r => r.LoginDays == shops.VipContinuousDay) ?? rows.OrderBy(r => r.LoginDays).LastOrDefault();
            var exp = row?.LoginExp ?? 0;
            shops.VipExp += exp;
            var reached = CityTable("vipprimary", VipPrimary_ARRAY.Parser).Items.Where(r => r.NeedExp <= shops.VipExp).Select(r => r.VipLevel).DefaultIfEmpty(state.VipLevel).Max();
            state.VipLevel = Math.Max(state.VipLevel, reached);
            return Reply.Push(CmdType.PushVipInfo, new PushVipInfo
            {
                PushVipType = PushVipType.DailyLogin, Exp = exp, ContinuousDay = shops.VipContinuousDay, VipExp = shops.VipExp, VipLevel = state.VipLevel,
            });
        }

        private static Reply VipGiftsPush(PlayerState state)
        {
            var push = new PushVipLevelNeedBuy();
            push.NeedBuyLevel.AddRange(state.Shops.VipGiftLevels.Where(l => l <= state.VipLevel));
            return Reply.Push(CmdType.PushVipLevelNeedBuy, push);
        }

        #endregion

        #region Rewards (dropshow rows)

        /// <summary>
        /// Gives the rewards of a dropshow row TIMES over: player experience, diamonds, the four
        /// resources, the listed items and the commander's equipment pieces. Returns what was given,
        /// and the pushes of the changed resources, items and pieces.
        /// </summary>
        private static List<RewardInfo> ShopsGiveDrop(PlayerState state, int dropId, int times, List<Reply> pushes)
        {
            var rewards = new List<RewardInfo>();
            var drop = CityTable("dropshow", DropShow_ARRAY.Parser).Items.FirstOrDefault(r => r.Id == dropId);
            if (drop == null)
            {
                return rewards;
            }
            var resources = false;
            foreach (var (type, amount) in new[] { (ResourceType.Gold, drop.Gold), (ResourceType.Can, drop.Can), (ResourceType.Steel, drop.Steel), (ResourceType.Oil, drop.Oil), (ResourceType.Tombarthite, drop.Powder) })
            {
                if (amount > 0)
                {
                    state.Resources[type] = CityResource(state, type) + (long)amount * times;
                    rewards.Add(new RewardInfo { RewardType = RewardType.Resource, Id = (int)type, Value = amount * times });
                    resources = true;
                }
            }
            if (resources)
            {
                pushes.Add(CityResourcePush(state));
            }
            var items = new List<ProtoItem>();
            for (var i = 0; i < drop.ItemId.Count && i < drop.Count.Count; i++)
            {
                if (i >= drop.ItemType.Count || drop.ItemType[i] == (int)RewardType.Item)
                {
                    items.Add(ItemGive(state, drop.ItemId[i], drop.Count[i] * times));
                    rewards.Add(new RewardInfo { RewardType = RewardType.Item, Id = drop.ItemId[i], Value = drop.Count[i] * times });
                }
                else if (drop.ItemType[i] == (int)RewardType.GeneralEquipment)
                {
                    for (var n = 0; n < drop.Count[i] * times; n++)
                    {
                        var piece = new GeneralEquipmentInfo { Id = state.NextId(), ConfigId = drop.ItemId[i] };
                        state.Equipment.Add(piece);
                        pushes.Add(Reply.Push(CmdType.PushGeneralEquipmentInfo, new PushGeneralEquipmentInfo { Equipment = piece.Clone() }));
                    }
                    rewards.Add(new RewardInfo { RewardType = RewardType.GeneralEquipment, Id = drop.ItemId[i], Value = drop.Count[i] * times });
                }
            }
            if (items.Count > 0)
            {
                pushes.Add(ItemsPush(items));
            }
            return rewards;
        }

        #endregion

        #region Tasks and task activity

        private static TaskList TaskConfig(int id)
        {
            return CityTable("tasklist", TaskList_ARRAY.Parser).Items.FirstOrDefault(r => r.Id == id);
        }

        private static Reply TasksPush(IEnumerable<TaskInfo> tasks)
        {
            var push = new PushTaskInfo();
            push.TaskInfos.AddRange(tasks.Select(t => t.Clone()));
            return Reply.Push(CmdType.PushTaskInfo, push);
        }

        /// <summary>
        /// ReqReceiveTaskReward: a finished task (progress at its AimCount) whose reward is not yet
        /// taken gives its DropShowId's rewards and its activity points; the tasks named in its
        /// NextTask open. Answers ResReceiveTaskReward with the rewards, pushes the resources,
        /// items, tasks and activity.
        /// </summary>
        private static IEnumerable<Reply> ReceiveTaskReward(byte[] request, StandInServer.Session session)
        {
            var req = ReqReceiveTaskReward.Parser.ParseFrom(request);
            var state = session.State;
            var chapterTask = state.Shops.Chapter.TaskInfos.FirstOrDefault(t => t.TaskConfigId == req.TaskConfigId);
            var task = chapterTask ?? state.Shops.Tasks.FirstOrDefault(t => t.TaskConfigId == req.TaskConfigId);
            var config = TaskConfig(req.TaskConfigId);
            if (task == null || config == null)
            {
                yield return Reply.Error(CmdType.ResReceiveTaskReward, ResultCode.WarningIllegalParam);
                yield break;
            }
            if (task.IsReward)
            {
                yield return Reply.Error(CmdType.ResReceiveTaskReward, ResultCode.RewardAlreadyReceived);
                yield break;
            }
            if (task.CurrentProgress < config.AimCount)
            {
                yield return Reply.Error(CmdType.ResReceiveTaskReward, ResultCode.PreConditionLimit);
                yield break;
            }
            task.IsReward = true;
            var changed = new List<TaskInfo> { task };
            foreach (var next in config.NextTask)
            {
                if (next > 0 && TaskConfig(next) != null && state.Shops.Tasks.All(t => t.TaskConfigId != next))
                {
                    var opened = new TaskInfo { EntityId = state.NextId(), TaskConfigId = next };
                    state.Shops.Tasks.Add(opened);
                    changed.Add(opened);
                }
            }
            var pushes = new List<Reply>();
            var res = new ResReceiveTaskReward();
            res.Rewards.AddRange(ShopsGiveDrop(state, config.DropShowId, 1, pushes));
            yield return Reply.Response(CmdType.ResReceiveTaskReward, res);
            foreach (var push in pushes)
            {
                yield return push;
            }
            if (chapterTask == null)
            {
                yield return TasksPush(changed);
            }
            yield return ChapterPush(state);
            if (config.Activity > 0)
            {
                state.Shops.TaskActivity.DailyActivity += config.Activity;
                state.Shops.TaskActivity.WeeklyActivity += config.Activity;
                yield return Reply.Push(CmdType.PushPlayerTaskActivityInfo, new PushPlayerTaskActivityInfo { PlayerTaskActivityInfo = state.Shops.TaskActivity.Clone() });
            }
        }

        /// <summary>Opens chapter ID (chapterquest row) with its tasks (tasklist rows of TaskType 4 and TaskGroup ID); past the last chapter, the last one's reward is taken (state 2).</summary>
        private static void ChapterOpen(PlayerState s, int id)
        {
            var chapter = s.Shops.Chapter;
            if (CityTable("chapterquest", ChapterQuest_ARRAY.Parser).Items.All(r => r.Id != id))
            {
                chapter.ChapterState = 2;
                return;
            }
            chapter.ChapterId = id;
            chapter.ChapterState = 0;
            chapter.TaskInfos.Clear();
            foreach (var row in CityTable("tasklist", TaskList_ARRAY.Parser).Items.Where(r => r.TaskType == 4 && r.TaskGroup == id))
            {
                chapter.TaskInfos.Add(new TaskInfo { EntityId = s.NextId(), TaskConfigId = row.Id });
            }
        }

        /// <summary>
        /// The chapter as the player stands: each task's progress (AimType Building: the level of
        /// the building type Param1; Hero: the heroes owned; Task: the task rewards taken), state 1
        /// once every task is finished.
        /// </summary>
        private static Reply ChapterPush(PlayerState s)
        {
            var chapter = s.Shops.Chapter;
            foreach (var task in chapter.TaskInfos)
            {
                var config = TaskConfig(task.TaskConfigId);
                task.CurrentProgress = config.AimType == "Hero" ? s.Heroes.Count : config.AimType == "Task" ? s.Shops.Tasks.Concat(chapter.TaskInfos).Count(t => t.IsReward)
                    : s.Buildings.Where(b => b.TypeId == config.Param1).Select(b => b.Level).DefaultIfEmpty(0).Max();
            }
            if (chapter.ChapterState == 0 && chapter.TaskInfos.All(t => t.CurrentProgress >= TaskConfig(t.TaskConfigId).AimCount))
            {
                chapter.ChapterState = 1;
            }
            return Reply.Push(CmdType.PushChapterTaskInfo, chapter.Clone());
        }

        /// <summary>
        /// ReqReceiveChapterReward: the current chapter with every task finished (state 1) gives
        /// the rewards of its tasks not yet taken and of its RewardShow dropshow row, and the next chapter opens. Answers
        /// ResReceiveChapterReward with the rewards; pushes what was given and the chapter.
        /// </summary>
        private static IEnumerable<Reply> ReceiveChapterReward(byte[] request, StandInServer.Session session)
        {
            var req = ReqReceiveChapterReward.Parser.ParseFrom(request);
            var state = session.State;
            var chapter = state.Shops.Chapter;
            var config = CityTable("chapterquest", ChapterQuest_ARRAY.Parser).Items.FirstOrDefault(r => r.Id == req.ChapterId);
            if (config == null || req.ChapterId > chapter.ChapterId)
            {
                yield return Reply.Error(CmdType.ResReceiveChapterReward, ResultCode.WarningIllegalParam);
                yield break;
            }
            if (req.ChapterId < chapter.ChapterId || chapter.ChapterState == 2)
            {
                yield return Reply.Error(CmdType.ResReceiveChapterReward, ResultCode.RewardAlreadyReceived);
                yield break;
            }
            if (chapter.ChapterState != 1)
            {
                yield return Reply.Error(CmdType.ResReceiveChapterReward, ResultCode.PreConditionLimit);
                yield break;
            }
            var pushes = new List<Reply>();
            var res = new ResReceiveChapterReward();
            foreach (var task in chapter.TaskInfos.Where(t => !t.IsReward))
            {
                task.IsReward = true;
                res.Rewards.AddRange(ShopsGiveDrop(state, TaskConfig(task.TaskConfigId).DropShowId, 1, pushes));
            }
            res.Rewards.AddRange(ShopsGiveDrop(state, config.RewardShow, 1, pushes));
            ChapterOpen(state, chapter.ChapterId + 1);
            yield return Reply.Response(CmdType.ResReceiveChapterReward, res);
            foreach (var push in pushes)
            {
                yield return push;
            }
            yield return ChapterPush(state);
        }

        /// <summary>
        /// ReqReceiveTaskActivityReward: a daily (dailyactivity row) or weekly (weeklyactivity row)
        /// box whose ActivityNeed the player's activity has reached, taken once, gives its
        /// DropShowId's rewards. Answers with the rewards and the activity info.
        /// </summary>
        private static IEnumerable<Reply> ReceiveTaskActivityReward(byte[] request, StandInServer.Session session)
        {
            var req = ReqReceiveTaskActivityReward.Parser.ParseFrom(request);
            var state = session.State;
            var activity = state.Shops.TaskActivity;
            var daily = req.ReceiveType == TaskActivityType.Daily;
            int need, dropShowId;
            if (daily)
            {
                var row = CityTable("dailyactivity", DailyActivity_ARRAY.Parser).Items.FirstOrDefault(r => r.Id == req.ActivityConfigId);
                need = row?.ActivityNeed ?? -1;
                dropShowId = row?.DropShowId ?? 0;
            }
            else
            {
                var row = CityTable("weeklyactivity", WeeklyActivity_ARRAY.Parser).Items.FirstOrDefault(r => r.Id == req.ActivityConfigId);
                need = row?.ActivityNeed ?? -1;
                dropShowId = row?.DropShowId ?? 0;
            }
            var received = daily ? activity.ReceivedDailyActivityRecordIds : activity.ReceivedWeeklyActivityRecordIds;
            if (need < 0)
            {
                yield return Reply.Error(CmdType.ResReceiveTaskActivityReward, ResultCode.WarningIllegalParam);
                yield break;
            }
            if (received.Contains(req.ActivityConfigId))
            {
                yield return Reply.Error(CmdType.ResReceiveTaskActivityReward, ResultCode.TaskActivityRewardReceived);
                yield break;
            }
            if ((daily ? activity.DailyActivity : activity.WeeklyActivity) < need)
            {
                yield return Reply.Error(CmdType.ResReceiveTaskActivityReward, ResultCode.TaskActivityNotEnough);
                yield break;
            }
            received.Add(req.ActivityConfigId);
            var pushes = new List<Reply>();
            var res = new ResReceiveTaskActivityReward { PlayerTaskActivityInfo = activity.Clone() };
            res.Rewards.AddRange(ShopsGiveDrop(state, dropShowId, 1, pushes));
            yield return Reply.Response(CmdType.ResReceiveTaskActivityReward, res);
            foreach (var push in pushes)
            {
                yield return push;
            }
        }

        /// <summary>
        /// ReqAchievementReward: an achievement that is reached and not yet taken (Reward 1) is
        /// taken (Reward 2) and gives the rewards of the dropshow row its config's Reward names.
        /// Answers ResAchievementReward with the rewards; pushes the achievements and what was given.
        /// </summary>
        private static IEnumerable<Reply> AchievementReward(byte[] request, StandInServer.Session session)
        {
            var req = ReqAchievementReward.Parser.ParseFrom(request);
            var state = session.State;
            var info = state.Shops.Achievements.FirstOrDefault(a => a.Id == req.Id);
            var config = info == null ? null : CityTable("achievementdetail", AchievementDetail_ARRAY.Parser).Items.FirstOrDefault(r => r.Id == info.ConfigId);
            if (config == null)
            {
                yield return Reply.Error(CmdType.ResAchievementReward, ResultCode.WarningIllegalParam);
                yield break;
            }
            if (info.Reward != 1)
            {
                yield return Reply.Error(CmdType.ResAchievementReward, info.Reward == 2 ? ResultCode.AchievementRewardHasRec : ResultCode.PreConditionLimit);
                yield break;
            }
            info.Reward = 2;
            info.Time = state.Now();
            var pushes = new List<Reply>();
            var res = new ResAchievementReward();
            res.RewardInfo.AddRange(ShopsGiveDrop(state, int.TryParse(config.Reward, out var dropId) ? dropId : 0, 1, pushes));
            var push = new PushAchievements { AchievementPoint = AchievementPoints(state) };
            push.AchievementInfo.Add(info.Clone());
            push.AchievementMedalInfo.AddRange(AchievementMedalsEarned(state));
            yield return Reply.Response(CmdType.ResAchievementReward, res);
            foreach (var p in pushes)
            {
                yield return p;
            }
            yield return Reply.Push(CmdType.PushAchievements, push);
        }

        /// <summary>
        /// The medals (achivementorder rows) that the achievements now give: each not yet held
        /// whose three achievements (SortAchievement) are reached, as the medal window shows them.
        /// They are held from now on (Time) and returned as new.
        /// </summary>
        private static List<AchievementMedalInfo> AchievementMedalsEarned(PlayerState state)
        {
            var earned = new List<AchievementMedalInfo>();
            foreach (var row in CityTable("achivementorder", AchivementOrder_ARRAY.Parser).Items.Where(r => state.Shops.Medals.All(m => m.Config != r.Id)))
            {
                if (row.SortAchievement.Split(';').All(id => state.Shops.Achievements.Any(a => a.ConfigId.ToString() == id && a.Reward >= 1)))
                {
                    var medal = new AchievementMedalInfo { Id = state.NextId(), Config = row.Id, Time = state.Now() };
                    state.Shops.Medals.Add(medal);
                    earned.Add(new AchievementMedalInfo(medal) { IsNew = true });
                }
            }
            return earned;
        }

        /// <summary>
        /// ReqAchievementMedalShow: a medal held is shown in slot Position (1-3), kept for the
        /// login (AchievementMedalShowInfo); the client has shown it already.
        /// </summary>
        private static IEnumerable<Reply> AchievementMedalShow(byte[] request, StandInServer.Session session)
        {
            var req = ReqAchievementMedalShow.Parser.ParseFrom(request);
            var state = session.State;
            if (req.Position < 1 || req.Position > 3)
            {
                yield return Reply.Error(CmdType.ResAchievementMedalShow, ResultCode.WarningIllegalParam);
                yield break;
            }
            if (state.Shops.Medals.All(m => m.Config != req.ConfigId))
            {
                yield return Reply.Error(CmdType.ResAchievementMedalShow, ResultCode.AchievementMedalNo);
                yield break;
            }
            state.Shops.MedalShow[req.Position] = req.ConfigId;
            yield return Reply.Response(CmdType.ResAchievementMedalShow, null);
        }

        /// <summary>The player's achievement points: the AchievementPoint of each achievement taken.</summary>
        private static int AchievementPoints(PlayerState state)
        {
            return state.Shops.Achievements.Where(a => a.Reward == 2)
                .Sum(a => CityTable("achievementdetail", AchievementDetail_ARRAY.Parser).Items.FirstOrDefault(r => r.Id == a.ConfigId)?.AchievementPoint ?? 0);
        }

        /// <summary>
        /// ReqAchievementEveryDayReward: once a day, the rewards of the dropshow row that the
        /// achivementlevel row of the player's achievement level (the client's level of the
        /// points) names. Answers with the rewards; pushes what was given.
        /// </summary>
        private static IEnumerable<Reply> AchievementEveryDayReward(byte[] request, StandInServer.Session session)
        {
            var state = session.State;
            if (state.Shops.AchievementDailyDay == DateTime.UtcNow.Date)
            {
                yield return Reply.Error(CmdType.ResAchievementEveryDayReward, ResultCode.AchievementRewardHasRec);
                yield break;
            }
            var levels = WorldGds().GetGds<Assets.CustomAssets.Scripts.Model.Gds.GdsAchivementLevel>();
            var row = levels.GetItemById(levels.getLevelByExp(AchievementPoints(state)));
            state.Shops.AchievementDailyDay = DateTime.UtcNow.Date;
            var pushes = new List<Reply>();
            var res = new ResAchievementEveryDayReward();
            res.RewardInfo.AddRange(ShopsGiveDrop(state, row?.Reward ?? 0, 1, pushes));
            yield return Reply.Response(CmdType.ResAchievementEveryDayReward, res);
            foreach (var push in pushes)
            {
                yield return push;
            }
        }

        #endregion

        #region Item shop

        /// <summary>An offer's price per piece: the sale price for sale offers (StoreType 1), else the original price.</summary>
        private static int StorePrice(StoreItemInfo offer)
        {
            return offer.StoreType == 1 ? offer.CurrentPrice : offer.OriginalPrice;
        }

        /// <summary>Brings an offer's buy count up to now: a limited offer whose reset time has passed starts a new cycle.</summary>
        private static void StoreAdvance(PlayerState state, StoreItemInfo offer)
        {
            var now = state.Now();
            if (offer.LimitBuytimes > 0 && offer.CycleTime > 0 && offer.ResetTime > 0 && offer.ResetTime <= now)
            {
                offer.CurBuytimes = 0;
                offer.ResetTime = Math.Min(now + offer.CycleTime * 60000L, offer.EndTime > 0 ? offer.EndTime : long.MaxValue);
            }
        }

        /// <summary>ReqStore: the offers on the shelf now (a sale offer between its start and end).</summary>
        private static IEnumerable<Reply> Store(byte[] request, StandInServer.Session session)
        {
            var state = session.State;
            var res = new ResStore();
            foreach (var offer in state.Shops.Store)
            {
                StoreAdvance(state, offer);
                if (offer.EndTime == 0 || offer.EndTime > state.Now())
                {
                    res.StoreItemInfos.Add(offer.Clone());
                }
            }
            yield return Reply.Response(CmdType.ResStore, res);
        }

        /// <summary>ReqStoreOneItem: one offer as it stands now.</summary>
        private static IEnumerable<Reply> StoreOneItem(byte[] request, StandInServer.Session session)
        {
            var req = ReqStoreOneItem.Parser.ParseFrom(request);
            var state = session.State;
            var offer = state.Shops.Store.FirstOrDefault(o => o.Id == req.Id);
            if (offer == null)
            {
                yield return Reply.Error(CmdType.ResStoreOneItem, ResultCode.WarningIllegalParam);
                yield break;
            }
            StoreAdvance(state, offer);
            yield return Reply.Response(CmdType.ResStoreOneItem, new ResStoreOneItem { ItemInfo = offer.Clone() });
        }

        /// <summary>
        /// ReqBuyItem: NUM pieces of an offer, paid with its cost resource (diamonds: Gold, then
        /// Diamond), within its buy limit. ResBuyItem carries ResultCode 0 and the offer with its new
        /// buy count, or ResultCode 1 (not bought) and the offer unchanged; the resources and the
        /// items are pushed.
        /// </summary>
        private static IEnumerable<Reply> BuyItem(byte[] request, StandInServer.Session session)
        {
            var req = ReqBuyItem.Parser.ParseFrom(request);
            var state = session.State;
            var offer = state.Shops.Store.FirstOrDefault(o => o.Id == req.Id);
            if (offer == null)
            {
                yield return Reply.Error(CmdType.ResBuyItem, ResultCode.WarningIllegalParam);
                yield break;
            }
            StoreAdvance(state, offer);
            var cost = (long)StorePrice(offer) * req.Num;
            var diamonds = offer.CostResType == ResourceType.Gold || offer.CostResType == ResourceType.Diamond;
            var held = diamonds ? CityResource(state, ResourceType.Gold) + CityResource(state, ResourceType.Diamond) : CityResource(state, offer.CostResType);
            var onShelf = offer.EndTime == 0 || offer.EndTime > state.Now();
            var withinLimit = offer.LimitBuytimes == 0 || offer.CurBuytimes + req.Num <= offer.LimitBuytimes;
            if (req.Num <= 0 || held < cost || !onShelf || !withinLimit)
            {
                yield return Reply.Response(CmdType.ResBuyItem, new ResBuyItem { ResultCode = 1, ItemInfo = offer.Clone() });
                yield break;
            }
            if (diamonds)
            {
                var fromGold = Math.Min(cost, CityResource(state, ResourceType.Gold));
                state.Resources[ResourceType.Gold] = CityResource(state, ResourceType.Gold) - fromGold;
                if (cost > fromGold)
                {
                    state.Resources[ResourceType.Diamond] = CityResource(state, ResourceType.Diamond) - (cost - fromGold);
                }
            }
            else
            {
                state.Resources[offer.CostResType] = held - cost;
            }
            offer.CurBuytimes += req.Num;
            var item = ItemGive(state, offer.ItemId, req.Num);
            yield return CityResourcePush(state);
            yield return ItemsPush(new[] { item });
            yield return Reply.Response(CmdType.ResBuyItem, new ResBuyItem { ResultCode = 0, ItemInfo = offer.Clone() });
        }

        /// <summary>
        /// ReqItemBuyAndUse: the item's store offer bought as ReqBuyItem buys it (its price in diamonds;
        /// not bought: that ResultCode), then used as its own request uses it: a speed-up on the entity
        /// named (Param1: 2 building, 3 troops, 4 wounded, 5 research, 6 march, 9 traps), hero experience
        /// on the hero, any other item as NotifyUseItem. Answers ResItemBuyAndUse with the item; the
        /// changes are pushed.
        /// </summary>
        private static IEnumerable<Reply> ItemBuyAndUse(byte[] request, StandInServer.Session session)
        {
            var req = ReqItemBuyAndUse.Parser.ParseFrom(request);
            var state = session.State;
            var offer = state.Shops.Store.FirstOrDefault(o => o.ItemId == req.ItemConfigId);
            var config = ItemConfig(req.ItemConfigId);
            var bought = offer == null || config == null ? new List<Reply>() : BuyItem(new ReqBuyItem { Id = offer.Id, Num = req.ItemNum }.ToByteArray(), session).ToList();
            var code = bought.Select(r => r.Message).OfType<ResBuyItem>().FirstOrDefault()?.ResultCode ?? 1;
            if (code != 0)
            {
                yield return Reply.Response(CmdType.ResItemBuyAndUse, new ResItemBuyAndUse { ResultCode = code });
                yield break;
            }
            var item = state.Items.First(i => i.ItemId == req.ItemConfigId);
            var (id, num) = (req.EntityId, req.ItemNum);
            var use = config.Behavior == nameof(ItemBehavior.ExpItem) ? HeroLevelUp(new ReqHeroLevelUp { HeroKeyId = id, ItemUUid = item.Id, Num = num }.ToByteArray(), session)
                : config.Behavior != nameof(ItemBehavior.SpeedItem) ? UseItem(new NotifyUseItem { Id = item.Id, Count = num }.ToByteArray(), session)
                : req.Param1 == 2 ? BuildingSpeedup(new NotifyBuildingSpeedup { BuildingId = id, CostType = NotifyBuildingSpeedup.Types.SpeedupCostType.TypeItem, ItemId = item.Id, Num = num }.ToByteArray(), session)
                : req.Param1 == 5 ? SpeedTechnologyQueue(new ReqSpeedTechnologyQueue { QueueId = id, ItemId = item.ItemId, Num = num }.ToByteArray(), session)
                : req.Param1 == 9 ? TrapQueueSpeedUp(new NotifyTrapQueueSpeedUp { QueueId = id, ItemId = item.Id, Num = num }.ToByteArray(), session)
                : MarchSpeedQueue(new NotifySpeedQueue { QueueId = id, QueueType = (int)(req.Param1 == 3 ? QueueType.ArmsBuild : req.Param1 == 4 ? QueueType.CureSolider : QueueType.March), ItemId = item.Id, Num = num }.ToByteArray(), session);
            // The use's own answer (a speed-up's, the hero's level-up) is not the client's to wait for here: the hero goes as a push.
            var pushes = bought.Where(r => r.IsPush).Concat(use.ToList().Select(r => r.Message is ResHeroLevelUp hero ? Reply.Push(CmdType.PushHerosMsg, new PushHerosMsg { Heros = { hero.Hero } }) : r)).Where(r => r.IsPush).ToList();
            yield return Reply.Response(CmdType.ResItemBuyAndUse, new ResItemBuyAndUse { ItemInfo = item.Clone() });
            foreach (var reply in pushes)
            {
                yield return reply;
            }
        }

        #endregion

        #region Commission tasks

        /// <summary>The commission's conditions (commissioncondition rows) and qualities (commissiontimes rows) drawn from, by turn.</summary>
        private static readonly int[] CommissionConditions = { 13401, 13402, 13403 };
        private static readonly int[] CommissionQualities = { 1, 2, 3 };

        /// <summary>A new commission on offer: condition and quality by turn N; its heroes' arms types; the Command Center level that sets its rewards.</summary>
        private static CommissionTaskInfo CommissionNew(PlayerState state, int n)
        {
            var info = new CommissionTaskInfo
            {
                EntityId = state.NextId(),
                ConfId = CommissionConditions[n % CommissionConditions.Length],
                Quality = CommissionQualities[n % CommissionQualities.Length],
                HeroQualityCfId = CommissionQualities[n % CommissionQualities.Length],
                HeroStarCfId = CommissionQualities[n % CommissionQualities.Length],
                CenterLv = Math.Max(1, state.Buildings.Where(b => b.TypeId == (int)BuildingType.CommandCenter).Select(b => b.Level).DefaultIfEmpty(1).Max()),
                State = 0,
            };
            for (var i = 0; i < 3; i++)
            {
                info.HeroArmyType.Add((ArmyType)(1 + (n + i) % 3));
            }
            return info;
        }

        private static Reply CommissionsPush(PlayerState state)
        {
            var push = new PushCommissionTaskInfo();
            push.CommissionInfos.AddRange(state.Shops.Commissions.Select(c => c.Clone()));
            return Reply.Push(CmdType.PushCommissionTaskInfo, push);
        }

        /// <summary>Brings the commissions up to now: one under way whose time is over is done (State 2).</summary>
        private static void CommissionAdvance(PlayerState state)
        {
            foreach (var c in state.Shops.Commissions.Where(c => c.State == 1 && c.FinishTime <= state.Now()))
            {
                c.State = 2;
            }
        }

        /// <summary>Settings row 1, the game's settings (a blank row where the table has none).</summary>
        private static Setting SettingRow()
        {
            return CityTable("setting", Setting_ARRAY.Parser).Items.FirstOrDefault(r => r.Id == 1) ?? new Setting();
        }

        /// <summary>
        /// ReqStartCommissionTask: an offered commission starts with the player's heroes (owned, not
        /// on another commission), for its quality's time (commissiontimes Times, seconds), while
        /// the day's count (setting CommissionCountPerDay) is not used up. Its result (a success) is
        /// decided here, as the client reads it when the time runs out.
        /// </summary>
        private static IEnumerable<Reply> StartCommissionTask(byte[] request, StandInServer.Session session)
        {
            var req = ReqStartCommissionTask.Parser.ParseFrom(request);
            var state = session.State;
            var task = state.Shops.Commissions.FirstOrDefault(c => c.EntityId == req.EntityId);
            var busy = state.Shops.Commissions.Where(c => c.State == 1).SelectMany(c => c.HeroEntityId).ToList();
            var times = task == null ? null : CityTable("commissiontimes", CommissionTimes_ARRAY.Parser).Items.FirstOrDefault(r => r.Id == task.Quality);
            if (task == null || task.State != 0 || times == null || req.HeroEntityId.Count == 0
                || req.HeroEntityId.Any(h => HeroByKey(state, h) == null || busy.Contains(h)))
            {
                yield return Reply.Error(CmdType.ResStartCommissionTask, ResultCode.WarningIllegalParam);
                yield break;
            }
            var perDay = SettingRow().CommissionCountPerDay;
            if (perDay > 0 && state.Shops.CommissionRelated.CommissionCount >= perDay)
            {
                yield return Reply.Error(CmdType.ResStartCommissionTask, ResultCode.PreConditionLimit);
                yield break;
            }
            task.State = 1;
            task.HeroEntityId.Clear();
            task.HeroEntityId.AddRange(req.HeroEntityId);
            task.FinishTime = state.Now() + times.Times * 1000L;
            task.Success = 1;
            state.Shops.CommissionRelated.CommissionCount++;
            yield return Reply.Response(CmdType.ResStartCommissionTask, new ResStartCommissionTask { CommissionInfo = task.Clone() });
            yield return Reply.Push(CmdType.PushCommissionTaskRelatedInfo, state.Shops.CommissionRelated.Clone());
        }

        /// <summary>
        /// ReqRefreshCommissionTask: an offered commission is replaced by the next one. RefreshType
        /// 0 is free while the free refreshes (setting CommissionFreeRefreshTimes) last, 1 takes
        /// one CommissionNeedItem, 2 costs CommissionRefreshCost diamonds.
        /// </summary>
        private static IEnumerable<Reply> RefreshCommissionTask(byte[] request, StandInServer.Session session)
        {
            var req = ReqRefreshCommissionTask.Parser.ParseFrom(request);
            var state = session.State;
            var related = state.Shops.CommissionRelated;
            var index = state.Shops.Commissions.FindIndex(c => c.EntityId == req.EntityId);
            if (index < 0 || state.Shops.Commissions[index].State != 0)
            {
                yield return Reply.Error(CmdType.ResRefreshCommissionTask, ResultCode.WarningIllegalParam);
                yield break;
            }
            var setting = SettingRow();
            var pushes = new List<Reply>();
            if (req.RefreshType == 0 && related.RefreshCount >= setting.CommissionFreeRefreshTimes)
            {
                yield return Reply.Error(CmdType.ResRefreshCommissionTask, ResultCode.ShopRefreshNumNotEnough);
                yield break;
            }
            if (req.RefreshType == 1)
            {
                var item = state.Items.FirstOrDefault(i => i.ItemId == setting.CommissionNeedItem && i.Count > 0);
                if (item == null || !CityTakeItem(state, item.Id, 1, out var used))
                {
                    yield return Reply.Error(CmdType.ResRefreshCommissionTask, ResultCode.ItemNotEnough);
                    yield break;
                }
                pushes.Add(ItemsPush(new[] { used }));
            }
            if (req.RefreshType == 2)
            {
                var cost = new[] { new KeyValuePair<int, long>((int)ResourceType.Gold, setting.CommissionRefreshCost) };
                if (!CityHasResources(state, cost))
                {
                    yield return Reply.Error(CmdType.ResRefreshCommissionTask, ResultCode.RechargeCurrencyNotEnough);
                    yield break;
                }
                CityPay(state, cost);
                pushes.Add(CityResourcePush(state));
            }
            related.RefreshCount++;
            var fresh = CommissionNew(state, Array.IndexOf(CommissionConditions, state.Shops.Commissions[index].ConfId) + 1);
            state.Shops.Commissions[index] = fresh;
            yield return Reply.Response(CmdType.ResRefreshCommissionTask, new ResRefreshCommissionTask { CommissionInfo = fresh.Clone() });
            foreach (var push in pushes)
            {
                yield return push;
            }
            yield return Reply.Push(CmdType.PushCommissionTaskRelatedInfo, related.Clone());
        }

        /// <summary>
        /// ReqSpeedCommissionTask: a commission under way is sped up with NUM general speed-up items
        /// (ItemEntityId), or finished at once for the diamonds the client shows (IsUseCurrency).
        /// </summary>
        private static IEnumerable<Reply> SpeedCommissionTask(byte[] request, StandInServer.Session session)
        {
            var req = ReqSpeedCommissionTask.Parser.ParseFrom(request);
            var state = session.State;
            CommissionAdvance(state);
            var task = state.Shops.Commissions.FirstOrDefault(c => c.EntityId == req.EntityId);
            if (task == null || task.State != 1)
            {
                yield return Reply.Error(CmdType.ResSpeedCommissionTask, ResultCode.WarningIllegalParam);
                yield break;
            }
            var left = task.FinishTime - state.Now();
            var replies = new List<Reply>();
            long cut;
            if (req.IsUseCurrency == 1)
            {
                if (!CityPayDiamonds(state, left, ExchangeType.ExchangeCommission))
                {
                    yield return Reply.Error(CmdType.ResSpeedCommissionTask, ResultCode.RechargeCurrencyNotEnough);
                    yield break;
                }
                replies.Add(CityResourcePush(state));
                cut = left;
            }
            else
            {
                cut = CitySpeedItem(state, req.ItemEntityId, req.Num, left, SpeedItemType.All, replies);
                if (cut <= 0)
                {
                    yield return Reply.Error(CmdType.ResSpeedCommissionTask, ResultCode.ItemNotEnough);
                    yield break;
                }
            }
            task.FinishTime -= Math.Min(cut, left);
            CommissionAdvance(state);
            yield return Reply.Response(CmdType.ResSpeedCommissionTask, new ResSpeedCommissionTask { CommissionInfo = task.Clone() });
            foreach (var push in replies)
            {
                yield return push;
            }
        }

        /// <summary>
        /// ReqReceiveCommissionTaskReward: a finished commission gives the rewards of its Command
        /// Center level's row (commissionrewards: the DropId of its quality) and leaves the list.
        /// </summary>
        private static IEnumerable<Reply> ReceiveCommissionTaskReward(byte[] request, StandInServer.Session session)
        {
            var req = ReqReceiveCommissionTaskReward.Parser.ParseFrom(request);
            var state = session.State;
            CommissionAdvance(state);
            var task = state.Shops.Commissions.FirstOrDefault(c => c.EntityId == req.EntityId);
            if (task == null || task.State != 2)
            {
                yield return Reply.Error(CmdType.ResReceiveCommissionTaskReward, ResultCode.PreConditionLimit);
                yield break;
            }
            var row = CityTable("commissionrewards", CommissionRewards_ARRAY.Parser).Items.FirstOrDefault(r => r.CommandCenterLevel == task.CenterLv);
            var dropId = 0;
            for (var i = 0; row != null && i < row.CommissionQuality.Count && i < row.DropId.Count; i++)
            {
                if (row.CommissionQuality[i] == task.Quality)
                {
                    dropId = row.DropId[i];
                    break;
                }
            }
            state.Shops.Commissions.Remove(task);
            var pushes = new List<Reply>();
            var res = new ResReceiveCommissionTaskReward();
            res.Rewards.AddRange(ShopsGiveDrop(state, dropId, 1, pushes));
            yield return Reply.Response(CmdType.ResReceiveCommissionTaskReward, res);
            foreach (var push in pushes)
            {
                yield return push;
            }
        }

        #endregion

        #region Activities and VIP gifts

        /// <summary>
        /// ReqAwardLoginActivity (a ReqAwardBootCampActivity): a running login reward activity with
        /// a reward left gives its RewardId's rewards once. ResAwardLoginActivity names the
        /// activity and the rewards.
        /// </summary>
        private static IEnumerable<Reply> AwardLoginActivity(byte[] request, StandInServer.Session session)
        {
            var req = ReqAwardBootCampActivity.Parser.ParseFrom(request);
            var state = session.State;
            var activity = state.Shops.Activities.FirstOrDefault(a => a.ActivityConfigId == req.ActivityConfigId && a.Type == ActivityType.LoginRewardActivity);
            if (activity == null || activity.Status != ActivityStatus.Processing)
            {
                yield return Reply.Error(CmdType.ResAwardLoginActivity, ResultCode.WarningIllegalParam);
                yield break;
            }
            if (activity.RewardNum <= 0)
            {
                yield return Reply.Error(CmdType.ResAwardLoginActivity, ResultCode.RewardHasBeenReceived);
                yield break;
            }
            activity.RewardNum--;
            var pushes = new List<Reply>();
            var res = new ResAwardLoginActivity { ActivityConfigId = activity.ActivityConfigId };
            res.Rewards.AddRange(ShopsGiveDrop(state, activity.RewardId, 1, pushes));
            yield return Reply.Response(CmdType.ResAwardLoginActivity, res);
            foreach (var push in pushes)
            {
                yield return push;
            }
        }

        /// <summary>
        /// ReqDiamondBuyGift: a gift pack sold for diamonds (DiamondPrice; an offer with no diamond
        /// price is sold for real money only and is refused here). A VIP level's gift (vipprimary
        /// Gift) is sold once, while its level is in the player's list. Answers with the rewards of
        /// its DropId.
        /// </summary>
        private static IEnumerable<Reply> DiamondBuyGift(byte[] request, StandInServer.Session session)
        {
            var req = ReqDiamondBuyGift.Parser.ParseFrom(request);
            var state = session.State;
            var iap = state.Shops.Iaps.FirstOrDefault(i => i.Id == req.IapId);
            if (iap == null || iap.Item.IsAvailable != 1 || iap.Item.DiamondPrice <= 0)
            {
                yield return Reply.Error(CmdType.ResDiamondBuyGift, ResultCode.WarningIllegalParam);
                yield break;
            }
            var vip = CityTable("vipprimary", VipPrimary_ARRAY.Parser).Items.FirstOrDefault(r => r.Gift == iap.Id);
            if (vip != null && (!state.Shops.VipGiftLevels.Contains(vip.VipLevel) || vip.VipLevel > state.VipLevel))
            {
                yield return Reply.Error(CmdType.ResDiamondBuyGift, ResultCode.LimitPurchase);
                yield break;
            }
            long price = iap.Item.DiamondPrice;
            if (CityResource(state, ResourceType.Gold) + CityResource(state, ResourceType.Diamond) < price)
            {
                yield return Reply.Error(CmdType.ResDiamondBuyGift, ResultCode.RechargeCurrencyNotEnough);
                yield break;
            }
            var fromGold = Math.Min(price, CityResource(state, ResourceType.Gold));
            state.Resources[ResourceType.Gold] = CityResource(state, ResourceType.Gold) - fromGold;
            state.Resources[ResourceType.Diamond] = CityResource(state, ResourceType.Diamond) - (price - fromGold);
            var pushes = new List<Reply> { CityResourcePush(state) };
            var res = new ResDiamondBuyGift();
            res.Rewards.AddRange(ShopsGiveDrop(state, iap.Item.DropId, 1, pushes));
            if (vip != null)
            {
                state.Shops.VipGiftLevels.Remove(vip.VipLevel);
                pushes.Add(VipGiftsPush(state));
            }
            yield return Reply.Response(CmdType.ResDiamondBuyGift, res);
            foreach (var push in pushes)
            {
                yield return push;
            }
        }

        #endregion

        #region Compensation

        /// <summary>
        /// ReqPlayerCompensation: the resources held as compensation are given; the answer names
        /// what is left (all 0), which hides the home window's button.
        /// </summary>
        private static IEnumerable<Reply> ReceiveCompensation(byte[] request, StandInServer.Session session)
        {
            var state = session.State;
            var held = state.Shops.Compensation;
            foreach (var (type, amount) in new[] { (ResourceType.Can, held.Can), (ResourceType.Steel, held.Steel), (ResourceType.Oil, held.Oil), (ResourceType.Tombarthite, held.Tombarthite) })
            {
                state.Resources[type] = CityResource(state, type) + amount;
            }
            state.Shops.Compensation = new PlayerCompensation();
            yield return Reply.Response(CmdType.ResPlayerCompensation, new ResPlayerCompensation { PlayerCompensation = state.Shops.Compensation.Clone() });
            yield return CityResourcePush(state);
        }

        #endregion

        #region Black market

        /// <summary>The goods the market draws from: item, count, cost resource, cost, discount (percent off), group (blackmarkettype GoodsType).</summary>
        private static readonly (int item, int count, ResourceType cost, int price, int discount, int group)[] BlackMarketGoods =
        {
            (11001, 5, ResourceType.Can, 2000, 0, 1),
            (11002, 3, ResourceType.Gold, 60, 20, 2),
            (11004, 10, ResourceType.Steel, 3000, 10, 1),
            (11003, 1, ResourceType.Gold, 150, 50, 2),
            (11005, 1, ResourceType.Oil, 5000, 0, 1),
        };

        /// <summary>Puts four goods on the market, starting further along the list with each refresh.</summary>
        private static void BlackMarketFill(PlayerState state)
        {
            var market = state.Shops.BlackMarket;
            market.ItemInfos.Clear();
            for (var i = 0; i < 4; i++)
            {
                var g = BlackMarketGoods[(market.RefreshNum + i) % BlackMarketGoods.Length];
                market.ItemInfos.Add(new BlackMarketItemInfo
                {
                    Id = state.NextId(), ExchangNum = 1, Discount = g.discount, GoodsType = 1, GroupType = g.group,
                    Item = new ProtoItem { Id = state.NextId(), ItemId = g.item, Count = g.count },
                    Resource = new ResourceMsg { Type = g.cost, Count = g.price },
                });
            }
            market.RefreshCost = market.RefreshNum >= 3 ? new ResourceMsg { Type = ResourceType.Gold, Count = 20 } : null;
        }

        /// <summary>
        /// ReqRefreshBlackMarket (answered by PushBlackMarket): new goods, the first three free,
        /// then paid with RefreshCost; nothing changes when the player can't pay.
        /// </summary>
        private static IEnumerable<Reply> RefreshBlackMarket(byte[] request, StandInServer.Session session)
        {
            var state = session.State;
            var market = state.Shops.BlackMarket;
            var pushes = new List<Reply>();
            if (market.RefreshCost != null)
            {
                var cost = new[] { new KeyValuePair<int, long>((int)market.RefreshCost.Type, market.RefreshCost.Count) };
                if (!CityHasResources(state, cost))
                {
                    yield return Reply.Error(CmdType.ReqRefreshBlackMarket, ResultCode.ResourceNotEnough);
                    yield break;
                }
                CityPay(state, cost);
                pushes.Add(CityResourcePush(state));
            }
            market.RefreshNum = Math.Min(market.RefreshNum + 1, market.RefreshTotalNum);
            BlackMarketFill(state);
            foreach (var push in pushes)
            {
                yield return push;
            }
            yield return Reply.Push(CmdType.PushBlackMarket, new PushBlackMarket { BlackMarketInfo = market.Clone() });
        }

        /// <summary>
        /// ReqExchangeBlackMarket: one of the goods, while any is left, for its cost less the
        /// discount. ResExchangeBlackMarket names the goods bought (Id 0: nothing bought); the
        /// resources and items are pushed.
        /// </summary>
        private static IEnumerable<Reply> ExchangeBlackMarket(byte[] request, StandInServer.Session session)
        {
            var req = ReqExchangeBlackMarket.Parser.ParseFrom(request);
            var state = session.State;
            var goods = state.Shops.BlackMarket.ItemInfos.FirstOrDefault(g => g.Id == req.Id);
            var price = goods == null ? 0 : (long)(goods.Resource.Count * (1 - goods.Discount * 0.01f));
            var cost = goods == null ? null : new[] { new KeyValuePair<int, long>((int)goods.Resource.Type, price) };
            if (goods == null || goods.ExchangNum <= 0 || state.Shops.BlackMarket.LeaveTime < state.Now() || !CityHasResources(state, cost))
            {
                yield return Reply.Response(CmdType.ResExchangeBlackMarket, new ResExchangeBlackMarket { Id = 0 });
                yield break;
            }
            CityPay(state, cost);
            goods.ExchangNum--;
            var item = ItemGive(state, goods.Item.ItemId, goods.Item.Count);
            yield return CityResourcePush(state);
            yield return ItemsPush(new[] { item });
            yield return Reply.Response(CmdType.ResExchangeBlackMarket, new ResExchangeBlackMarket { Id = goods.Id });
        }

        #endregion
    }

    /// <summary>What the player state keeps for the shops, tasks and activities: tasks, task activity, the item shop's offers and the store's diamond offers.</summary>
    public sealed class ShopsState
    {
        public readonly List<TaskInfo> Tasks = new List<TaskInfo>();
        public readonly PushChapterTaskInfo Chapter = new PushChapterTaskInfo();
        public readonly PlayerTaskActivityInfo TaskActivity = new PlayerTaskActivityInfo();
        public readonly List<StoreItemInfo> Store = new List<StoreItemInfo>();
        public readonly List<IapInfo> Iaps = new List<IapInfo>();
        public readonly List<AchievementInfo> Achievements = new List<AchievementInfo>();
        public readonly PlayerBlackMarketInfo BlackMarket = new PlayerBlackMarketInfo();
        public readonly List<ActivityInfo> Activities = new List<ActivityInfo>();
        /// <summary>What each activity's window asks for (ExchangeRewardActivityInfo …), by activity id.</summary>
        public readonly Dictionary<long, Google.Protobuf.IMessage> ActivityData = new Dictionary<long, Google.Protobuf.IMessage>();
        public readonly List<int> VipGiftLevels = new List<int>();
        public int VipExp;
        public int VipContinuousDay;
        public DateTime VipLastLoginDay;
        public readonly List<int> LoginPopups = new List<int>();
        public bool BlackMarketAnnounced;
        public readonly List<CommissionTaskInfo> Commissions = new List<CommissionTaskInfo>();
        public readonly PushCommissionTaskRelatedInfo CommissionRelated = new PushCommissionTaskRelatedInfo();
        /// <summary>The medals held, and the medal shown in each slot (1-3) of the commander window.</summary>
        public readonly List<AchievementMedalInfo> Medals = new List<AchievementMedalInfo>();
        public readonly Dictionary<int, int> MedalShow = new Dictionary<int, int>();
        /// <summary>The day the achievements' daily reward was last taken.</summary>
        public DateTime AchievementDailyDay;
        /// <summary>The resources held as compensation (all 0 once received).</summary>
        public PlayerCompensation Compensation = new PlayerCompensation();
    }
}
