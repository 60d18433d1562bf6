using System.Collections.Generic;
using System.Linq;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Mail;
using Assets.CustomAssets.Scripts.Model.World;
using Com.Albetro.Cod.Protocol;
using UFramework;
using Xunit;
using Program = Host.Program;

namespace Game.Tests
{
    public class Job21PvpTests
    {
        private const string Home = "UIRoot/GameGui/PveHomeNewView/";
        private const string Final = "UIRoot/Window/PvpFinalSelectView/";
        internal const string World = "tap " + Home + "CityChangeWorldBtnGroup/CityChangeWorldBtn\nwait Tips1 100\n"
            + "type UIRoot/Popup/RenameView/InputBarGroup/InputBar Alpha7\nwait Tips2 200\ntap UIRoot/Popup/RenameView/SureBtnGroup/SureBtn\nframes 30\n"
            + "tap " + Home + "CityChangeWorldBtnGroup/CityChangeWorldBtn\nwait Raider 600";
        private const string Hud = "UIRoot/Window/PvpHudView/";
        private const string Soldier = Final + "SoldierListListGroup/SoldierListList/Scroll/Content/Rect(Clone)/";
        private const string HeroCell = Final + "HeroListListGroup/HeroListList/Scroll/Content/Rect(Clone)/Btn";

