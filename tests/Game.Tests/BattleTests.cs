using System.Linq;
using Assets.CustomAssets.Scripts.Model.BattleModel;
using Assets.CustomAssets.Scripts.Model.BattleModel.PlayerLogicModule.TriggerLogic;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf;
using PVE.MODEL;
using UFramework;
using Xunit;

namespace Game.Tests
{
    [Collection("Gds")]
    public class BattleTests
    {
        private static void LoadBattleTables()
        {
            var setting = new Setting_ARRAY();
            setting.Items.Add(new Setting { Id = 1, BattleLimit = 15, BossLimit = 15 });
            // One plain attack: active, aimed at the front enemy, 100% damage.
            var skills = new PvESkill_ARRAY();
            skills.Items.Add(new PvESkill { Id = 101, Type = 1, TriggerTiming = 1, ActionTarget = 1, Damage = 10000, TriggerSequence = 1 });
            skills.Items.Add(new PvESkill { Id = 102, Type = 1, ActionTarget = 26, TargetNum = 1 }); // heals the most wounded ally
            var arms = new ArmsData_ARRAY();
            arms.Items.Add(new ArmsData { Id = 1, Type = 1, SecondType = 1, AttackRange = 1, Power = 2, Target = { 1 } });
            arms.Items.Add(new ArmsData { Id = 2, Type = 1, SecondType = 1, AttackRange = 1, Power = 3, Target = { 1 } });
            var formation = new BattleFormation_ARRAY();
            formation.Items.Add(new BattleFormation { Id = 1, Pos01 = 1, Pos02 = 2, Pos03 = 3, Pos04 = 4, Pos05 = 5, Pos06 = 6, Pos07 = 7, Pos08 = 8 });
            GdsManager.Instance.ReadFileDataFunc = name =>
                name == "setting" ? setting.ToByteArray()
                : name == "pveskill" ? skills.ToByteArray()
                : name == "armsdata" ? arms.ToByteArray()
                : name == "battleformation" ? formation.ToByteArray()
                : new byte[0];
            GdsManager.Instance.InitGds();
            BattleLogicHelper.IsOpenLog = false;
        }

        /// <summary>
        /// A strong red hero against a weak but faster blue one: blue acts first and its hit is
        /// floored at the minimum damage of 1, then red's hit (at least S*S/(S+T) * 0.5 * 0.95,
        /// about 4700) kills blue's 100 hp, so red wins having lost exactly 1 hp.
        /// </summary>
        [Fact]
        public void PveBattleIsWonByTheStrongSideWhichLosesOnlyTheMinimumHit()
        {
            LoadBattleTables();
            var req = new ReqPveBattle { BattleId = 9, RandomSeed = 7, HurtPer = 0, Multiple = 1 };
            var red = new PveEntityInfo { Id = 1, Name = "red" };
            red.PveHeroInfo.Add(new PveHeroInfo { Id = 11, HeroConfigId = 1, ArmyConfigId = 1, Strength = 10000, Tenacity = 10000, Alertness = 100, Guide = 1000, RemainHp = 1000, Speed = 10, Position = 2000, InBattleSkills = { 101 } });
            var blue = new PveEntityInfo { Id = 2, Name = "blue" };
            blue.PveHeroInfo.Add(new PveHeroInfo { Id = 21, HeroConfigId = 1, ArmyConfigId = 1, Strength = 1, Tenacity = 1, Alertness = 1, Guide = 100, RemainHp = 100, Speed = 20, Position = 2000, InBattleSkills = { 101 } });
            req.ActiveConfig.Add(red);
            req.PassiveConfig.Add(blue);

            var logic = PVEModelLogic.Instance;
            logic.InitBattle(req, GdsManager.Instance);
            logic.SimulateWholeFight();
            var result = logic.GetResBattleInfo();
            logic.OnDestroy();

            Assert.Equal(1, result.WinerInfo.Single().Id);
            var redHero = result.WinerInfo.Single().HeroResult.Single();
            Assert.False(redHero.Death);
            Assert.Equal(999, redHero.RemainHp);
            var blueHero = result.LoserInfo.Single().HeroResult.Single();
            Assert.True(blueHero.Death);
            Assert.Equal(0, blueHero.RemainHp);

            // A hit of exactly the health left kills the hero, and its side counts the death.
            var dead = PVEModelSettings.BlueDeadCount;
            var entity = new PVEHeroEntity();
            entity.InitLogicPlayerEntity(BattleSide.Blue, new PveHeroInfo { ArmyConfigId = 1, Guide = 100, RemainHp = 100 });
            entity.TakeDamage(100);
            Assert.True(entity.IsDead);
            Assert.Equal(dead + 1, PVEModelSettings.BlueDeadCount);

            // The heal of the most wounded ally picks, of three living red heroes, the one with the least health.
            var team = new PveEntityInfo { Id = 3 };
            foreach (var (id, hp) in new[] { (31, 100), (32, 40), (33, 90) })
                team.PveHeroInfo.Add(new PveHeroInfo { Id = id, ArmyConfigId = 1, Guide = 100, RemainHp = hp, Position = 2000 + id % 10 });
            var data = new PVEModelData();
            data.Init(new ReqPveBattle { ActiveConfig = { team } });
            var finder = new PVETargetFinder();
            finder.init(data);
            PVEModelSettings.SeedIndex = 1; // as in a battle of seed 1
            Assert.Equal(32, finder.Get(data.RedHeroList[0], 102).Single().Entity.PveHeroInfo.Id);
        }

