using System.Linq;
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

        /// <summary>
        /// Job 17 from the start, through the alliance windows: the alliance list; founding one
        /// without a name, with a taken name or with one too short or too long is refused with the
        /// game's messages; one is looked up by name and joined; its members (rows by rank, a member's panel), help (all helped),
        /// gifts (2 of the limit 100; one opened, the other still unopened), techs (rows with their levels), store (a
        /// stack bought with the member's score) and war records show; the player leaves it, joins
        /// one by Auto-join and leaves again, and founds an alliance of their own (for the window's
        /// price), changes its notice, donates to its tech (for the donate window's prices) and sees its store's
        /// restock list (a new alliance has no funds); on the world map they build a fortress and a
        /// defence tower in its land, see the tower's log and take it down.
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

            game.Do($"tap {Info}ShopBtn/OriginalButton\nwait CoinCount 300\nframes 10");
            game.Do($"tap {Job15MailTests.Cell(game, "GridList/Rect", "100")}/ExchangeButton\nwait UseBtn 30\nframes 5\ntap UIRoot/Window/AllianceShopSelectNumView/UseBtnGroup/UseBtn");
            Assert.True(game.Until(() => game.Do("show").Contains("SelfCoinText  \"0\"")));
            Assert.Equal(0, state.Social.AllianceScore);
            game.Do("tap UIRoot/Window/AllianceShopView/CloseBtnGroup/CloseBtn\nframes 2");

            game.Do($"tap {Info}PresentBtn/OriginalButton\nwait Supply 300");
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
            game.Do("tap UIRoot/GameGui/PveHomeNewView/AllianceBtnGroup/AllianceBtn/OriginalButton\nframes 2\ntap UIRoot/Popup/AllianceFirstRewardView/AutoBtnGroup/AutoBtn\nwait InfoView 300");
            Assert.True(PlayerModel.PlayerData.IsInAlliance());
            Assert.False(game.Shows("AllianceFirstRewardView"));
            game.Do(quit);
            Assert.True(game.Until(() => !PlayerModel.PlayerData.IsInAlliance()));
            var diamonds = state.Resources[ResourceType.Gold];
            game.Do($"tap UIRoot/GameGui/PveHomeNewView/AllianceBtnGroup/AllianceBtn/OriginalButton\nframes 2\ntap UIRoot/Popup/AllianceFirstRewardView/CreatBtnGroup/CreatBtn\nframes 2\ntype {Create}AllianceNameTxtGroup/AllianceNameTxt Steel Pact\ntap {Create}CreateButtonGroup/CreateButton");
            Assert.True(game.Until(() => PlayerModel.PlayerData.IsInAlliance()));
            game.Do("tap UIRoot/GameGui/PveHomeNewView/AllianceBtnGroup/AllianceBtn/OriginalButton");
            Assert.True(game.Until(() => game.Shows("Steel Pact")));
            Assert.Equal(AllianceTitleType.TitleTypeBoss, state.Social.Alliances.Single(a => a.Name == "Steel Pact").MemberInfo.Single().Title);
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
            game.Do($"{donate}ResourceDonateBtnGroup/ResourceDonateBtn\nframes 10\n{donate}ResourceDonateBtnGroup/ResourceDonateBtn\nwait resources 300");
            Assert.True(game.Shows("Not enough resources."));
            Assert.Equal(400, state.Resources[ResourceType.Can]);
            game.Do($"{donate}CloseBtnGroup/CloseBtn\nframes 2\ntap UIRoot/Window/AllianceTechnologyView/CloseBtnGroup/CloseBtn\nframes 2");
            // The leader's store restock lists the stacks with their restock prices; a new alliance has no funds for them.
            game.Do($"tap {Info}ShopBtn/OriginalButton\nwait CoinCount 300\ntap UIRoot/Window/AllianceShopView/StockBtnGroup/StockBtn\nframes 5");
            game.Do($"tap {Job15MailTests.Cell(game, "AllianceShopReplenishmentView/GridListGroup/GridList/Rect", "50")}/ExchangeButton\nframes 2");
            Assert.True(game.Shows("Not enough alliance funds."));

            // The leader builds on the world map (once the commander is named): a fortress on a
            // free tile, then a defence tower in its land, whose details show its log and take it down.
            const string menu = "UIRoot/SinglePVEUI/BuildingMenu/MenuTranGroup/MenuTran/innercircle_2(Clone)/Btn1/Btn";
            const string place = "tap UIRoot/Window/AllianceBuildingListView/ScrollGroup/Scroll/Content/Rect(Clone)/BuildBtn/OriginalButton\nframes 30\n"
                + "tap UIRoot/Window/MoveCityView/ConfirmBtnObjGroup/ConfirmBtnObj/ConfirmBtnGroup/ConfirmBtn/OriginalButton\nframes 60";
            game.Do("tap UIRoot/MessageBoxViewContent/BoxView/CancelButtonBox/CancelButton\nframes 5\n"
                + "tap UIRoot/GameGui/PveHomeNewView/CityChangeWorldBtnGroup/CityChangeWorldBtn\nwait Tips1 100\ntype UIRoot/Popup/RenameView/InputBarGroup/InputBar Alpha7\nwait Tips2 200\n"
                + "tap UIRoot/Popup/RenameView/SureBtnGroup/SureBtn\nframes 30\ntap UIRoot/GameGui/PveHomeNewView/CityChangeWorldBtnGroup/CityChangeWorldBtn\nwait Raider 600\n"
                + $"tapworld 102 98\nwait Text_Outline 60\ntap {menu}\nwait AllianceBuildingListView 30\n{place}");
            var pact = state.Social.Alliances.Single(a => a.Name == "Steel Pact");
            Assert.Equal(new[] { 19401 }, pact.AllianceBuilding.Select(b => b.ConfigId));
            game.Do($"tapworld 103 97\nwait Text_Outline 60\ntap {menu}\nwait AllianceBuildingListView 30\ntap UIRoot/Window/AllianceBuildingListView/Tog3Group/Tog3/Btn\nframes 10\n{place}\n"
                + $"tapworld 103 97\nwait Text_Outline 60\ntap {menu}\nwait TearDownBtn 60");
            Assert.Equal("\"Defence Tower\"", Program.Screen.Capture()["UIRoot/Window/AllianceBuildingDetailView/TitleTxtGroup/TitleTxt"]);
            Assert.Equal(2, pact.AllianceBuilding.Count);
            game.Do("tap UIRoot/Window/AllianceBuildingDetailView/TowerObjGroup/TowerObj/TearDownBtn/OriginalButton\nwait Remove 10\n"
                + "tap UIRoot/MessageBoxViewContent/BoxView/ConfirmButtonBox/ConfirmButton\nframes 10");
            Assert.Equal(new[] { 19401 }, pact.AllianceBuilding.Select(b => b.ConfigId));
            Assert.Equal(new[] { 19401 }, PlayerModel.PlayerData.GetAllianceInfo().AllianceBuilding.Select(b => b.ConfigId));
        }
    }
}
