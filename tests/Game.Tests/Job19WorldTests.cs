using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.Mail;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.World;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using Program = Host.Program;

namespace Game.Tests
{
    public class Job19WorldMapTests
    {
        private const string Home = "UIRoot/GameGui/PveHomeNewView/";

        /// <summary>
        /// Job 19 through the windows: the home window's world button asks a first-time player to
        /// name the commander first (the game's own check); then the world map shows the tiles
        /// that the stand-in sends for the viewport (the player's base, the neighbouring city,
        /// monsters and fields, each with its plate); the coordinate window moves the view to a
        /// typed tile, whose tiles the stand-in sends; a search for a field kind that is nowhere
        /// around shows the game's "no result" message.
        /// </summary>
        [Fact]
        public void TheWorldMapShowsTheTilesOfTheViewAndFindsACoordinate()
        {
            using var game = HostGame.Start();
            game.Do($"tap {Home}CityChangeWorldBtnGroup/CityChangeWorldBtn\nwait Tips1 100");
            Assert.True(game.Shows("UIRoot/Popup/RenameView"));
            game.Do("type UIRoot/Popup/RenameView/InputBarGroup/InputBar Alpha7\nwait Tips2 200\n"
                + "tap UIRoot/Popup/RenameView/SureBtnGroup/SureBtn\nframes 30\n"
                + $"tap {Home}CityChangeWorldBtnGroup/CityChangeWorldBtn\nwait Raider 600");
            Assert.True(game.Shows($"{Home}WorldChangeCityBtnGroup/WorldChangeCityBtn"));
            Assert.True(game.Shows("UIRoot/SceneUI/WorldUI/monstername"));
            Assert.True(game.Shows("Raider"));

            game.Do($"tap {Home}CoordSearchBtnGroup/CoordSearchBtn\nwait PosX 50\n"
                + "type UIRoot/Popup/CoordFindView/InputXGroup/InputX 130\ntype UIRoot/Popup/CoordFindView/InputYGroup/InputY 120\n"
                + "tap UIRoot/Popup/CoordFindView/CoordGoBtnGroup/CoordGoBtn\nframes 120");
            Assert.Equal("\"130\"", Program.Screen.Capture()[$"{Home}CoordXGroup/CoordX"]);
            Assert.Equal("\"120\"", Program.Screen.Capture()[$"{Home}CoordYGroup/CoordY"]);
            Assert.False(game.Shows("Raider"));
            Assert.True(game.Shows("UIRoot/SceneUI/WorldUI/monstername"));

            // Back home; the level 1 monster next to the city: its window, the march window
            // (a commander, all riflemen), the march out, the battle, the report in the mail.
            game.Do($"tap {Home}CoordSearchBtnGroup/CoordSearchBtn\nwait PosX 50\n"
                + "type UIRoot/Popup/CoordFindView/InputXGroup/InputX 100\ntype UIRoot/Popup/CoordFindView/InputYGroup/InputY 100\n"
                + "tap UIRoot/Popup/CoordFindView/CoordGoBtnGroup/CoordGoBtn\nframes 60\n"
                + "tapworld 104 100\nwait AttackBtnText 30");
            Assert.True(game.Shows("Wild Rovers Lv.1"));
            const string select = "UIRoot/Window/PvpFinalSelectView/";
            const string cell = "/Scroll/Content/Rect(Clone)/";
            game.Do("tap UIRoot/Popup/MonsterInfo/OnFightBtnGroup/OnFightBtn\nwait Rifleman 30");
            Assert.Equal("[button, off]", Program.Screen.Capture()[$"{select}FightBtnGroup/FightBtn/OriginalButton"]);
            var mails = game.Server.State.Mails.Count;
            var soldiers = game.Server.State.Troops.Where(t => t.ArmyId == 1).Sum(t => t.Count);
            game.Do($"tap {select}HeroListListGroup/HeroListList{cell}Btn\nframes 3\ntap {select}SelectHeroOkBtnGroup/SelectHeroOkBtn\nframes 3\n"
                + $"tap {select}HeroOkBtnGroup/HeroOkBtn\nframes 5\ntap {select}SoldierListListGroup/SoldierListList{cell}MaxBtn\nframes 5\n"
                + $"tap {select}FightBtnGroup/FightBtn/OriginalButton\nwait UI_World_Info_Moving 100\nwait IDS_Mail_Notice_Title_Attack_Win 1500");
            Assert.Equal(mails + 1, game.Server.State.Mails.Count);
            Assert.Equal(MailType.BattleMonster, game.Server.State.Mails.Last().MailType);
            var report = MonsterReport.Parser.ParseFrom(game.Server.State.Mails.Last().Content);
            Assert.True(report.BattleResult);
            for (var i = 0; i < 100 && game.Server.State.Troops.Where(t => t.ArmyId == 1).Sum(t => t.Count) != soldiers - report.PlayerLoss.Dead; i++)
            {
                game.Do("frames 10");
            }
            Assert.Equal(soldiers - report.PlayerLoss.Dead, game.Server.State.Troops.Where(t => t.ArmyId == 1).Sum(t => t.Count));

            game.Do($"tap {Home}SearchBtnGroup/SearchBtn\nwait MaxLevelText 50\n"
                + "tap UIRoot/Popup/WorldSearchView/MetalButtonGroup/MetalButton/Btn\n"
                + "tap UIRoot/Popup/WorldSearchView/SearchButtonGroup/SearchButton\nframes 5");
            Assert.True(game.Shows("UI_World_Error_No_Result"));
        }
    }

