// Part of the stand-in for the game server: campaign (PVE) challenges, chapter star rewards and PVP battles, fought by the project's own battle logic.
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Com.Albetro.Cod.Protocol;
using PVE.MODEL;
using UFramework;
using CmdType = Com.Albetro.Cod.Protocol.CmdWrapper.Types.CmdType;
using ResultCode = Com.Albetro.Cod.Protocol.CmdWrapper.Types.ResultCode;

namespace GameServer
{
    /// <summary>The player's campaign progress: checkpoints fought (attack count, best star) and chapter boxes taken.</summary>
    public sealed class BattleState
    {
        public readonly List<CampaignProto> Campaigns = new List<CampaignProto>();
        public readonly List<CampaignRecProto> Receives = new List<CampaignRecProto>();
        public int NextBattleId = 1;
        /// <summary>The world battles fought (ReqPvpBattle by battle id), kept for their replay.</summary>
        public readonly Dictionary<long, ReqPvpBattle> PvpBattles = new Dictionary<long, ReqPvpBattle>();
        /// <summary>The formations the player last fought with, by their index (given back at login).</summary>
        public readonly List<RectInfoList> Formations = new List<RectInfoList>();
        /// <summary>The checkpoints' dialogue steps that the client told (1 the start dialogue seen, 2 the end one), given back at login.</summary>
        public readonly Dictionary<int, int> EndDialogs = new Dictionary<int, int>();
    }

    public static partial class Handlers
    {
        /// <summary>The battles run one at a time: the battle logic keeps its settings in static fields.</summary>
        private static readonly object BattleLock = new object();
        private static readonly Random BattleRandom = new Random();

        public static void BattleDefaults(PlayerState s)
        {
            s.Resources[ResourceType.CampaignPoint] = 60;
        }

        public static void BattleLogin(PlayerState state, ResPlayerInfo info)
        {
            info.Campaigns.AddRange(state.Battle.Campaigns.Select(c => c.Clone()));
            info.CapmaignRecs.AddRange(state.Battle.Receives.Select(r => r.Clone()));
            info.RectInfoList.AddRange(state.Battle.Formations.Select(f => f.Clone()));
            info.EndDialogInfo.Add(state.Battle.EndDialogs);
        }

        /// <summary>NotifyEndDialog (no answer): the checkpoint's dialogue step, kept as the client keeps it.</summary>
        private static IEnumerable<Reply> EndDialog(byte[] request, StandInServer.Session session)
        {
            var notify = NotifyEndDialog.Parser.ParseFrom(request);
            session.State.Battle.EndDialogs[notify.Id] = notify.Step;
            yield break;
        }

        /// <summary>NotifyPveformationChange (no answer): the formation sent replaces the one kept under its index.</summary>
        private static IEnumerable<Reply> PveFormationChange(byte[] request, StandInServer.Session session)
        {
            var list = NotifyPVEFormationChange.Parser.ParseFrom(request).RectInfoList;
            var formations = session.State.Battle.Formations;
            if (list != null)
            {
                formations.RemoveAll(f => f.Index == list.Index);
                formations.Add(list);
            }
            yield break;
        }

