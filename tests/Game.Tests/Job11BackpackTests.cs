using System.Linq;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using Xunit;

namespace Game.Tests
{
    public class Job11BackpackTests
    {
        private const string Back = "UIRoot/Window/ShopAndBackView/BackObjGroup/BackObj", Use = Back + "/Detail/ItemRect";

        /// <summary>
        /// Job 11 through the windows: the home window's shop button opens the backpack; two food
        /// crates chosen there (1,000 food each) add 2,000 food; a supply chest gives its drop
        /// (2,000 food, 1,000 steel, two 5-minute speed-ups); the game's "used" tip shows each time
        /// and the counts change on the screen and in the server's state; an 8-hour shield, confirmed,
        /// starts its buff. The city's chest is opened, sped up for diamonds and claimed for its drop.
        /// </summary>
        [Fact]
        public void UseResourceCratesAndAChestFromTheBackpack()
        {
            using var game = HostGame.Start();
            var state = game.Server.State;
            int Count(int itemId) => state.Items.Where(i => i.ItemId == itemId).Sum(i => i.Count);
            var food = state.Resources[ResourceType.Can];
            var steel = state.Resources[ResourceType.Steel];
            var (crates, chests, speedUps) = (Count(1), Count(11003), Count(11002));

            game.Do("tap UIRoot/GameGui/PveHomeNewView/ShopBtnGroup/ShopBtn\nframes 10");
            Assert.False(game.Shows("Dismantle"));
            // The multi-choose parts leave with the weapons tab; the backpack tab hides its count at 0.
            game.Do($"tap {Back}/WeaponTog/Btn\ntap {Back}/AllTog/Btn");
            Assert.False(game.Shows("MutilChooseBtn") || game.Shows("BackpackTog/RedLabel"));
            // A backpack cell is named by the item's id; its row by the list.
            string Cell(int itemId)
            {
                var id = state.Items.First(i => i.ItemId == itemId).Id;
                return game.Do("show").Split('\n').Select(l => l.Trim().TrimStart('+', '~', ' ').Split("  ")[0]).First(p => p.EndsWith($"/{id}/Btn"));
            }

            game.Do($"tap {Cell(1)}\nframes 3\ntap {Use}/JiaBtn\ntap {Use}/UsdBtn");
            Assert.True(game.Shows("Used: Food Crate"));
            game.Do("wait 52K 100\nframes 10");
            Assert.True(game.Shows("52K"));
            Assert.Equal((food + 2000, crates - 2), (state.Resources[ResourceType.Can], Count(1)));

            game.Do($"tap {Cell(11003)}\nframes 3\ntap {Use}/UsdBtn");
            Assert.True(game.Shows("Used: Supply Chest"));
            game.Do("wait 31K 100");
            Assert.True(game.Shows("31K"));
            Assert.Equal((food + 4000, steel + 1000), (state.Resources[ResourceType.Can], state.Resources[ResourceType.Steel]));
            Assert.Equal((chests - 1, speedUps + 2), (Count(11003), Count(11002)));

            // Once the chest's speed-ups have come (the list is laid anew then), the 8-hour shield, a
            // boost, is used from its cell; confirmed, its buff starts.
            game.Until(() => PlayerModel.PlayerData.GetItemNumByCgfId(11002) == speedUps + 2, 100, 3, 10);
            game.Do($"frames 3\ntap {Cell(23201)}\nframes 3\ntap {Use}/UsdBtn\nframes 3\ntap UIRoot/MessageBoxViewContent/BoxView/ConfirmButtonBox/ConfirmButton\nframes 10");
            Assert.True(game.Shows("Used: 8-Hour Shield"));
            Assert.Contains(state.Account.Buffs, b => b.BuffId == 2301);
            // The Speed tab lists the speed-ups held (the hour one too), the Others tab the march recall.
            Assert.Contains("\"1-Hour Speed-up\"", game.Do($"tap {Back}/SpeedTog/Btn\nframes 5\nshow"));
            Assert.Contains("\"March Recall\"", game.Do($"tap {Back}/OthersTog/Btn\nframes 5\nshow"));

            // The city's chest: its window opens it (one worker, 5 minutes), then speeds it up for the 5 diamonds it shows; done, its
            // claim button gives its drop (2,000 food) and the chest leaves the city.
            var (gold, cans) = (state.Resources[ResourceType.Gold], state.Resources[ResourceType.Can]);
            var chest = game.Do("tap UIRoot/Window/ShopAndBackView/BackBtnGroup/BackBtn\nframes 10\ntap CityView/BuildingRoot/Chest(Clone)\nframes 10");
            Assert.Contains("TotalTimeObj/TotalTimeGroup/TotalTime  \"00:05:00\"", chest);
            game.Do("tap UIRoot/Popup/ChestUiView/OkBtnGroup/OkBtn\nframes 20");
            Assert.Equal(1, state.Chests.Single().ChestStatus);
            Assert.Contains("CostObj/TotalCostGroup/TotalCost  \"5\"", game.Do("tap CityView/BuildingRoot/Chest(Clone)\nframes 10"));
            game.Do("tap UIRoot/Popup/ChestUiView/OkBtnGroup/OkBtn\nwait BtnClaim 60");
            Assert.Equal(gold - 5, state.Resources[ResourceType.Gold]);
            game.Do("tap UIRoot/SceneUI/SceneUIContent/InnerCityClaimChestBtn(Clone)/BtnClaim\nframes 60");
            Assert.Equal(cans + 2000, state.Resources[ResourceType.Can]);
            Assert.Empty(state.Chests);
            Assert.False(game.Shows("BtnClaim"));

            // The resource bar's steel window: with its three crates used, the row's "Buy and use" (confirmed) buys one for its 100 diamonds and uses it.
            const string Row = "UIRoot/Window/ResourceView/RectTransGroup/RectTrans/Content/Rect(Clone)/";
            game.Do($"tap UIRoot/GameGui/ResourceUiView/BuySteelResourceButtonGroup/BuySteelResourceButton\nframes 30");
            game.Do($"tap {Row}UseBtn\nframes 20\ntap {Row}UseBtn\nframes 20\ntap {Row}UseBtn\nframes 20");
            var (diamonds, steelNow) = (state.Resources[ResourceType.Gold], state.Resources[ResourceType.Steel]);
            game.Do($"tap {Row}BuyUseBtn\nframes 10\ntap UIRoot/Popup/NormalRemindPopView/ConfirmButtonGroup/ConfirmButton\nframes 20");
            Assert.Equal((diamonds - 100, steelNow + 500, 0), (state.Resources[ResourceType.Gold], state.Resources[ResourceType.Steel], Count(11001)));
            Assert.False(game.Shows("The purchase was cancelled.") || game.Shows("UI_DiamodShop_CancelPay"));
        }
    }
}