        /// <summary>
        /// Job 21 from the home window, on the world map: a level-4 monster is too strong for a new
        /// player, and its window shows the game's message. Two battles from the monster window's
        /// attack button through the final choice: the level-1 monster next to the city, with the
        /// player's hero picked from the list (its 10 soldiers raise the limit to 110) and the most
        /// soldiers allowed (100), is won, the hero in its report and in its replay's battle; once
        /// the march is home, a level-2 monster (the next level open), with the hero set by the
        /// Auto button and 5 soldiers, is lost. The server fights
        /// each with the project's battle logic and reports it by mail. A scout on the raider's city
        /// brings its march on the player's city; that player battle's report mail, opened from the
        /// mail window, replays it with its replay button: its HUD window opens with no error, the
        /// battle is fought turn by turn in the PVP scene, its HUD showing both sides' power down to the loser's 0 and the winner's
        /// survivors as the report counts them, and its end goes back to the world map. An attack on
        /// the raider's city from its menu is fought too, its report mail an attack's.
        /// </summary>
        [Fact]
        public void TwoMarchesOfTheFinalChoiceFightAndAreReplayedInThePvpScene()
        {
            using var game = HostGame.Start();
            game.Do(World);
            var strong = Monster(m => m >= 19003);
            game.Do($"tapworld {strong.X} {strong.Z}\nwait MonsterInfo/OnFightBtnGroup 50\nframes 30");
            Assert.True(game.Shows("Defeat lower-level enemies first."));
            game.Do("tap UIRoot/Popup/MonsterInfo/OnCloseBtnGroup/OnCloseBtn\nframes 30");

            // The hero picked and cleared again leaves the limit at 100; Auto's hero then raises it to 110 once.
            game.Do($"tapworld 104 100\nwait MonsterInfo/OnFightBtnGroup 50\nframes 30\ntap UIRoot/Popup/MonsterInfo/OnFightBtnGroup/OnFightBtn\nwait {Final}SelectHeroes/HeroSlot1 50\n"
                + $"tap {HeroCell}\ntap {HeroCell}\ntap {Final}ClearBtnGroup/ClearBtn\ntap {Final}HeroOkBtnGroup/HeroOkBtn\nframes 2");
            Assert.Equal("\"/100\"", Program.Screen.Capture()[Final + "MarchDetailGroup/MarchDetail/SoldierMaxNum"]);
            game.Do($"tap {Final}AutoBtnGroup/AutoBtn\nframes 2");
            Assert.Equal("\"/110\"", Program.Screen.Capture()[Final + "MarchDetailGroup/MarchDetail/SoldierMaxNum"]);
            game.Do($"tap {Final}BackBtnGroup/BackBtn/OriginalButton\nframes 10");

            var won = Fight(game, new TileCoordinate(104, 100), $"tap {HeroCell}\ntap {HeroCell}\ntap {Final}HeroOkBtnGroup/HeroOkBtn\ntap {Soldier}MaxBtn");
            Assert.True(won.BattleResult);
            Assert.Equal(100, won.PlayerLoss.Involved);
            var hero = game.Server.State.Heroes.Single();
            Assert.Equal(new HeroInfoReport { HeroTypeId = hero.TypeId, HeroStar = hero.Star }, won.PlayerHeroInfo.Single());
            Assert.Equal(won.PlayerHeroInfo, game.Server.State.Battle.PvpBattles[won.BattleId].AtkTroopInfo.Hero);
            var lost = Fight(game, Monster(m => m == 19002), $"tap {Final}AutoBtnGroup/AutoBtn\n" + string.Concat(Enumerable.Repeat($"tap {Soldier}PlusBtn\n", 5)));
            Assert.False(lost.BattleResult);
            Assert.Equal(5, lost.PlayerLoss.Involved);
            Assert.Equal(2, game.Server.State.Battle.PvpBattles.Count);

            // The raider answers a scout on its city with a march on the player's: that battle, a
            // player's, comes as a battle report mail, whose window replays it.
            // The last march on its way home.
            game.Until(() => !game.Shows("MarchQueueCell(Clone)/PosText"), 100, 10, 50);
            game.Do("tapworld 108 106\nwait Text_Outline 60\n"
                + "tap UIRoot/SinglePVEUI/BuildingMenu/MenuTranGroup/MenuTran/innercircle_3(Clone)/Btn0/Btn\nwait DetectBtn 20\n"
                + "tap UIRoot/Popup/DetectView/DetectBtnGroup/DetectBtn\nframes 5");
            var mails = NoObjSingleton<MailManager>.Instance;
            game.Until(() => mails.GetMailList().Any(m => m.MailType == MailType.BattlePlayer), 300, 10, 50);
            var mail = mails.GetMailList().Single(m => m.MailType == MailType.BattlePlayer);
            game.Do($"tap {Home}MailBtnGroup/MailBtn\nframes 10");
            var line = game.Do("show").Split('\n').First(l => l.Contains("/MailListCell") && (l.Contains(LangUtil.GetString("UI_Mail_List_Title_Defense_Win")) || l.Contains(LangUtil.GetString("UI_Mail_List_Title_Defense_Defeated")))).Trim().Split("  ")[0];
            Replay(game, FightReport.Parser.ParseFrom(mail.Content), line.Substring(0, line.IndexOf('/', line.IndexOf("/MailListCell") + 13)));

            game.Until(() => !game.Shows("MarchQueueCell(Clone)/PosText"), 100, 10, 50);
            game.Do("tapworld 108 106\nwait Text_Outline 60\n"
                + $"tap UIRoot/SinglePVEUI/BuildingMenu/MenuTranGroup/MenuTran/innercircle_3(Clone)/Btn1/Btn\nwait {Final}SelectHeroes/HeroSlot1 50\n"
                + $"tap {Final}AutoBtnGroup/AutoBtn\ntap {Soldier}MaxBtn\nframes 5\ntap {Final}FightBtnGroup/FightBtn/OriginalButton\nframes 5");
            game.Until(() => mails.GetMailList().Count(m => m.MailType == MailType.BattlePlayer) == 2, 300, 10, 50);
            var attack = FightReport.Parser.ParseFrom(mails.GetMailList().Where(m => m.MailType == MailType.BattlePlayer).OrderBy(m => m.Id).Last().Content);
            Assert.Equal(new[] { "Alpha7", "Raider" }, new[] { attack.AttPlayer[0].Name, attack.DefPlayer[0].Name });
            game.Do($"tap {Home}MailBtnGroup/MailBtn\nframes 10");
            Assert.True(game.Shows(LangUtil.GetString(attack.AttPlayer[0].IsWin ? "UI_Mail_List_Title_Assault_Win" : "UI_Mail_List_Title_Assault_Defeated")));
        }