        /// <summary>
        /// A checkpoint challenge: the player's heroes on their formation cells against the
        /// checkpoint's enemy set. The answer is the battle (ReqPveBattle) that the client plays;
        /// the server fights the same battle (same seed) with the project's battle logic and pushes
        /// its outcome, the stars' death count and the rewards of a win.
        /// </summary>
        private static IEnumerable<Reply> CampaignChallenge(byte[] request, StandInServer.Session session)
        {
            var req = ReqCampaignChallenge.Parser.ParseFrom(request);
            var state = session.State;
            var point = CityTable("checkpoint", Checkpoint_ARRAY.Parser).Items.FirstOrDefault(c => c.Id == req.CampaignConfigId);
            var set = point == null ? null : CityTable("enemyset", EnemySet_ARRAY.Parser).Items.FirstOrDefault(e => e.Id == point.EnemyData);
            var heroes = req.FormationUnits.Select(u => state.Heroes.FirstOrDefault(h => h.KeyId == u.HeroId)).ToList();
            if (set == null || heroes.Count == 0 || heroes.Any(h => h == null))
            {
                yield return Reply.Error(CmdType.ReqPveBattle, ResultCode.WarningIllegalParam);
                yield break;
            }
            if (point.Unlock != 0 && state.Battle.Campaigns.All(c => c.CampaignId != point.Unlock))
            {
                yield return Reply.Error(CmdType.ReqPveBattle, ResultCode.CampaignNoFront);
                yield break;
            }
            var record = state.Battle.Campaigns.FirstOrDefault(c => c.CampaignId == point.Id);
            if (record != null && point.UperLimit > 0 && record.AttackNum >= point.UperLimit)
            {
                yield return Reply.Error(CmdType.ReqPveBattle, ResultCode.CampaignAttacknumNotEnough);
                yield break;
            }
            if (CityResource(state, ResourceType.CampaignPoint) < point.ChallengePoint)
            {
                yield return Reply.Error(CmdType.ReqPveBattle, ResultCode.ResourceNotEnough);
                yield break;
            }

            var battle = BattleAgainst(state, heroes, req.FormationUnits, set, PveBattleType.Campaign);
            var red = battle.ActiveConfig[0];

            var result = FightPve(battle);
            var win = result.WinerInfo.Any(w => w.Id == red.Id);
            var deaths = (win ? result.WinerInfo : result.LoserInfo).Where(r => r.Id == red.Id).SelectMany(r => r.HeroResult).Count(h => h.Death);

            var pushes = new List<Reply>();
            state.Resources[ResourceType.CampaignPoint] = CityResource(state, ResourceType.CampaignPoint) - point.ChallengePoint;
            var push = new PushCampaignInfo { BattleId = battle.BattleId, BattleResult = win, CampaignConfigId = point.Id, BattleTime = result.BattleTime, HeroDeathNum = deaths };
            if (win)
            {
                if (record == null)
                {
                    record = new CampaignProto { CampaignId = point.Id, ChapterId = point.Chapter };
                    state.Battle.Campaigns.Add(record);
                    push.FirstChallengeRewardInfos.AddRange(ShopsGiveDrop(state, point.FirstCheckPointReward, 1, pushes));
                }
                record.AttackNum++;
                record.Star = Math.Max(record.Star, Math.Max(1, 3 - deaths));
                push.AttackNum = record.AttackNum;
                push.RewardInfos.AddRange(ShopsGiveDrop(state, point.CheckPointReward, 1, pushes));
            }
            pushes.Insert(0, CityResourcePush(state));

            yield return Reply.Response(CmdType.ReqPveBattle, battle);
            yield return Reply.Push(CmdType.PushCampaignInfo, push);
            foreach (var p in pushes)
            {
                yield return p;
            }
        }

        /// <summary>A PVE battle of the player's heroes on their formation cells against an enemy set's heroes.</summary>
        private static ReqPveBattle BattleAgainst(PlayerState state, IList<ProtoHero> heroes, IList<PveFormationUnit> units, EnemySet set, PveBattleType type)
        {
            var battle = new ReqPveBattle { BattleId = state.Battle.NextBattleId++, RandomSeed = BattleRandom.Next(1, 1000), Multiple = 1, BattleType = type };
            var red = new PveEntityInfo { Id = state.PlayerId, Name = state.Name, Level = state.Level, EntityType = BattleEntityType.Player };
            for (var i = 0; i < heroes.Count; i++)
            {
                red.PveHeroInfo.Add(BattleHero(heroes[i], heroes[i].KeyId, units[i].Position));
            }
            var blue = new PveEntityInfo { Id = set.Id, Name = set.Name, Level = set.Level, EntityType = BattleEntityType.Monster };
            for (var i = 0; i < set.HeroId.Count; i++)
            {
                var enemy = new ProtoHero { TypeId = set.HeroId[i], Star = At(set.HeroStar, i, 1), Rank = At(set.HeroRank, i, 1), Level = Math.Max(1, set.Level) };
                var info = BattleHero(enemy, i + 1, BattleLogicPosition(At(set.PositionX, i, 1), At(set.PositionY, i, 0)));
                info.ArmyConfigId = At(set.ArmyTypeId, i, info.ArmyConfigId);
                blue.PveHeroInfo.Add(info);
            }
            battle.ActiveConfig.Add(red);
            battle.PassiveConfig.Add(blue);
            return battle;
        }

