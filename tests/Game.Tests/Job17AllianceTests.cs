using System.Linq;
using System.Reflection;
using GameServer;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using Xunit;
using Program = Host.Program;

namespace Game.Tests
{
    public class Job17AllianceTests
    {
        private const string List = "UIRoot/Window/AllianceRecommendList/";
        private const string Create = "UIRoot/Popup/AllianceCreateView/";
        private const string Info = "UIRoot/Window/AllianceView/InfoViewGroup/InfoView/";
        private const string Panel = "UIRoot/Window/PlayerPanelView/";
        internal const string Found = $"tap UIRoot/GameGui/PveHomeNewView/AllianceBtnGroup/AllianceBtn/OriginalButton\nframes 2\ntap UIRoot/Popup/AllianceFirstRewardView/CreatBtnGroup/CreatBtn\nframes 2\ntype {Create}AllianceNameTxtGroup/AllianceNameTxt Steel Pact\ntap {Create}CreateButtonGroup/CreateButton";

        /// <summary>
        /// Job 17 from the start, through the alliance windows: the alliance list; founding one
        /// without a name, with a taken name or with one too short or too long is refused with the
        /// game's messages; one is looked up by name and joined; its members (rows by rank, a member's panel), help (all helped),
        /// gifts (2 of the limit 100; one opened, the other still unopened), techs (rows with their levels), store (a
        /// stack bought with the member's score) and war records show; the player leaves it, takes the
        /// invite mail that then comes (joining Night Owls) and leaves, joins
        /// one by Auto-join and leaves again, and founds an alliance of their own (for the window's
        /// price), changes its notice, donates to its tech (for the donate window's prices) and sees its store's
        /// restock list (a new alliance has no funds). While in the first alliance an upgrading
        /// building's help badge asks for help (the request listed, the badge gone); in their own, the
        /// donations reach a tech's milestones: it is recommended and upgraded, a level up once its time
        /// is up; the funds that the donations gave restock the store; as its leader they take in an
        /// applicant (another refused), see the joining in its log, invite a player (one invitation fewer),
        /// rename a rank, open and collect a chest and help the new member's, offer diamonds to the revenge
        /// on the raider and go to its city, where they build a fortress and a defence tower in its land, see
        /// the tower's log and take it down, and rally on it with Harbor (both fight); a second applicant taken in, one member is ranked up and down
        /// and removed, and the alliance handed over to the other; the player leaves it, founds another
        /// and disbands it.
        /// </summary>
        [Fact]
        public void AnAllianceIsLookedUpJoinedAndItsWindowsUsed()
        {
            using var game = HostGame.Start();
            var state = game.Server.State;
            game.Do("tap UIRoot/GameGui/PveHomeNewView/AllianceBtnGroup/AllianceBtn/OriginalButton\nframes 5\ntap UIRoot/Popup/AllianceFirstRewardView/ListBtnGroup/ListBtn\nwait Owls 300");
            Assert.True(game.Shows("[IWF] Iron Wolves"));
            Assert.False(game.Shows("RecommendCellGroup/RecommendCell/"));

            // The form shows no input panel until its Name button opens it.
            game.Do($"tap {List}CreateAllianceButtonGroup/CreateAllianceButton\nframes 5");
            Assert.False(game.Shows($"{Create}RectGroup/Rect/"));
            Assert.Contains("CreateGoldText  \"200\"", game.Do("show"));
            // Its banner window lists the banners (its template cell hidden) and opens without an exception.
            Assert.DoesNotContain("Exception:", game.Do($"tap {Create}AddAllianceIconButtonGroup/AddAllianceIconButton\nframes 5\ntap UIRoot/Popup/AllianceIconSelectView/CancelButtonGroup/CancelButton\nframes 5"));
            game.Do($"tap {Create}AllianceNameBtnGroup/AllianceNameBtn\nframes 2");
            Assert.True(game.Shows($"{Create}RectGroup/Rect/OkBtn"));
            // A taken name typed there is refused by the server's check: its OK goes off.
            Assert.Contains("Rect/OkBtn  [button, off]", game.Do($"type {Create}RectGroup/Rect/InputTxt Iron Wolves\nframes 10\nshow"));
            // Reopened for the description, which has no server check, its OK is on again.
            game.Do($"tap {Create}AllianceDescBtnGroup/AllianceDescBtn\nframes 2");
            Assert.Equal("[button]", Program.Screen.Capture()[$"{Create}RectGroup/Rect/OkBtn"]);
            game.Do($"tap {Create}RectGroup/Rect/BackBtn\nframes 2\ntap {Create}CreateButtonGroup/CreateButton\nframes 2");
            Assert.True(game.Shows("Enter a name for the alliance."));
            game.Do($"tap UIRoot/MessageBoxViewContent/BoxView/ConfirmButtonBox/ConfirmButton\ntype {Create}AllianceNameTxtGroup/AllianceNameTxt Iron Wolves\ntap {Create}CreateButtonGroup/CreateButton\nwait taken 300");
            Assert.True(game.Shows("That alliance name is taken."));
            Assert.Equal(2, state.Social.Alliances.Count);
            // Names shorter or longer than the setting's limits ("min;max") are refused with the game's message.
            game.Do($"type {Create}AllianceNameTxtGroup/AllianceNameTxt Ab\ntap {Create}CreateButtonGroup/CreateButton\nwait short 300");
            Assert.True(game.Shows("The alliance name is too short or too long."));
            game.Do($"type {Create}AllianceNameTxtGroup/AllianceNameTxt Iron Wolves Legion\ntap {Create}CreateButtonGroup/CreateButton\nframes 20");
            Assert.Equal(2, state.Social.Alliances.Count);

            game.Do($"tap {Create}BackButtonGroup/BackButton\ntype {List}SearchAllianceTextGroup/SearchAllianceText wolves\ntap {List}SearchButtonGroup/SearchButton");
            Assert.True(game.Until(() => game.Shows("[IWF] Iron Wolves") && !game.Shows("Night Owls")));
            game.Do($"tap {Job15MailTests.Cell(game, "RecommendCell", "[IWF] Iron Wolves")}/JoinButton\nwait InfoView 300");
            Assert.True(game.Until(() => game.Shows("You joined Iron Wolves.")));
            var wolves = state.Social.Alliances.Single(a => a.Name == "Iron Wolves");
            Assert.Contains(wolves.MemberInfo, m => m.PlayerId == state.PlayerId);

            game.Do("tap UIRoot/Window/AllianceView/MemberToggleGroup/MemberToggle/Btn");
            Assert.True(game.Until(() => game.Shows("Rank 1")));
            // Member rows under their rank groups; a member's panel; adding them twice is refused.
            game.Do($"tap {Job15MailTests.Cell(game, "AllianceMemberTitleCell", "Rank 1")}/OpenBtn\nframes 5");
            Assert.Contains("AllianceMemberTitleCell(Clone)/MemberContent/", Job15MailTests.Cell(game, "AllianceMemberCellNew", "Ardent"));
            game.Do($"tap {Job15MailTests.Cell(game, "AllianceMemberCellNew", "Bastion")}/TouchBtn\nframes 5");
            Assert.False(game.Shows("RemoveBtn"));
            game.Do($"tap UIRoot/Popup/AllianceMemberOperateView/InfoBtnGroup/InfoBtn\nwait PlayerPanelView 300\nframes 5\ntap {Panel}AddFirendButtonGroup/AddFirendButton\nframes 5");
            Assert.True(game.Shows("840000"));
            game.Do($"tap {Panel}AddFirendButtonGroup/AddFirendButton\nwait already 300");
            Assert.True(game.Shows("That player is already your friend."));
            Assert.Contains(wolves.MemberInfo.Single(m => m.PlayerExposeData.NickName == "Bastion").PlayerId, state.Social.Friends);
            game.Do($"tap {Panel}BackBtnGroup/BackBtn\nframes 2");
            game.Do("tap UIRoot/Window/AllianceView/InfoToggleGroup/InfoToggle/Btn\nframes 5");

            game.Do($"tap {Info}HelpBtn/OriginalButton\nframes 5");
            Assert.True(game.Shows("Bastion"));
            Assert.False(game.Shows("AllianceHelpView/CellGroup/Cell/"));
            game.Do("tap UIRoot/Window/AllianceHelpView/HelpAllBtnGroup/HelpAllBtn");
            Assert.True(game.Until(() => wolves.HelpInfo.Single().Count == 1));
            game.Do("tap UIRoot/Window/AllianceHelpView/CloseBtnGroup/CloseBtn\nframes 2");
            // The cannery's upgrade shows the help badge; its tap lists the request and the badge goes.
            const string badge = "UIRoot/SceneUI/SceneUIContent/InnerCityAllianceHelpBar(Clone)/HelpBtn";
            game.Do($"tap UIRoot/Window/AllianceView/BackButtonGroup/BackButton\nframes 5\ntap {Job2CityTests.Building(BuildingType.Can)}\nframes 5\ntap UIRoot/SceneUI/SceneUIContent/innercircle_3(Clone)/Btn1/Btn\nframes 10\ntap UIRoot/Window/BuildingDetailView/UpgradeBoxGroup/UpgradeBox/BuildBtn\nframes 30");
            Assert.DoesNotContain("Exception:", game.Do($"tap {badge}\nframes 30"));
            Assert.True(game.Until(() => !game.Shows(badge)));
            Assert.Equal((int)BuildingType.Can, wolves.HelpInfo.Single(h => h.PlayerData.PlayerId == state.PlayerId).HelpInfo.ConfigId);
            game.Do($"tap UIRoot/GameGui/PveHomeNewView/AllianceBtnGroup/AllianceBtn/OriginalButton\nwait InfoView 300\ntap {Info}HelpBtn/OriginalButton\nframes 10");
            Assert.True(game.Shows("Help build Cannery to level 2"));
            // Finished for diamonds, the upgrade's request goes, so the cannery's next upgrade could ask again.
            game.Do($"tap UIRoot/Window/AllianceHelpView/CloseBtnGroup/CloseBtn\nframes 2\ntap UIRoot/Window/AllianceView/BackButtonGroup/BackButton\nframes 5\ntap {Job2CityTests.Building(BuildingType.Can)}\nframes 5\ntap UIRoot/SceneUI/SceneUIContent/innercircle_1(Clone)/Btn0/Btn\nframes 10\ntap UIRoot/Window/SelectItemView/ItemContentGroup/ItemContent/ItemCell(Clone)/SpeedNowBtn\nframes 30");
            Assert.True(game.Until(() => PlayerModel.PlayerData.CheckBuildingHelpAble(state.Buildings.Single(b => b.TypeId == (int)BuildingType.Can).BuildingId)));
            game.Do("tap UIRoot/GameGui/PveHomeNewView/AllianceBtnGroup/AllianceBtn/OriginalButton\nwait InfoView 300");

            game.Do($"tap {Info}ShopBtn/OriginalButton\nwait CoinCount 300\nframes 10");
            game.Do($"tap {Job15MailTests.Cell(game, "GridList/Rect", "100")}/ExchangeButton\nwait UseBtn 30\nframes 5\ntap UIRoot/Window/AllianceShopSelectNumView/UseBtnGroup/UseBtn");
            Assert.True(game.Until(() => game.Do("show").Contains("SelfCoinText  \"0\"")));
            Assert.Equal(0, state.Social.AllianceScore);
            game.Do("tap UIRoot/Window/AllianceShopView/CloseBtnGroup/CloseBtn\nframes 2");

            game.Do($"tap {Info}PresentBtn/OriginalButton\nwait Supply 300\nframes 10");
            Assert.True(game.Shows("\"Gifts: 2/100\""));
            game.Do($"tap {Job15MailTests.Cell(game, "SmallGiftCell", "Supply Gift")}/OpenBtn");
            Assert.True(game.Until(() => state.Social.Gifts.Single(g => g.ConfigId == 1).GiftState == PBAllianceGiftState.Open));
            // The opened gift's row offers Delete, the unopened one still its Open button.
            Assert.True(game.Until(() => game.Shows(Job15MailTests.Cell(game, "SmallGiftCell", "Supply Gift") + "/DeleteBtn")));
            Assert.False(game.Shows(Job15MailTests.Cell(game, "SmallGiftCell", "Supply Gift") + "/OpenBtn"));
            Assert.True(game.Shows(Job15MailTests.Cell(game, "SmallGiftCell", "Field Gift") + "/OpenBtn"));
            game.Do("tap UIRoot/Window/AllianceGiftView/BackBtnGroup/BackBtn\nframes 2");

            // The techs' rows stay under their header once their levels arrive.
            game.Do($"tap {Info}DonateBtn/OriginalButton\nwait Development 300");
            Assert.True(game.Until(() => game.Shows("Lv.0") && game.Shows("Shared Drills")));
            game.Do("tap UIRoot/Window/AllianceTechnologyView/CloseBtnGroup/CloseBtn\nframes 2");

            game.Do($"tap {Info}WarBtn/OriginalButton\nframes 2\ntap UIRoot/Window/AllianceBattleStateView/RecordBtnGroup/RecordBtn/OriginalButton\nwait PlayerName 300");
            Assert.True(game.Shows("Ardent"));
            Assert.True(game.Shows("(140,96)"));
            Assert.False(game.Shows("AllianceRecordView/RectGroup/Rect/"));

            // Leaving it, joining one by Auto-join (the prompt is gone), leaving again, and founding one's own.
            const string quit = "tap UIRoot/Window/AllianceView/GridToggleGroup/GridToggle/Btn\nframes 2\ntap UIRoot/Window/AllianceView/GridViewGroup/GridView/QuitButton/OriginalButton\nframes 2\ntap UIRoot/MessageBoxViewContent/BoxView/ConfirmButtonBox/ConfirmButton";
            game.Do("tap UIRoot/Window/AllianceRecordView/BackBtnGroup/BackBtn/OriginalButton\nframes 2\ntap UIRoot/Window/AllianceBattleStateView/BackButtonGroup/BackButton\nframes 2");
            game.Do(quit);
            Assert.True(game.Until(() => !PlayerModel.PlayerData.IsInAlliance()));
            Assert.DoesNotContain(wolves.MemberInfo, m => m.PlayerId == state.PlayerId);
            // In no alliance, the player gets Night Owls' invite mail; its Join takes them in without an application.
            game.Do("tap UIRoot/GameGui/PveHomeNewView/MailBtnGroup/MailBtn\nwait invitation 300");
            game.Do($"tap {Job15MailTests.Cell(game, "MailListCell", "Alliance invitation")}/TouchButton\nframes 10");
            Assert.True(game.Shows("You are invited to join Night Owls."));
            game.Do("tap UIRoot/Popup/MailAllianceInviteView/ApplyBtnGroup/ApplyBtn\nwait InfoView 300");
            Assert.True(game.Until(() => game.Shows("[NOW] Night Owls")));
            Assert.DoesNotContain(state.Mails, m => m.MailType == MailType.AllianceInvite);
            game.Do(quit);
            Assert.True(game.Until(() => !PlayerModel.PlayerData.IsInAlliance()));
            game.Do("tap UIRoot/GameGui/PveHomeNewView/AllianceBtnGroup/AllianceBtn/OriginalButton\nframes 2\ntap UIRoot/Popup/AllianceFirstRewardView/AutoBtnGroup/AutoBtn\nwait InfoView 300");
            Assert.True(PlayerModel.PlayerData.IsInAlliance());
            Assert.False(game.Shows("AllianceFirstRewardView"));
            game.Do(quit);
            Assert.True(game.Until(() => !PlayerModel.PlayerData.IsInAlliance()));
            var diamonds = state.Resources[ResourceType.Gold];
            game.Do(Found);
            Assert.True(game.Until(() => PlayerModel.PlayerData.IsInAlliance()));
            game.Do("tap UIRoot/GameGui/PveHomeNewView/AllianceBtnGroup/AllianceBtn/OriginalButton");
            Assert.True(game.Until(() => game.Shows("Steel Pact")));
            Assert.Equal(AllianceTitleType.TitleTypeBoss, state.Social.Alliances.Single(a => a.Name == "Steel Pact").MemberInfo.Single(m => m.PlayerId == state.PlayerId).Title);
            // The leader's new notice, saved in its edit window, shows in the alliance window.
            game.Do($"tap {Info}SetNoticeBtn/OriginalButton\nframes 5\ntype UIRoot/Popup/AllianceAttrChangeView/TextInputGroup/TextInput Rally at dawn.\ntap UIRoot/Popup/AllianceAttrChangeView/SureBtnGroup/SureBtn");
            Assert.True(game.Until(() => game.Do("show").Contains("AllianceNoticeText  \"Rally at dawn.\"")));
            // Founding paid 200 diamonds; gold donations pay 20, then 40; a resource donation pays 500 food, refused when short.
            const string donate = "tap UIRoot/Popup/AllianceTechnologyDonateView/";
            game.Do($"tap {Info}DonateBtn/OriginalButton\nwait Development 300\ntap UIRoot/Window/AllianceTechnologyView/ScrollGroup/Scroll/Content/Rect(Clone)/DetailBtn\nframes 5");
            Assert.True(game.Shows("Donations: 10/10"));
            game.Do($"{donate}GoldDonateBtnGroup/GoldDonateBtn\nframes 10\n{donate}GoldDonateBtnGroup/GoldDonateBtn");
            Assert.True(game.Until(() => state.Resources[ResourceType.Gold] == diamonds - 260));
            state.Resources[ResourceType.Can] = 900;
            game.Do($"{donate}ResourceDonateBtnGroup/ResourceDonateBtn\nframes 10\n{donate}ResourceDonateBtnGroup/ResourceDonateBtn");
            Assert.True(game.Until(() => game.Shows("Not enough resources.")));
            Assert.Equal(400, state.Resources[ResourceType.Can]);
            game.Do($"{donate}CloseBtnGroup/CloseBtn\nframes 2\ntap UIRoot/Window/AllianceTechnologyView/CloseBtnGroup/CloseBtn\nframes 2");
            // The leader's store restock lists the stacks with their restock prices; a new alliance has no funds for them.
            game.Do($"tap {Info}ShopBtn/OriginalButton\nwait CoinCount 300\ntap UIRoot/Window/AllianceShopView/StockBtnGroup/StockBtn\nframes 5");
            game.Do($"tap {Job15MailTests.Cell(game, "AllianceShopReplenishmentView/GridListGroup/GridList/Rect", "50")}/ExchangeButton\nframes 2");
            Assert.True(game.Shows("Not enough alliance funds."));
            game.Do("tap UIRoot/MessageBoxViewContent/BoxView/ConfirmButtonBox/ConfirmButton\nframes 2");
            game.Do("tap UIRoot/Window/AllianceShopReplenishmentView/CloseBtnGroup/CloseBtn\nframes 2\ntap UIRoot/Window/AllianceShopView/CloseBtnGroup/CloseBtn\nframes 2");

            // Seven more donations reach the tech's two milestones; it is recommended, upgraded, and a level up when its time is up, on the server too.
            var pact = state.Social.Alliances.Single(a => a.Name == "Steel Pact");
            game.Do($"tap {Info}DonateBtn/OriginalButton\nwait Lv.0 300\ntap UIRoot/Window/AllianceTechnologyView/ScrollGroup/Scroll/Content/Rect(Clone)/DetailBtn\nframes 5");
            for (var i = 0; i < 7; i++)
            {
                game.Do($"{donate}GoldDonateBtnGroup/GoldDonateBtn\nframes 8");
            }
            // A second on, the milestones' notice still stands where the upgrade's countdown would show.
            Assert.DoesNotContain("/TimeTxtGroup/TimeTxt  \"00:", game.Do("frames 45\nshow"));
            game.Do($"{donate}RecommandBtnGroup/RecommandBtn\nframes 10\n{donate}UpdateBtnGroup/UpdateBtn\nframes 10");
            Assert.True(game.Shows("Stop recommending"));
            Assert.True(game.Until(() => game.Do("show").Contains("LevelTxt  \"Lv.1\""), 100, 3, 100));
            game.Do($"{donate}CloseBtnGroup/CloseBtn\nframes 2\ntap UIRoot/Window/AllianceTechnologyView/CloseBtnGroup/CloseBtn\nframes 2\ntap {Info}DonateBtn/OriginalButton\nwait Lv.1 300");
            Assert.Equal(1, state.Social.Techs[pact.AllianceId].Single(t => t.IsRecommended).LevelInfo.Level);
            game.Do("tap UIRoot/Window/AllianceTechnologyView/CloseBtnGroup/CloseBtn\nframes 2");

            // The ten donations gave the alliance 100 in funds: a restock of two stacks at 50 takes them.
            game.Do($"tap {Info}ShopBtn/OriginalButton\nwait CoinCount 300\ntap UIRoot/Window/AllianceShopView/StockBtnGroup/StockBtn\nframes 5");
            Assert.Contains("AllianceCoinText  \"100\"", game.Do("show"));
            game.Do($"tap {Job15MailTests.Cell(game, "AllianceShopReplenishmentView/GridListGroup/GridList/Rect", "50")}/ExchangeButton\nframes 5\ntap UIRoot/Popup/AllianceShopSelectNumView/UseBtnGroup/UseBtn");
            Assert.True(game.Until(() => game.Do("show").Contains("AllianceCoinText  \"0\"")));
            Assert.Equal(12, state.Social.Stores[pact.AllianceId].Single(i => i.ReplenishPrice == 50).Count);
            game.Do("tap UIRoot/Window/AllianceShopReplenishmentView/CloseBtnGroup/CloseBtn\nframes 2\ntap UIRoot/Window/AllianceShopView/CloseBtnGroup/CloseBtn\nframes 2");


            // The leader's grid: three players in no alliance apply (Harbor is taken in, Ion refused), the log
            // lists the joining, an invitation takes one of those left, a rank gets a new name.
            const string grid = "UIRoot/Window/AllianceView/GridViewGroup/GridView/";
            const string apply = "UIRoot/Popup/AllianceMemberApplyView/";
            game.Do("tap UIRoot/Window/AllianceView/GridToggleGroup/GridToggle/Btn\nframes 2");
            game.Do($"tap {grid}ApplyButtonSlot/ApplyButton/OriginalButton\nwait Ion 300");
            game.Do($"tap {Job15MailTests.Cell(game, "ApplyCell", "Harbor")}/AgreeButton\nframes 10");
            game.Do($"tap {Job15MailTests.Cell(game, "ApplyCell", "Ion")}/RefuseButton\nframes 10\ntap {apply}BackButtonGroup/BackButton\nframes 2");
            Assert.Contains(PlayerModel.PlayerData.GetAllianceInfo().MemberInfo, m => m.PlayerExposeData.NickName == "Harbor");
            Assert.Equal(new[] { "Commander", "Harbor" }, pact.MemberInfo.Select(m => m.PlayerExposeData.NickName));
            Assert.Equal(new[] { "Juniper" }, state.Social.Applicants[pact.AllianceId].Select(a => a.PlayerExposeData.NickName));
            game.Do($"tap {grid}LogButton/OriginalButton\nwait Harbor 300");
            Assert.True(game.Shows("Harbor joined the alliance."));
            game.Do($"tap UIRoot/Popup/AllianceLogView/BackBtnGroup/BackBtn\nframes 2\ntap {grid}InviteButtonSlot/InviteButton/OriginalButton\nframes 10");
            Assert.True(game.Shows("\"10/10\"") && game.Shows("Ion") && !game.Shows("Harbor"));
            game.Do($"type {apply}SearchTranGroup/SearchTran/SearchTextGroup/SearchText Kest\ntap {apply}SearchTranGroup/SearchTran/SearchButtonGroup/SearchButton\nframes 5");
            Assert.False(game.Shows("Ion"));
            game.Do($"tap {Job15MailTests.Cell(game, "ApplyCell", "Kestrel")}/InviteButton\nframes 5\ntap {apply}BackButtonGroup/BackButton\nframes 2\ntap {grid}InviteButtonSlot/InviteButton/OriginalButton\nframes 10");
            Assert.True(game.Shows("\"9/10\""));
            const string rename = "UIRoot/Popup/AllianceRenameTitleView/";
            game.Do($"tap {apply}BackButtonGroup/BackButton\nframes 2\ntap {grid}ChangeTitleNameButtonSlot/ChangeTitleNameButton/OriginalButton\nframes 5");
            game.Do($"type {Job15MailTests.Cell(game, "Cell", "Rank 1")}/NewNameTxt Recruit\ntap {rename}SureBtnGroup/SureBtn\nframes 5");
            Assert.Equal("Recruit", pact.Permissions.Single(p => p.Title == AllianceTitleType.TitleTypeLevel1).Name);
            Assert.True(game.Shows("\"Recruit\""));
            Assert.False(game.Shows("AllianceRenameTitleView/CellGroup/Cell/"));
            game.Do($"tap {rename}CloseBtnGroup/CloseBtn\nframes 2\ntap UIRoot/Window/AllianceView/InfoToggleGroup/InfoToggle/Btn\nframes 2");

            // Chests: one held opens free and is collected once its time is over; Harbor's chest is helped and its reward taken.
            const string chest = "UIRoot/Window/AllianceTreasureView/";
            game.Do($"tap {Info}BoxBtn/OriginalButton\nwait Bronze 300");
            game.Do($"tap {Job15MailTests.Cell(game, "UNOpenBoard/TableView/Content/Rect", "Bronze Chest")}/StartOpenBtn\nframes 5\ntap {chest}OpeningTogGroup/OpeningTog/Btn\nframes 2");
            Assert.True(state.Social.Treasures.Single(t => t.Open).Free);
            Assert.True(game.Until(() => game.Shows("\"Ready to claim\""), 500, 3, 10));
            var can = state.Resources[ResourceType.Can];
            game.Do($"tap {chest}OpeningBoardGroup/OpeningBoard/WaitOpenBoard/TableView/Content/Rect(Clone)/GainBtn\nframes 10");
            Assert.Equal(can + 500, state.Resources[ResourceType.Can]);
            Assert.DoesNotContain(state.Social.Treasures, t => t.Open);
            game.Do($"tap {chest}HelpTogGroup/HelpTog/Btn\nframes 2");
            Assert.True(game.Shows("Opened by Harbor"));
            Assert.False(game.Shows("AllianceTreasureView/HelpRectGroup/HelpRect/"));
            game.Do($"tap {chest}HelpBoardGroup/HelpBoard/CanHelpBoard/TableView/Content/HelpRect(Clone)/HelpBtn\nframes 5");
            Assert.Equal(state.PlayerId, state.Social.TreasureHelps.Single().HelpPlayerId);
            Assert.True(game.Until(() => game.Shows("\"Ready to claim\""), 500, 3, 10));
            game.Do($"tap {chest}HelpBoardGroup/HelpBoard/CanHelpBoard/TableView/Content/HelpRect(Clone)/GainBtn\nframes 10");
            Assert.Equal(can + 1000, state.Resources[ResourceType.Can]);
            Assert.Empty(state.Social.TreasureHelps);

            // Revenge: the raider's attack on the player is listed; Gold adds 1, then 2 diamonds; Revenge goes to the raider's city.
            const string revenge = "UIRoot/Window/AllianceCounterattackRewardsView/";
            Assert.True(game.Until(() => game.Shows(chest + "CloseBtnGroup/CloseBtn")));
            // A war row whose attacker list is empty (counted as the alliance's own attack) still lists its target.
            game.Push(CmdWrapper.Types.CmdType.PushAllianceBattleMovementAdd, new PushAllianceBattleMovementAdd { BattleMovement = { new AllianceBattleMovementInfo { QueueId = 7, State = MarchState.GoOut, RemainTime = 60000,
                AtkPosition = new TileCoordinate { X = 101, Z = 99 }, DefPosition = new TileCoordinate { X = 108, Z = 106 }, DefPlayerExposeData = { new PlayerExposeData { NickName = "Vireo" } } } } });
            game.Do($"tap {chest}CloseBtnGroup/CloseBtn\nframes 10\ntap {Info}WarBtn/OriginalButton\nframes 2");
            Assert.True(game.Shows("(108,106)") && game.Shows("Vireo"));
            game.Do("tap UIRoot/Window/AllianceBattleStateView/RevengeBtnGroup/RevengeBtn/OriginalButton\nwait counter-attack 300");
            Assert.False(game.Shows("AllianceCounterattackView/RectGroup/Rect/"));
            game.Do("tap UIRoot/Window/AllianceCounterattackView/ScrollGroup/Scroll/Content/Rect(Clone)/Btn/OriginalButton\nframes 5");
            Assert.True(game.Shows("\"Raider\""));
            Assert.False(game.Shows("AllianceCounterattackRewardsView/RectGroup/Rect/"));
            diamonds = state.Resources[ResourceType.Gold];
            game.Do($"tap {revenge}GoldBtnGroup/GoldBtn\nframes 5\ntap {revenge}GoldBtnGroup/GoldBtn\nframes 5");
            Assert.Equal(diamonds - 3, state.Resources[ResourceType.Gold]);
            Assert.True(game.Shows("GoldTxt") && game.Do("show").Contains("GoldTxt  \"3\""));
            // Back in the list, the row shows the reward gold too; its row opens the rewards again.
            Assert.Contains("Rect(Clone)/CoinTxt  \"3\"", game.Do($"tap {revenge}BackBtnGroup/BackBtn\nframes 5"));
            game.Do("tap UIRoot/Window/AllianceCounterattackView/ScrollGroup/Scroll/Content/Rect(Clone)/Btn/OriginalButton\nframes 5");
            game.Do($"tap {revenge}RevengeBtnGroup/RevengeBtn/OriginalButton\nwait WorldChangeCityBtn 1500");
            Assert.True(game.Until(() => game.Do("show").Contains($"CoordX  \"{state.Coord.X + 8}\"")));

            // Back in the city and out again, the leader builds on the world map (once the commander is named): a fortress on a
            // free tile, then a defence tower in its land, whose details show its log and take it down.
            const string menu = "UIRoot/SinglePVEUI/BuildingMenu/MenuTranGroup/MenuTran/innercircle_2(Clone)/Btn1/Btn";
            const string place = "tap UIRoot/Window/AllianceBuildingListView/ScrollGroup/Scroll/Content/Rect(Clone)/BuildBtn/OriginalButton\nframes 30\n"
                + "tap UIRoot/Window/MoveCityView/ConfirmBtnObjGroup/ConfirmBtnObj/ConfirmBtnGroup/ConfirmBtn/OriginalButton\nframes 60";
            game.Do("tap UIRoot/GameGui/PveHomeNewView/CityChangeWorldBtnGroup/CityChangeWorldBtn\nframes 120\n"
                + "tap UIRoot/GameGui/PveHomeNewView/CityChangeWorldBtnGroup/CityChangeWorldBtn\nwait Tips1 100\ntype UIRoot/Popup/RenameView/InputBarGroup/InputBar Alpha7\nwait Tips2 200\n"
                + "tap UIRoot/Popup/RenameView/SureBtnGroup/SureBtn\nframes 30\ntap UIRoot/GameGui/PveHomeNewView/CityChangeWorldBtnGroup/CityChangeWorldBtn\nwait Raider 600\n"
                + $"tapworld 102 98\nwait Text_Outline 60\ntap {menu}\nwait AllianceBuildingListView 30\n{place}");
            Assert.Equal(new[] { 19401 }, pact.AllianceBuilding.Select(b => b.ConfigId));
            game.Do($"tapworld 103 97\nwait Text_Outline 60\ntap {menu}\nwait AllianceBuildingListView 30\ntap UIRoot/Window/AllianceBuildingListView/Tog3Group/Tog3/Btn\nframes 10\n{place}\n"
                + $"tapworld 103 97\nwait Text_Outline 60\ntap {menu}\nwait TearDownBtn 60");
            Assert.Equal("\"Defence Tower\"", Program.Screen.Capture()["UIRoot/Window/AllianceBuildingDetailView/TitleTxtGroup/TitleTxt"]);
            Assert.Equal(2, pact.AllianceBuilding.Count);
            game.Do("tap UIRoot/Window/AllianceBuildingDetailView/TowerObjGroup/TowerObj/TearDownBtn/OriginalButton\nwait Remove 10");
            // The window closed by the Confirm no longer hears the removal's push, however soon it comes.
            Host.UnityInput.Tap(Host.ScreenPrinter.Find("UIRoot/MessageBoxViewContent/BoxView/ConfirmButtonBox/ConfirmButton"));
            System.Threading.Thread.Sleep(300);
            Assert.DoesNotContain("Exception:", game.Do("frames 10"));
            Assert.Equal(new[] { 19401 }, pact.AllianceBuilding.Select(b => b.ConfigId));
            Assert.Equal(new[] { 19401 }, PlayerModel.PlayerData.GetAllianceInfo().AllianceBuilding.Select(b => b.ConfigId));

            // A rally on the raider, joined by Harbor's 20 (its five minutes cut short): all fight, the losses shared; the leader's survivors come home.
            var riflemen = state.Troops.Where(t => t.ArmyId == 1).Sum(t => t.Count);
            var fights = state.Mails.Count(m => m.MailType == MailType.BattlePlayer);
            game.Do("tapworld 108 106\nwait Text_Outline 60\ntap UIRoot/SinglePVEUI/BuildingMenu/MenuTranGroup/MenuTran/innercircle_4(Clone)/Btn3/Btn\nwait FiveBtn 30\n"
                + "tap UIRoot/Popup/AllianceAggregationTimeView/FiveBtnGroup/FiveBtn\ntap UIRoot/Popup/AllianceAggregationTimeView/SureBtnGroup/SureBtn/OriginalButton\nwait Rifleman 60\n"
                + "tap UIRoot/Window/PvpFinalSelectView/SoldierListListGroup/SoldierListList/Scroll/Content/Rect(Clone)/MaxBtn\nframes 5\ntap UIRoot/Window/PvpFinalSelectView/FightBtnGroup/FightBtn/OriginalButton\nwait AllianceMassInfoButton 300");
            // Seconds later its window, opened from the march bar, counts down what is left and its bar has begun to fill.
            System.Threading.Thread.Sleep(3000);
            game.Do("tap UIRoot/GameGui/PveHomeNewView/MarchQueueContentGroup/MarchQueueContent/MarchQueueCell(Clone)/AllianceMassInfoButton\nwait AllianceAggregationView/ScrollGroup 60\nframes 5");
            var window = Program.Screen.Capture();
            Assert.InRange(window["UIRoot/Window/AllianceAggregationView/TimeTxtGroup/TimeTxt"], "\"00:04:00\"", "\"00:04:57\"");
            // The bar's value is the part passed (0 to 1), so it fills by that part of its length.
            var bar = Host.ScreenPrinter.Find("UIRoot/Window/AllianceAggregationView/TimeBarGroup/TimeBar").GetComponent<UnityEngine.UI.Slider>();
            Assert.InRange((bar.value - bar.minValue) / (bar.maxValue - bar.minValue), 0.005f, 0.2f);
            // Its list's first row is the leader's own march.
            Assert.Equal("\"Commander\"", window["UIRoot/Window/AllianceAggregationView/ScrollGroup/Scroll/Content/Cell(Clone)/Hero/NameTxt"]);
            game.Do("tap UIRoot/Window/AllianceAggregationView/BackBtnGroup/BackBtn\nframes 5");
            ((WorldState)typeof(Handlers).GetMethod("World", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { state })).Marches.Single().StateEnd = state.Now();
            Assert.True(game.Until(() => state.Mails.Count(m => m.MailType == MailType.BattlePlayer) > fights, 300, 10, 10));
            var rally = FightReport.Parser.ParseFrom(state.Mails.Last(m => m.MailType == MailType.BattlePlayer).Content).AttPlayer[0].TroopInfo.Single();
            Assert.Equal(riflemen + 20, rally.Invovled);
            Assert.True(game.Until(() => state.Troops.Where(t => t.ArmyId == 1).Sum(t => t.Count) == rally.Survive - 20 * rally.Survive / rally.Invovled, 300, 10, 10));

            // Juniper is taken in too: Harbor is ranked up and down, then removed; the alliance is handed over to Juniper.
            const string operate = "UIRoot/Popup/AllianceMemberOperateView/";
            long Id(string name) => state.Social.Players.Single(p => p.NickName == name).PlayerId;
            AllianceTitleType Title(string name) => pact.MemberInfo.Single(m => m.PlayerId == Id(name)).Title;
            string Member(string rank, string name)
            {
                game.Do($"tap {Job15MailTests.Cell(game, "AllianceMemberTitleCell", rank)}/OpenBtn\nframes 5");
                return Job15MailTests.Cell(game, "AllianceMemberCellNew", name) + "/TouchBtn";
            }
            game.Do($"tap UIRoot/GameGui/PveHomeNewView/AllianceBtnGroup/AllianceBtn/OriginalButton\nwait GridToggle 300\ntap UIRoot/Window/AllianceView/GridToggleGroup/GridToggle/Btn\nframes 2\ntap {grid}ApplyButtonSlot/ApplyButton/OriginalButton\nwait Juniper 300");
            game.Do($"tap {Job15MailTests.Cell(game, "ApplyCell", "Juniper")}/AgreeButton\nframes 10\ntap {apply}BackButtonGroup/BackButton\nframes 2");
            game.Do("tap UIRoot/Window/AllianceView/MemberToggleGroup/MemberToggle/Btn\nframes 10");
            game.Do($"tap {Member("Recruit", "Harbor")}\nframes 5\ntap {operate}EvevateBtnGroup/EvevateBtn\nframes 10");
            Assert.Equal(AllianceTitleType.TitleTypeLevel2, Title("Harbor"));
            game.Do($"tap {Member("Rank 2", "Harbor")}\nframes 5\ntap {operate}ReduceBtnGroup/ReduceBtn\nframes 10");
            Assert.Equal(AllianceTitleType.TitleTypeLevel1, Title("Harbor"));
            game.Do($"tap {Member("Recruit", "Harbor")}\nframes 5\ntap {operate}RemoveBtnGroup/RemoveBtn\nframes 5\ntap UIRoot/MessageBoxViewContent/BoxView/ConfirmButtonBox/ConfirmButton\nframes 10");
            Assert.DoesNotContain(pact.MemberInfo, m => m.PlayerId == Id("Harbor"));
            Assert.False(game.Shows("Harbor"));
            game.Do($"tap {Member("Recruit", "Juniper")}\nframes 5\ntap {operate}TranferBtnGroup/TranferBtn\nframes 10");
            Assert.Equal(AllianceTitleType.TitleTypeBoss, Title("Juniper"));
            Assert.Equal(AllianceTitleType.TitleTypeLevel1, PlayerModel.PlayerData.GetSelfAllianceMemberInfo().Title);
            Assert.EndsWith("AllianceMemberTitleCell(Clone)/MemberContent/AllianceMemberCellNew(Clone)", Job15MailTests.Cell(game, "AllianceMemberCellNew", "Juniper"));

            // No longer its leader, the player leaves it, founds another and disbands it (a leader can't leave it): it is gone.
            game.Do($"tap UIRoot/Window/AllianceView/GridToggleGroup/GridToggle/Btn\nframes 2\ntap {grid}QuitButton/OriginalButton\nframes 2\ntap UIRoot/MessageBoxViewContent/BoxView/ConfirmButtonBox/ConfirmButton");
            Assert.True(game.Until(() => !PlayerModel.PlayerData.IsInAlliance()));
            // Its power is now Juniper's alone (Harbor removed, the player gone).
            Assert.Equal(pact.MemberInfo.Single().PlayerExposeData.Power, pact.Power);
            game.Do($"tap UIRoot/GameGui/PveHomeNewView/AllianceBtnGroup/AllianceBtn/OriginalButton\nframes 2\ntap UIRoot/Popup/AllianceFirstRewardView/CreatBtnGroup/CreatBtn\nframes 2\ntype {Create}AllianceNameTxtGroup/AllianceNameTxt Quartz Order\ntap {Create}CreateButtonGroup/CreateButton");
            Assert.True(game.Until(() => PlayerModel.PlayerData.IsInAlliance()));
            game.Do($"tap UIRoot/GameGui/PveHomeNewView/AllianceBtnGroup/AllianceBtn/OriginalButton\nwait GridToggle 300\ntap UIRoot/Window/AllianceView/GridToggleGroup/GridToggle/Btn\nframes 2\ntap {grid}QuitButton/OriginalButton\nframes 10");
            Assert.True(game.Shows("Disband the alliance?"));
            game.Do("tap UIRoot/MessageBoxViewContent/BoxView/ConfirmButtonBox/ConfirmButton");
            Assert.True(game.Until(() => !PlayerModel.PlayerData.IsInAlliance()));
            Assert.DoesNotContain(state.Social.Alliances, a => a.Name == "Quartz Order");
        }
    }
}