        private static TileCoordinate Monster(System.Func<int, bool> config) =>
            Enumerable.Range(90, 21).SelectMany(x => Enumerable.Range(90, 21).Select(z => new TileCoordinate(x, z)))
                .OrderBy(c => System.Math.Abs(c.X - 100) + System.Math.Abs(c.Z - 100))
                .First(c => NoObjSingleton<ViewportData>.Instance.GetPoint(c)?.MonsterMsg is { } m && config(m.CfgId));

        /// <summary>The monster's window, its attack button, the final choice's steps and its fight button; the report that the mail brings.</summary>
        private static MonsterReport Fight(HostGame game, TileCoordinate monster, string choice)
        {
            var mails = NoObjSingleton<MailManager>.Instance;
            var before = mails.GetMailList().Count(m => m.MailType == MailType.BattleMonster);
            // The last march on its way home.
            game.Until(() => !game.Shows("MarchQueueCell(Clone)/PosText"), 100, 10, 50);
            game.Do($"tapworld {monster.X} {monster.Z}\nwait MonsterInfo/OnFightBtnGroup 50\nframes 30\n"
                + $"tap UIRoot/Popup/MonsterInfo/OnFightBtnGroup/OnFightBtn\nwait {Final}SelectHeroes/HeroSlot1 50\n{choice}\nframes 5\n"
                + $"tap {Final}FightBtnGroup/FightBtn/OriginalButton\nwait MarchQueueCell(Clone)/PosText 100");
            // The server's marches go by the clock.
            game.Until(() => mails.GetMailList().Count(m => m.MailType == MailType.BattleMonster) != before, 100, 10, 50);
            return MonsterReport.Parser.ParseFrom(mails.GetMailList().Where(m => m.MailType == MailType.BattleMonster).OrderBy(m => m.Id).Last().Content);
        }

        /// <summary>The report's battle, replayed from its mail row's window in the PVP scene: the HUD's sides, their power at the end, the way back to the world map.</summary>
        private static void Replay(HostGame game, FightReport report, string row)
        {
            game.Do($"tap {row}/TouchButton\nwait BattleReportView/ResultTextGroup 30");
            Assert.Equal("\"" + LangUtil.GetString(report.DefPlayer[0].IsWin ? "UI_Mail_List_Title_Defense_Win" : "UI_Mail_List_Title_Defense_Defeated") + "\"", Program.Screen.Capture()["UIRoot/Popup/BattleReportView/ResultTextGroup/ResultText"]);
            Assert.DoesNotContain("has no receiver", game.Do("tap UIRoot/Popup/BattleReportView/ReplayButtonGroup/ReplayButton\nwait PvpHudView/attackerNameTextGroup 300"));
            Assert.True(game.Shows("\"Alpha7\""));
            Assert.True(game.Shows("\"Raider\""));
            var defenderWon = report.DefPlayer[0].IsWin;
            var loser = Hud + (defenderWon ? "attackerHpTextGroup/attackerHpText" : "defencerHpTextGroup/defencerHpText");
            game.Until(() => Program.Screen.Capture().GetValueOrDefault(loser) == "\"0\"", 300, 10);
            Assert.Equal("\"0\"", Program.Screen.Capture()[loser]);
            if (defenderWon)
            {
                var power = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(1).Power;
                Assert.Equal("\"" + report.DefPlayer[0].TroopInfo.Sum(t => t.Survive) * power + "\"", Program.Screen.Capture()[Hud + "defencerHpTextGroup/defencerHpText"]);
            }
            game.Until(() => !game.Shows("PvpHudView"), 40, 10);
            Assert.Equal("WorldMapScene", Singleton<SceneLoadManager>.Instance.CurrentSceneName);
        }
    }
}