        /// <summary>A sweep: a checkpoint won with all its stars, N times at once within its attempts left, for its sweep points; each gives the checkpoint's rewards.</summary>
        private static IEnumerable<Reply> CampaignSweep(byte[] request, StandInServer.Session session)
        {
            var req = ReqCampaignSweep.Parser.ParseFrom(request);
            var state = session.State;
            var point = CityTable("checkpoint", Checkpoint_ARRAY.Parser).Items.FirstOrDefault(c => c.Id == req.CampaignConfigId);
            var record = state.Battle.Campaigns.FirstOrDefault(c => c.CampaignId == req.CampaignConfigId);
            if (point == null)
            {
                yield return Reply.Error(CmdType.ResCampaignSweep, ResultCode.WarningIllegalParam);
                yield break;
            }
            if (record == null || record.Star < point.StarConditionType.Count)
            {
                yield return Reply.Error(CmdType.ResCampaignSweep, ResultCode.PreConditionLimit);
                yield break;
            }
            if (point.UperLimit > 0 && record.AttackNum + req.SweepNum > point.UperLimit)
            {
                yield return Reply.Error(CmdType.ResCampaignSweep, ResultCode.CampaignAttacknumNotEnough);
                yield break;
            }
            if (CityResource(state, ResourceType.CampaignPoint) < point.SweepPoint * req.SweepNum)
            {
                yield return Reply.Error(CmdType.ResCampaignSweep, ResultCode.ResourceNotEnough);
                yield break;
            }
            state.Resources[ResourceType.CampaignPoint] = CityResource(state, ResourceType.CampaignPoint) - point.SweepPoint * req.SweepNum;
            record.AttackNum += req.SweepNum;
            var pushes = new List<Reply> { CityResourcePush(state) };
            var res = new ResCampaignSweep { AttackNum = record.AttackNum };
            res.RewardInfos.AddRange(ShopsGiveDrop(state, point.CheckPointReward, req.SweepNum, pushes));
            yield return Reply.Response(CmdType.ResCampaignSweep, res);
            foreach (var p in pushes)
            {
                yield return p;
            }
        }

        /// <summary>A chapter's star box: the stars named must be one of the chapter's three steps, reached and not yet taken.</summary>
        private static IEnumerable<Reply> CampaignReceive(byte[] request, StandInServer.Session session)
        {
            var req = ReqCampaignReceive.Parser.ParseFrom(request);
            var state = session.State;
            var reward = CityTable("starreward", StarReward_ARRAY.Parser).Items.LastOrDefault(r => r.Chapter == req.ChapterId && r.Difficulty == req.Difficulty);
            var points = CityTable("checkpoint", Checkpoint_ARRAY.Parser).Items.Where(c => c.Chapter == req.ChapterId && c.Difficulty == req.Difficulty).Select(c => c.Id).ToList();
            var stars = state.Battle.Campaigns.Where(c => points.Contains(c.CampaignId)).Sum(c => c.Star);
            var rec = state.Battle.Receives.FirstOrDefault(r => r.ChapterId == req.ChapterId && r.Difficulty == req.Difficulty);
            var drop = reward == null ? 0 : req.Star == reward.Star1 ? reward.Reward1 : req.Star == reward.Star2 ? reward.Reward2 : req.Star == reward.Star3 ? reward.Reward3 : 0;
            if (drop == 0 || stars < req.Star || (rec != null && rec.Receives.Contains(req.Star)))
            {
                yield return Reply.Error(CmdType.ResCampaignReceive, ResultCode.WarningIllegalParam);
                yield break;
            }
            if (rec == null)
            {
                rec = new CampaignRecProto { ChapterId = req.ChapterId, Difficulty = req.Difficulty };
                state.Battle.Receives.Add(rec);
            }
            rec.Receives.Add(req.Star);
            var pushes = new List<Reply>();
            var res = new ResCampaignReceive();
            res.RewardInfos.AddRange(ShopsGiveDrop(state, drop, 1, pushes));
            yield return Reply.Response(CmdType.ResCampaignReceive, res);
            foreach (var p in pushes)
            {
                yield return p;
            }
        }

