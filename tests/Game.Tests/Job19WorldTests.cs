using System.Collections.Generic;
using System.Linq;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.World;
using Com.Albetro.Cod.Protocol;
using Xunit;
using Program = Host.Program;

namespace Game.Tests
{
    public class Job19WorldTests
    {
        private const string Home = "UIRoot/GameGui/PveHomeNewView/";
        private const string Select = "UIRoot/Window/PvpFinalSelectView/";
        private const string Marks = "UIRoot/Popup/CollectionListView/";
        private const string Cell = "/Scroll/Content/Rect(Clone)/";
        private const string Ally = "UIRoot/SinglePVEUI/BuildingMenu/MenuTranGroup/MenuTran/innercircle_3(Clone)/";
        private const string MonsterRow = "UIRoot/Popup/MonsterReportView/TableViewGroup/TableView/Content/MonsterReportCell(Clone)/";

        /// <summary>
        /// Job 19 through the windows. The world button asks a new player to name the commander
        /// first (the game's own check); the world map shows the tiles that the stand-in sends for
        /// the viewport (the base, the neighbouring city, monsters and fields, each with its
        /// plate); the coordinate window moves the view to a typed tile; the level 1 monster next
        /// to the base is marked as an enemy and the neighbouring city as a preference (both kept),
        /// then the monster is attacked (no troops chosen: the march button stays off; a
        /// commander and all riflemen), the march is sped up with an item, the world battle is won
        /// and reported by mail (the report opens from its row, its loot named), and the survivors
        /// come home; one rifleman gathers cans and brings them home with a report (opened from its
        /// row), the barracks' troop list showing its march only while it is out; a scout on the neighbouring city is reported by mail (its window shows what was
        /// scouted) and its answer, a march on the base, shows on the radar; a search for a field
        /// kind that is nowhere around shows the game's message; the base moves to a free tile for 500 gold;
        /// in an alliance, a member's city is visited and supported (the troops called home), a rally on
        /// the neighbouring city (still in the march bar after logging in again) is joined by a member, who is sent home, and called off, and the
        /// world boss, its plate counting down, is attacked until it dies and leaves the map (its report by mail, its replay).
        /// </summary>
        [Fact]
        public void TheWorldMapBrowsesFindsMarksMarchesAndMovesTheCity()
        {
            using var game = HostGame.Start();
            var state = game.Server.State;
            game.Do($"tap {Home}CityChangeWorldBtnGroup/CityChangeWorldBtn\nwait Tips1 100");
            Assert.True(game.Shows("UIRoot/Popup/RenameView"));
            game.Do("type UIRoot/Popup/RenameView/InputBarGroup/InputBar Alpha7\nwait Tips2 200\n"
                + "tap UIRoot/Popup/RenameView/SureBtnGroup/SureBtn\nframes 30\n"
                + $"tap {Home}CityChangeWorldBtnGroup/CityChangeWorldBtn\nwait Raider 600");
            Assert.True(game.Shows($"{Home}WorldChangeCityBtnGroup/WorldChangeCityBtn"));
            Assert.True(game.Shows("UIRoot/SceneUI/WorldUI/monstername"));

            // Another part of the map, and back.
            GoTo(game, 130, 120);
            Assert.Equal("\"130\"", Program.Screen.Capture()[$"{Home}CoordXGroup/CoordX"]);
            Assert.False(game.Shows("Raider"));
            Assert.True(game.Shows("UIRoot/SceneUI/WorldUI/monstername"));
            GoTo(game, 100, 100);
            Assert.True(game.Shows("Raider"));

            // A mark on the monster's tile (the third kind: enemy), and one on the neighbouring city.
            game.Do("tapworld 104 100\nwait AttackBtnText 30");
            Assert.True(game.Shows("Wild Rovers Lv.1"));
            Assert.Equal("\"Steel Crate\"", Program.Screen.Capture()["UIRoot/Popup/MonsterInfo/ScrollGroup/Scroll/Content/ItemPrefab(Clone)/NameText"]);
            Assert.False(game.Shows("MonsterInfo/ItemPrefabGroup/ItemPrefab/") || game.Shows("RewardTip/"));
            game.Do("tap UIRoot/Popup/MonsterInfo/OnFavoriteBtnGroup/OnFavoriteBtn\nwait PointX 10\n"
                + "tap UIRoot/Popup/CollectionMarkView/MarkToggle2/Btn\n"
                + "type UIRoot/Popup/CollectionMarkView/InputMarkGroup/InputMark Rovers\n"
                + "tap UIRoot/Popup/CollectionMarkView/ComfirmBtnGroup/ComfirmBtn\nframes 20\n"
                + "tapworld 108 106\nwait Text_Outline 60\ntap UIRoot/SinglePVEUI/BuildingMenu/BtnCoordinateBGGroup/BtnCoordinateBG\nwait PointX 10\n"
                + "tap UIRoot/Popup/CollectionMarkView/ComfirmBtnGroup/ComfirmBtn\nframes 20");
            Assert.Equal(new[] { (104, CollectionMarkInfo.Types.CollectionMarkType.Enemy), (108, CollectionMarkInfo.Types.CollectionMarkType.Preference) },
                PlayerModel.PlayerData.CollectionCoordMarkList.Select(m => (m.Coord.X, m.Type)));
            // The bookmark list's tabs each list their own marks: after the enemy tab, the preference tab lists the city's only.
            game.Do($"tap {Home}PerfrenceBtnGroup/PerfrenceBtn\nframes 10\ntap {Marks}Tog3Group/Tog3/Btn\nframes 5\ntap {Marks}Tog1Group/Tog1/Btn\nframes 5");
            Assert.Equal("\"(108,106)\"", Program.Screen.Capture()[$"{Marks}ScrollGroup/Scroll/Content/Rect(Clone)/PointX"]);
            Assert.False(game.Shows("(104,100)"));
            game.Do($"tap {Marks}CloseBtnGroup/CloseBtn\nframes 5");

            // The march on the monster.
            game.Do("tapworld 104 100\nwait AttackBtnText 30\ntap UIRoot/Popup/MonsterInfo/OnFightBtnGroup/OnFightBtn\nwait Rifleman 30");
            Assert.Equal("[button, off]", Program.Screen.Capture()[$"{Select}FightBtnGroup/FightBtn/OriginalButton"]);
            Assert.False(game.Shows("HeroListList/Rect/") || game.Shows("SoldierListList/Rect/"));
            var mails = state.Mails.Count;
            var soldiers = state.Troops.Where(t => t.ArmyId == 1).Sum(t => t.Count);
            var speedUps = state.Items.Single(i => i.ItemId == 19201).Count;
            game.Do($"tap {Select}HeroListListGroup/HeroListList{Cell}Btn\nframes 3\ntap {Select}SelectHeroOkBtnGroup/SelectHeroOkBtn\nframes 3\n"
                + $"tap {Select}HeroOkBtnGroup/HeroOkBtn\nframes 5\ntap {Select}SoldierListListGroup/SoldierListList{Cell}MaxBtn\nframes 5\n"
                + $"tap {Select}FightBtnGroup/FightBtn/OriginalButton\nwait MarchQueueCell(Clone)/PosText 100\n"
                + $"tap {Home}MarchQueueContentGroup/MarchQueueContent/MarchQueueCell(Clone)/SpeedUpButton\nwait UseBtn 10\n"
                + "tap UIRoot/Popup/MarchSpeedupView/ScrollContentGroup/ScrollContent/SpeedUpCell(Clone)/UseBtn\n"
                + $"wait {LangUtil.GetString("IDS_Mail_Notice_Title_Attack_Win")} 1500");
            Assert.Equal(speedUps - 1, state.Items.Single(i => i.ItemId == 19201).Count);
            Assert.Equal(mails + 1, state.Mails.Count);
            Assert.Equal(MailType.BattleMonster, state.Mails.Last().MailType);
            var report = MonsterReport.Parser.ParseFrom(state.Mails.Last().Content);
            Assert.True(report.BattleResult);
            game.Until(() => state.Troops.Where(t => t.ArmyId == 1).Sum(t => t.Count) == soldiers - report.PlayerLoss.Dead, 100, 10);
            Assert.Equal(soldiers - report.PlayerLoss.Dead, state.Troops.Where(t => t.ArmyId == 1).Sum(t => t.Count));
            game.Do("frames 30");
            Assert.False(game.Shows("MarchQueueCell(Clone)"));

            // The battle's report, from its row in the mail list: its figures, and its loot by name.
            game.Do($"tap {Home}MailBtnGroup/MailBtn\nframes 10");
            game.Do($"tap {Job15MailTests.Cell(game, "MailListCell", "Attack won")}/TouchButton\nframes 10");
            Assert.Equal($"\"{report.PlayerLoss.Dead}\"", Program.Screen.Capture()[$"{MonsterRow}DeadValueText"]);
            Assert.Equal("\"Food\"", Program.Screen.Capture()[$"{MonsterRow}Scroll/Content/RewardItem(Clone)/NameText"]);
            Assert.False(game.Shows("RewardTip/"));
            game.Do("tap UIRoot/Popup/MonsterReportView/BackButtonGroup/BackButton\ntap UIRoot/Window/MailListView/CloseButtonGroup/CloseButton\nframes 5");

            // A gather march of one rifleman on the can field: its load comes home, its report by mail.
            var cans = state.Resources[ResourceType.Can];
            var gather = "tapworld 100 104\nwait Text_Outline 60\n"
                + "tap UIRoot/SinglePVEUI/BuildingMenu/MenuTranGroup/MenuTran/innercircle_2(Clone)/Btn1/Btn\nwait Rifleman 60\n"
                + $"tap {Select}HeroListListGroup/HeroListList{Cell}Btn\nframes 3\ntap {Select}SelectHeroOkBtnGroup/SelectHeroOkBtn\nframes 3\n"
                + $"tap {Select}HeroOkBtnGroup/HeroOkBtn\nframes 5\ntap {Select}SoldierListListGroup/SoldierListList{Cell}PlusBtn\nframes 5\n"
                + $"tap {Select}FightBtnGroup/FightBtn/OriginalButton\nwait MarchQueueCell(Clone)/PosText 100";
            game.Do(gather);
            // A second march while it is out: no queue is free, and the game's tip says so.
            Assert.Contains("\"No free march queue.\"", game.Do(gather + $"\ntap {Select}BackBtnGroup/BackBtn/OriginalButton\nframes 5"));
            // The barracks' troop list shows the march while it is out, and no longer once it is home.
            game.Do($"tap {Home}WorldChangeCityBtnGroup/WorldChangeCityBtn\nwait BuildBtnGroup 600\nframes 10");
            game.Do($"tap {Job2CityTests.Building(BuildingType.Barracks)}\nframes 5\ntap UIRoot/SceneUI/SceneUIContent/innercircle_4(Clone)/Btn1/Btn\nframes 10");
            Assert.True(game.Shows("TroopScroll/Content/MarchRect(Clone)/Title"));
            game.Until(() => state.Resources[ResourceType.Can] != cans && !game.Shows("MarchRect(Clone)"), 300, 10);
            Assert.DoesNotContain("MarchRect(Clone)", game.Do("frames 30\nshow"));
            game.Do($"tap UIRoot/Window/SoldierListView/BackBtnGroup/BackBtn\nframes 5\ntap {Home}CityChangeWorldBtnGroup/CityChangeWorldBtn\nwait Raider 600\nframes 20");
            Assert.Equal(MailType.CollectResource, state.Mails.Last().MailType);
            Assert.True(state.Resources[ResourceType.Can] > cans);
            game.Do($"tap {Home}MailBtnGroup/MailBtn\nframes 10");
            game.Do($"tap {Job15MailTests.Cell(game, "MailListCell", "Gathering report")}/TouchButton\nframes 10");
            Assert.Equal("\"Can Field Lv.1\"", Program.Screen.Capture()["UIRoot/Popup/CollectionReportView/TableViewGroup/TableView/Content/CollectionReportCell(Clone)/NameText"]);
            game.Do("tap UIRoot/Popup/CollectionReportView/BackButtonGroup/BackButton\ntap UIRoot/Window/MailListView/CloseButtonGroup/CloseButton\nframes 5");

            // A scout on the neighbouring city: its report by mail, and its answer, a march on the
            // base, shows on the radar.
            game.Do("tapworld 108 106\nwait Text_Outline 60\n"
                + "tap UIRoot/SinglePVEUI/BuildingMenu/MenuTranGroup/MenuTran/innercircle_3(Clone)/Btn0/Btn\nwait DetectBtn 20\n"
                + "tap UIRoot/Popup/DetectView/DetectBtnGroup/DetectBtn\nwait RadarInfoBtn 3000\n"
                + $"tap {Home}RadarInfoBtnGroup/RadarInfoBtn\nframes 5");
            Assert.Equal(MailType.Scout, state.Mails.Last().MailType);
            Assert.Equal("\"Raider\"", Program.Screen.Capture()["UIRoot/Window/RadarView/RadarTableViewGroup/RadarTableView/Content/RadarMarchCell(Clone)/PlayerNameTxt"]);
            game.Do("tap UIRoot/Window/RadarView/BackButtonGroup/BackButton\nframes 5\n"
                + $"tap {Home}MailBtnGroup/MailBtn\nframes 10");
            game.Do($"tap {Job15MailTests.Cell(game, "MailListCell", LangUtil.GetString("IDS_Name_Mail_Combat_Scout_Success"))}/TouchButton\nframes 10");
            Assert.Equal("\"40\"", Program.Screen.Capture()["UIRoot/Popup/ScoutReportView/TotalDefenseArmyGroup/TotalDefenseArmy"]);
            Assert.DoesNotContain("your city", Program.Screen.Capture()["UIRoot/Popup/ScoutReportView/InfoTextGroup/InfoText"]);
            Assert.False(game.Shows("ScoutReportView/HeroHeadCellGroup/HeroHeadCell/"));
            game.Do("tap UIRoot/Popup/ScoutReportView/BackBtnGroup/BackBtn\nframes 2\ntap UIRoot/Window/MailListView/CloseButtonGroup/CloseButton\nframes 5");

            // A harmless mistake: a search for a field kind that is nowhere around.
            game.Do($"tap {Home}SearchBtnGroup/SearchBtn\nwait MaxLevelText 50\n"
                + "tap UIRoot/Popup/WorldSearchView/MetalButtonGroup/MetalButton/Btn\n"
                + "tap UIRoot/Popup/WorldSearchView/SearchButtonGroup/SearchButton\nframes 5");
            Assert.True(game.Shows(LangUtil.GetString("UI_World_Error_No_Result")));

            // The base moves to a free tile.
            var gold = state.Resources[ResourceType.Gold];
            game.Do("tapworld 102 98\nwait Text_Outline 60\n"
                + "tap UIRoot/SinglePVEUI/BuildingMenu/MenuTranGroup/MenuTran/innercircle_1(Clone)/Btn0/Btn\nwait MoveCityView 60\nframes 2\n"
                + "tap UIRoot/Window/MoveCityView/ConfirmBtnResObjGroup/ConfirmBtnResObj/ConfirmBtnResGroup/ConfirmBtnRes\nwait MessageContentText 10\n"
                + "tap UIRoot/MessageBoxViewContent/BoxView/ConfirmButtonBox/ConfirmButton\nframes 30");
            Assert.Equal(new TileCoordinate(102, 98), state.Coord);
            Assert.Equal(gold - 500, state.Resources[ResourceType.Gold]);
            Assert.Equal(new TileCoordinate(102, 98), PlayerModel.PlayerData.Coord);

            // In an alliance (the scout's march home first: one march queue), a member's city:
            // visited, then supported by all riflemen, who wait there until they are called home.
            game.Until(() => !game.Shows("MarchQueueCell(Clone)"), 300, 10);
            game.Do($"tap {Home}AllianceBtnGroup/AllianceBtn/OriginalButton\nframes 2\ntap UIRoot/Popup/AllianceFirstRewardView/AutoBtnGroup/AutoBtn\nwait InfoView 300\n"
                + "tap UIRoot/Window/AllianceView/BackButtonGroup/BackButton\nframes 10\ntapworld 92 94\nwait Text_Outline 60\n"
                + $"tap {Ally}Btn1/Btn\nwait WatchOtherTipText 300");
            Assert.Equal("\"You are visiting Ardent's city.\"", Program.Screen.Capture()[$"{Home}WatchOtherTipTextGroup/WatchOtherTipText"]);
            var riflemen = state.Troops.Where(t => t.ArmyId == 1).Sum(t => t.Count);
            game.Do($"tap {Home}CityChangeWorldBtnGroup/CityChangeWorldBtn\nwait Ardent 600\nframes 20\ntapworld 92 94\nwait Text_Outline 60\n"
                + $"tap {Ally}Btn2/Btn\nwait MarchAssistInfoView/SureBtnGroup 60\nframes 5");
            Assert.Equal("\"0/200\"", Program.Screen.Capture()["UIRoot/Window/MarchAssistInfoView/ValueTxtGroup/ValueTxt"]);
            game.Do($"tap UIRoot/Window/MarchAssistInfoView/SureBtnGroup/SureBtn\nwait Rifleman 60\ntap {Select}SoldierListListGroup/SoldierListList{Cell}MaxBtn\nframes 5\n"
                + $"tap {Select}FightBtnGroup/FightBtn/OriginalButton\nwait AllianceReturnButton 3000");
            Assert.Equal("\"Stationed\"", Program.Screen.Capture()[$"{Home}MarchQueueContentGroup/MarchQueueContent/MarchQueueCell(Clone)/PosText"]);
            Assert.Equal(0, state.Troops.Where(t => t.ArmyId == 1).Sum(t => t.Count));
            game.Do($"tap {Home}MarchQueueContentGroup/MarchQueueContent/MarchQueueCell(Clone)/AllianceReturnButton");
            Assert.True(game.Until(() => state.Troops.Where(t => t.ArmyId == 1).Sum(t => t.Count) == riflemen, 300, 10));
            // Back in the own city after the visit, the home window offers the campaign again.
            game.Do($"tap {Home}WorldChangeCityBtnGroup/WorldChangeCityBtn\nwait BuildBtnGroup 600\nframes 10");
            Assert.True(game.Shows($"{Home}PveButtonGroup/PveButton/OriginalButton"));
            game.Do($"tap {Home}CityChangeWorldBtnGroup/CityChangeWorldBtn\nwait Raider 600\nframes 20");

            // A rally on the raider's city (five minutes), joined by a member: the rally window lists
            // the joined march after the leader's own, the leader sends it home, then calls the rally off (the troops stay home).
            game.Do("tapworld 108 106\nwait Text_Outline 60\ntap UIRoot/SinglePVEUI/BuildingMenu/MenuTranGroup/MenuTran/innercircle_4(Clone)/Btn3/Btn\nwait FiveBtn 30\n"
                + "tap UIRoot/Popup/AllianceAggregationTimeView/FiveBtnGroup/FiveBtn\ntap UIRoot/Popup/AllianceAggregationTimeView/SureBtnGroup/SureBtn/OriginalButton\nwait Rifleman 60\n"
                + $"tap {Select}SoldierListListGroup/SoldierListList{Cell}MaxBtn\nframes 5\ntap {Select}FightBtnGroup/FightBtn/OriginalButton\nwait AllianceMassInfoButton 300");
            // Logged in again (the connection dropped) while it waits, the rally is in the march bar with its time left.
            PomeloClient.Instance.Disconnect(false);
            Assert.True(game.Until(() => PomeloClient.Instance.GameLogin
                && Program.Screen.Capture().GetValueOrDefault($"{Home}MarchQueueContentGroup/MarchQueueContent/MarchQueueCell(Clone)/TimeText", "\"00:00\"") != "\"00:00\"", 300, 10, 20));
            game.Do($"tap {Home}MarchQueueContentGroup/MarchQueueContent/MarchQueueCell(Clone)/AllianceMassInfoButton\nwait AllianceAggregationView/ScrollGroup 60\nframes 5");
            const string rally = "UIRoot/Window/AllianceAggregationView/";
            Assert.Equal("\"Ardent\"", Program.Screen.Capture()[$"{rally}ScrollGroup/Scroll/Content/Cell(Clone)#2/Hero/NameTxt"]);
            Assert.Equal(0, state.Troops.Where(t => t.ArmyId == 1).Sum(t => t.Count));
            game.Do($"tap {rally}ScrollGroup/Scroll/Content/Cell(Clone)#2/ActionBtnBox/ActionBtn/OriginalButton\nwait MessageContentText 10\ntap UIRoot/MessageBoxViewContent/BoxView/ConfirmButtonBox/ConfirmButton\nframes 10");
            Assert.False(game.Shows($"{rally}ScrollGroup/Scroll/Content/Cell(Clone)#2/"));
            Assert.Equal("\"1\"", Program.Screen.Capture()[$"{rally}PlayerNumTxtGroup/PlayerNumTxt"]);
            game.Do($"tap {rally}ActionBtnGroup/ActionBtn/OriginalButton\nwait MessageContentText 10\ntap UIRoot/MessageBoxViewContent/BoxView/ConfirmButtonBox/ConfirmButton\nframes 10");
            Assert.True(game.Until(() => state.Troops.Where(t => t.ArmyId == 1).Sum(t => t.Count) == riflemen, 100, 5));

            // The world boss, attacked from the alliance (outside one its window offers no attack):
            // the auto formation marches on it, the battle takes part of its health, its report
            // comes by mail (the home window's replay banner shows only then) and its replay plays.
            Assert.False(game.Shows("BattleReplayBtn"));
            game.Until(() => !game.Shows("MarchQueueCell(Clone)"), 300, 10);
            // Its plate counts down its time (Gds refresh row 1), checked before the first hit (which may kill it).
            Assert.True(game.Until(() => Program.Screen.Capture().TryGetValue("UIRoot/SceneUI/WorldUI/WorldBossBuildingName(Clone)/TimeText", out var t) && t.Contains(':') && t != "\"00:00\"", 100, 5));
            const string attack = "tapworld 96 100\nwait SingleAttackBtn 60\n"
                + "tap UIRoot/Window/WorldBossView/ShowContentGroup/ShowContent/AttackContentGroup/AttackContent/SingleAttackBtnGroup/SingleAttackBtn\nwait PvpFormationView/HeroCountTxtGroup 300\n"
                + "tap UIRoot/Window/PvpFormationView/AutoFormationBtnGroup/AutoFormationBtn\nframes 5\ntap UIRoot/Window/PvpFormationView/FormationButtonGroup/FormationButton\n";
            game.Do(attack + "wait WorldBossObj/BattleReplayBtnGroup 900");
            Assert.True(game.Shows("BattleReplayBtn"));
            var hit = WorldBossReport.Parser.ParseFrom(state.Mails.Last(m => m.MailType == MailType.BattleWorldBoss).Content);
            Assert.True(hit.DecreaseHP > 0);
            Assert.Equal(10 - hit.DecreaseHP, hit.RemainHP);
            Assert.Equal(90, state.Resources[ResourceType.Point]);
            // Hit until it dies, it then leaves the map (its tile opens the empty tile's menu).
            while (WorldBossReport.Parser.ParseFrom(state.Mails.Last(m => m.MailType == MailType.BattleWorldBoss).Content).RemainHP > 0)
            {
                var sent = state.Mails.Count;
                game.Until(() => !game.Shows("MarchQueueCell(Clone)"), 300, 10);
                game.Do(attack);
                Assert.True(game.Until(() => state.Mails.Count > sent, 300, 10));
            }
            Assert.True(game.Until(() => NoObjSingleton<ViewportData>.Instance.GetPoint(new TileCoordinate(96, 100)) == null, 100, 5, 100));
            game.Do("tapworld 96 100\nframes 5");
            Assert.True(game.Shows("Move city"));
            game.Do($"tap {Home}MailBtnGroup/MailBtn\nframes 10");
            game.Do($"tap {Job15MailTests.Cell(game, "MailListCell", hit.RemainHP > 0 ? "You attacked the level 1 Iron Colossus." : "You defeated the level 1 Iron Colossus.")}/TouchButton\nframes 10");
            Assert.StartsWith("\"Iron Colossus  -", Program.Screen.Capture()["UIRoot/Window/BattleWorldBossReportView/MonsterNameGroup/MonsterName"]);
            game.Do("tap UIRoot/Window/BattleWorldBossReportView/ReplayButtonGroup/ReplayButton\nwait PVEHudView/EnemyNameGroup 300");
            Assert.Equal("\"Iron Colossus\"", Program.Screen.Capture()["UIRoot/Window/PVEHudView/EnemyNameGroup/EnemyName"]);
        }

        private static void GoTo(HostGame game, int x, int z)
        {
            game.Do($"tap {Home}CoordSearchBtnGroup/CoordSearchBtn\nwait PosX 50\n"
                + $"type UIRoot/Popup/CoordFindView/InputXGroup/InputX {x}\ntype UIRoot/Popup/CoordFindView/InputYGroup/InputY {z}\n"
                + "tap UIRoot/Popup/CoordFindView/CoordGoBtnGroup/CoordGoBtn\nframes 120");
        }
    }
}