    /// <summary>Marches, not yet driven through the world map's windows: through the march manager's requests.</summary>
    public class Job19WorldTests
    {
        /// <summary>
        /// Job 19: the view request brings the tiles around the city (a monster and a can field
        /// next to it); a gather march of 10 soldiers is sped up by half, gathers its load (10 x
        /// Bear 10 = 100 cans) and comes home with a collect report in the mail; a march of 60
        /// soldiers on the level 1 monster (10 defenders) wins the world battle, the monster leaves
        /// its tile and the battle report's losses are what the city lacks afterwards; a march
        /// with no troops chosen is refused and the game's message for it shows.
        /// </summary>
        [Fact]
        public void TilesComeForTheViewAndMarchesGatherFightAndReportByMail()
        {
            // A fresh device: no mails kept from another run.
            var device = Path.Combine(Path.GetTempPath(), "job19-" + Guid.NewGuid().ToString("N"));
            var before = Environment.GetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH");
            Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", device);
            MailManager.ClearAllLocalMails();
            try
            {
                Run();
            }
            finally
            {
                Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", before);
            }
        }

        private static void Run()
        {
            using var game = StartedGame.Start();
            var player = PlayerModel.PlayerData;
            var mails = NoObjSingleton<MailManager>.Instance;
            var points = NoObjSingleton<ViewportData>.Instance;
            var home = new TileCoordinate(player.Coord);
            var monster = new TileCoordinate(home.X + 4, home.Z);
            var field = new TileCoordinate(home.X, home.Z + 4);

            Singleton<WorldManager>.Instance.NotifyViewPort(home);
            Assert.True(StartedGame.RunUntil(() => points.GetPoint(monster) != null && points.GetPoint(field) != null));
            Assert.Equal(WorldPointType.PointtypeMonster, points.GetPoint(monster).Type);
            Assert.Equal(WorldPointType.PointtypeUser, points.GetPoint(home).Type);

            // Gather, sped up, home with 100 cans and a report.
            var cans = player.GetResourceByResourceType(ResourceType.Can);
            RequestNetManager.StartMarch(field, MarchAction.Collect, new List<long>(), new Dictionary<int, int> { { 1, 10 } });
            Assert.True(StartedGame.RunUntil(() => player.MarchInfoData.Values.Any(m => m.MarchAction == MarchAction.Collect)));
            var march = player.MarchInfoData.Values.Single(m => m.MarchAction == MarchAction.Collect);
            var speedItem = player.ItemData.First(i => i.ItemId == 19201);
            var end = march.EndTime;
            RequestNetManager.SpeedQueue(march.MarchId, QueueType.March, speedItem.Id, 1, 0);
            Assert.True(StartedGame.RunUntil(() => player.MarchInfoData[march.MarchId].EndTime < end - 500));
            Assert.True(StartedGame.RunUntil(() => mails.GetMailList().Any(m => m.MailType == MailType.CollectResource)));
            Assert.True(StartedGame.RunUntil(() => !player.MarchInfoData.ContainsKey(march.MarchId)
                && player.GetResourceByResourceType(ResourceType.Can) == cans + 100));

            // The monster: a battle by the world battle logic, reported by mail.
            var soldiers = player.GetArmyInfoByArmsId(1).Count;
            RequestNetManager.StartMarch(monster, MarchAction.Monster, new List<long>(), new Dictionary<int, int> { { 1, 60 } });
            Assert.True(StartedGame.RunUntil(() => mails.GetMailList().Any(m => m.MailType == MailType.BattleMonster), 15000));
            var report = MonsterReport.Parser.ParseFrom(mails.GetMailList().Single(m => m.MailType == MailType.BattleMonster).Content);
            Assert.True(report.BattleResult);
            Assert.Equal(10, report.MonsterLoss.Dead);
            Assert.True(points.GetPoint(monster).IsDeath);
            Assert.True(StartedGame.RunUntil(() => player.MarchInfoData.Count == 0 && player.GetArmyInfoByArmsId(1).Count == soldiers - report.PlayerLoss.Dead));

            // No troops chosen: refused, and the game says so.
            var box = UnityEngine.Object.Instantiate(Resources.Load<GameObject>("MessageBoxView"));
            try
            {
                RequestNetManager.StartMarch(field, MarchAction.Collect, new List<long>(), new Dictionary<int, int>());
                var message = LangUtil.GetString("NetMsgErrorCode_" + (int)CmdWrapper.Types.ResultCode.MarchNoFormation);
                Assert.True(StartedGame.RunUntil(() => box.GetComponentsInChildren<Text>(true).Any(t => t.text == message), 3000));
            }
            finally
            {
                UnityEngine.Object.Destroy(box);
            }
        }
    }
}