        /// <summary>A world battle's replay: the battle as it was fought, which the client's PVP scene fights again.</summary>
        private static IEnumerable<Reply> PvpReplay(byte[] request, StandInServer.Session session)
        {
            var req = ReqPvpReplay.Parser.ParseFrom(request);
            if (!session.State.Battle.PvpBattles.TryGetValue(req.BattleId, out var battle))
            {
                yield return Reply.Error(CmdType.ReqPvpBattle, ResultCode.WarningIllegalParam);
                yield break;
            }
            // The sides as the battle's screen names them: the player, and the monster of the report that names this battle.
            battle = battle.Clone();
            var state = session.State;
            battle.AtkEntityInfo ??= new PvpEntityInfo { Id = state.PlayerId, Name = state.Name, EntityType = BattleEntityType.Player };
            if (battle.DefEntityInfo == null)
            {
                var report = state.Mails.Where(m => m.MailType == MailType.BattleMonster).Select(m => MonsterReport.Parser.ParseFrom(m.Content)).FirstOrDefault(r => r.BattleId == req.BattleId);
                var enemy = report == null ? null : CityTable("enemyfield", EnemyField_ARRAY.Parser).Items.FirstOrDefault(r => r.Id == report.ConfigId);
                battle.DefEntityInfo = new PvpEntityInfo { Name = enemy?.Name ?? "", Level = enemy?.Level ?? 0, EntityType = BattleEntityType.Monster };
            }
            yield return Reply.Response(CmdType.ReqPvpBattle, battle);
        }

        /// <summary>A hero in battle: its four attributes as the game computes them from its row, star, level and rank; its army's speed; its PVE skills.</summary>
        private static PveHeroInfo BattleHero(ProtoHero hero, long id, int position)
        {
            var row = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(hero.TypeId);
            var attributes = CODUtil.GetHeroDataByTypeIdAndStarAndLevel(hero);
            var army = CityTable("armsdata", ArmsData_ARRAY.Parser).Items.Where(a => a.Type == row.ArmsType).OrderBy(a => a.Id).FirstOrDefault();
            var info = new PveHeroInfo
            {
                Id = id,
                HeroConfigId = hero.TypeId,
                ArmyConfigId = army?.Id ?? 0,
                Strength = (int)attributes.x,
                Tenacity = (int)attributes.y,
                Alertness = (int)attributes.z,
                Guide = (int)attributes.w,
                RemainHp = (int)attributes.w,
                Speed = army?.MoveSpeed ?? 1,
                Position = position,
            };
            foreach (var skill in new[] { row.PVESkillId1, row.PVESkillId2, row.PVESkillId3, row.PVESkillId4 })
            {
                if (skill != 0)
                {
                    info.InBattleSkills.Add(skill);
                }
            }
            return info;
        }

        private static int BattleLogicPosition(int x, int y)
        {
            return Assets.CustomAssets.Scripts.Model.BattleModel.BattleLogicHelper.VectorToPosition(x, y);
        }

        private static int At(IList<int> list, int i, int otherwise)
        {
            return i < list.Count ? list[i] : otherwise;
        }

        /// <summary>
        /// Fights a PVE battle to its end with the project's battle logic. The logic reports its end
        /// through a static hook that the client's battle scene also listens to, so the client's
        /// listeners are set aside while the server fights.
        /// </summary>
        private static ResPveBattle FightPve(ReqPveBattle battle)
        {
            lock (BattleLock)
            {
                var listeners = PVEEventHelper.OnPVEBattleOverAction;
                PVEEventHelper.OnPVEBattleOverAction = null;
                var logic = new PVEModelLogic();
                try
                {
                    logic.InitBattle(battle, GdsManager.Instance);
                    logic.SimulateWholeFight();
                    return logic.GetResBattleInfo();
                }
                finally
                {
                    logic.OnDestroy();
                    PVEEventHelper.OnPVEBattleOverAction = listeners;
                }
            }
        }
    }
}