        /// <summary>
        /// World battle, 100 attackers (atk 100, hp 10) against 4 defenders (atk 100, def 0, hp 10):
        /// in turn one the attackers deal 100*100/(100+0)*sqrt(100) = 1000 >= 40 and wipe out the
        /// defenders, who at the same time deal 100*sqrt(4) = 200, i.e. 20 attackers of hp 10.
        /// </summary>
        [Fact]
        public void WorldBattleIsWonByTheAttackerWhoLosesWhatTheDefendersDamageKills()
        {
            LoadBattleTables();
            var req = new ReqPvpBattle { BattleId = 3, RandomSeed = 5, AtkTroopInfo = new PvpOneSideTroopInfo(), DefTroopInfo = new PvpOneSideTroopInfo() };
            req.AtkTroopInfo.PvpArmy.Add(1, 100);
            req.AtkTroopInfo.ArmyAttribute.Add(new PvpArmyAttributeInfo { ArmyConfigId = 1, Atk = 100, Def = 0, Hp = 10 });
            req.DefTroopInfo.PvpArmy.Add(2, 4);
            req.DefTroopInfo.ArmyAttribute.Add(new PvpArmyAttributeInfo { ArmyConfigId = 2, Atk = 100, Def = 0, Hp = 10 });

            var logic = new WorldBattleModel.Logic(req, GdsManager.Instance);
            logic.Start();
            var result = logic.GetResult();
            logic.EndAndClean();

            Assert.True(result.Win);
            var attacker = result.AtkArmyInfo.Single();
            Assert.Equal(80, attacker.Remain);
            Assert.Equal(4, attacker.Kill);
            var defender = result.DefArmyInfo.Single();
            Assert.Equal(0, defender.Remain);
            Assert.Equal(20, defender.Kill);

            // A city tower (attack 10: one attacker of hp 10 a volley) fires in the opening volley and from turn two once a
            // turn, its earlier hits not applied again: five attackers (hits of 2, 2, 1.7 and 1.4) kill the defender of hp 7
            // in turn four with one soldier left.
            req.BattleId = 4;
            req.AtkTroopInfo.PvpArmy[1] = 5;
            req.AtkTroopInfo.ArmyAttribute[0] = new PvpArmyAttributeInfo { ArmyConfigId = 1, Atk = 1, Def = 1, Hp = 10 };
            req.DefTroopInfo.PvpArmy[2] = 1;
            req.DefTroopInfo.ArmyAttribute[0] = new PvpArmyAttributeInfo { ArmyConfigId = 2, Atk = 0, Def = 0, Hp = 7 };
            req.DefTroopInfo.CityTower.Add(new PvpCityTowerInfo { Id = 1, Attack = 10 });
            logic = new WorldBattleModel.Logic(req, GdsManager.Instance);
            logic.Start();
            result = logic.GetResult();
            logic.EndAndClean();
            Assert.True(result.Win);
            Assert.Equal(1, result.AtkArmyInfo.Single().Remain);
        }

        /// <summary>
        /// A passive skill set off by a chance on its hero's death gets a chance trigger, as the
        /// other chance kinds do.
        /// </summary>
        [Fact]
        public void OnDeathChanceTriggerIsAChanceTrigger()
        {
            Assert.IsType<ChanceTriggerLogic>(TriggerLogicFactory.CreateTriggerLogic(TriggerLogicType.DeadChance));
        }
    }
}
