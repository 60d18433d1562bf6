using System;
using System.Linq;
using Xunit;

namespace Game.Tests
{
    public class Job12ShopTests
    {
        private const string Shop = "UIRoot/Window/ShopAndBackView/ShopObjGroup/ShopObj/";
        private const string Diamonds = "UIRoot/Window/DiamondShopView/";
        private const string Market = "UIRoot/Window/BlackMarketView/ContentTransformGroup/ContentTransform/";

        /// <summary>
        /// Job 12, through the windows, on a phone (the purchase path runs on iOS and Android only):
        /// the compensation held is received from the home window's button, which then hides; the tip that the black market has opened leads to it, where a steel crate (for food) and
        /// speed-ups (for diamonds) are bought and show as sold, and after three free refreshes
        /// a fourth is paid (20 diamonds); the home window's shop button
        /// opens the item shop, whose sale offer (a training manual,
        /// 200 diamonds) and two speed-ups (50 each) are bought, each shown in the shop's rewards
        /// window; the 5,000-diamond chest can't be bought (its button is off). The recharge
        /// button opens the diamond shop, its packs priced in dollars while the store has given no
        /// prices; buying 500 diamonds goes to the store, which answers
        /// unpaid, and the game's own message shows; no diamond is given. The packs, monthly card and
        /// weekly packs tabs each list their offer, whose Buy answers the same.
        /// </summary>
        [Fact]
        public void BuyInTheMarketAndTheItemShopAndTheDiamondShopAnswersUnpaid()
        {
            var platform = Environment.GetEnvironmentVariable("UNITY_PLATFORM");
            Environment.SetEnvironmentVariable("UNITY_PLATFORM", "IPhonePlayer");
            try
            {
                using var game = HostGame.Start(settle: false);
                var state = game.Server.State;
                var diamonds = state.Resources[Com.Albetro.Cod.Protocol.ResourceType.Gold];
                int Count(int item) => state.Items.Where(i => i.ItemId == item).Sum(i => i.Count);
                var manuals = Count(11005);
                var speedUps = Count(11002);
                var steelCrates = Count(11001);
                // The black market has opened: its tip (up for 3 s) leads to it; a steel crate (2,000 food) and three speed-ups (48 diamonds) are bought.
                // The goods and the buy window show copies of their item cell templates, not the templates, and no reward tip (a long press shows it).
                var cans = state.Resources[Com.Albetro.Cod.Protocol.ResourceType.Can];
                game.Do("wait HomeBaseTip/JumpButton 300\ntap UIRoot/Tip/AutoPopUi/TipViewEffect/HomeBaseTip/JumpButton\nwait GroupNameText 30");
                Assert.True(game.Shows("ItemRectContent/ItemRect(Clone)/") && !game.Shows("/ItemRect/"));
                // A good without discount shows no sale badge; the paid refresh button's labels are hidden with it.
                Assert.False(game.Shows("\"-0%\"") || game.Shows("CostRefreshButtonValueText"));
                game.Do($"tap {Market}GroupCellPrefab(Clone)/GroupContent/ItemCellPrefab(Clone)/ExchangeButton\nwait BlackMarketBuyItemView/ExchangeButtonGroup 30\nframes 30");
                Assert.True(game.Shows("BlackMarketBuyItemView/ItemRectContentGroup/ItemRectContent/") && !game.Shows("/ItemRect/") && !game.Shows("RewardTip/"));
                game.Do("tap UIRoot/Window/BlackMarketBuyItemView/ExchangeButtonGroup/ExchangeButton\nwait SoldButton 60\n"
                    + $"tap {Market}GroupCellPrefab(Clone)#2/GroupContent/ItemCellPrefab(Clone)/CostButton\nwait BlackMarketBuyItemView/ExchangeButtonGroup 30\nframes 30\ntap UIRoot/Window/BlackMarketBuyItemView/ExchangeButtonGroup/ExchangeButton\nwait ItemCellPrefab(Clone)#2/SoldButton 60");
                Assert.Equal(cans - 2000, state.Resources[Com.Albetro.Cod.Protocol.ResourceType.Can]);
                Assert.Equal(steelCrates + 5, Count(11001));
                Assert.Equal(speedUps + 3, Count(11002));
                Assert.Equal(diamonds - 48, state.Resources[Com.Albetro.Cod.Protocol.ResourceType.Gold]);
                diamonds -= 48;
                speedUps += 3;
                // Three free refreshes, then a paid one (20 diamonds) while refreshes are left.
                game.Do(string.Concat(Enumerable.Repeat("tap UIRoot/Window/BlackMarketView/FreeRefreshButtonGroup/FreeRefreshButton\nframes 30\n", 3))
                    + "tap UIRoot/Window/BlackMarketView/CostRefreshButtonGroup/CostRefreshButton\nframes 10\ntap UIRoot/MessageBoxViewContent/BoxView/CostButtonBox/CostButton\nframes 30");
                Assert.Equal(diamonds -= 20, state.Resources[Com.Albetro.Cod.Protocol.ResourceType.Gold]);
                game.Do("tap UIRoot/Window/BlackMarketView/BackButtonGroup/BackButton\nframes 10");

                // The compensation held after a maintenance: its button opens the window with the amounts; Receive gives them, and the answer's zeros hide the button.
                var held = state.Resources[Com.Albetro.Cod.Protocol.ResourceType.Can];
                Assert.Contains("CompensationView/CanTextGroup/CanText  \"5K\"", game.Do("tap UIRoot/GameGui/PveHomeNewView/CompensationBtnGroup/CompensationBtn\nframes 10"));
                game.Do("tap UIRoot/Popup/CompensationView/ReceiveBtnGroup/ReceiveBtn\nframes 30");
                Assert.False(game.Shows("CompensationBtn"));
                Assert.Equal(held + 5000, state.Resources[Com.Albetro.Cod.Protocol.ResourceType.Can]);

                game.Do("tap UIRoot/GameGui/PveHomeNewView/ShopBtnGroup/ShopBtn\nframes 10\ntap UIRoot/Window/ShopAndBackView/ShopTogGroup/ShopTog/Btn\nwait PriceTxt 60\n"
                    + $"tap {Shop}Panel/Btn/OriginalButton\nwait StoreGetItemView 60\nframes 60");
                Assert.Equal(manuals + 1, Count(11005));
                // The other tab shows its own first item, not the one bought in the sale tab.
                Assert.Contains("Panel/Icon/TxtName  \"5-Minute Speed-up\"", game.Do($"tap {Shop}ToggleRoot/NormalTog/Btn\nframes 5"));
                var bought = game.Do($"tap {Shop}ItemNormalParent/ItemShopCellPrefab(Clone)/Btn\nframes 2\ntap {Shop}Panel/Bar/AddBtn\nframes 2\n"
                    + $"tap {Shop}Panel/Btn/OriginalButton\nwait StoreGetItemView 60");
                Assert.Contains("+ UIRoot/Popup/StoreGetItemView/ItemPrefabGroup/ItemPrefab", bought);
                Assert.DoesNotContain("RewardTip/", bought);
                Assert.Equal(speedUps + 2, Count(11002));
                Assert.Equal(diamonds - 300, state.Resources[Com.Albetro.Cod.Protocol.ResourceType.Gold]);
                var chest = game.Do($"frames 60\ntap {Shop}ItemNormalParent/ItemShopCellPrefab(Clone)#3/Btn\nframes 2");
                Assert.Contains("Panel/Icon/TxtName  \"Supply Chest\"", chest);
                Assert.Contains("Panel/Btn/OriginalButton  [button, off]", chest);

                var unpaid = game.Do($"tap UIRoot/Window/ShopAndBackView/BackBtnGroup/BackBtn\nframes 5\ntap UIRoot/GameGui/PveHomeNewView/RechargeButtonGroup/RechargeButton\nframes 10\n"
                    + $"tap {Diamonds}TogGetDiamondGroup/TogGetDiamond/Btn\nframes 5\ntap {Diamonds}PanelGetDiamondGroup/PanelGetDiamond/ContentView/DiamondShopCell(Clone)/BuyBtn\nframes 10");
                Assert.Contains("DiamondShopCell(Clone)/PriceText  \"US$4.99\"", unpaid);
                Assert.Contains("MessageContentText  \"The purchase could not be completed. You have not been charged.\"", unpaid);
                Assert.True(game.Shows("The purchase could not be completed."));
                // Its VIP bar (0-100) is a little over half full at 270 of 500 points.
                Assert.Contains($"{Diamonds}ExpBarSliderGroup/ExpBarSlider  [slider 54.00]", game.Do("show"));
                Assert.Equal(diamonds - 300, state.Resources[Com.Albetro.Cod.Protocol.ResourceType.Gold]);

                // The other tabs list their offer (their templates stay hidden), and Buy answers as the diamonds' does.
                foreach (var (tab, panel, cell, title, buy) in new[]
                {
                    ("TogGetDiamondPackageGroup/TogGetDiamondPackage", "PanelGetDiamondPackageGroup/PanelGetDiamondPackage/", "DiamondGiftPackageCell", "Starter Pack", "BuyBtn"),
                    ("TogGetMonthCardGroup/TogGetMonthCard", "PanelMonthCardGroup/PanelMonthCard/", "MonthCardViewCell", "Monthly Card", "BuyObj/BuyBtn"),
                    ("TogGetWeekPackageGroup/TogGetWeekPackage", "PanelGetWeekPackageGroup/PanelGetWeekPackage/", "DiamondGiftPackageCell", "Weekly Pack", "BuyBtn"),
                })
                {
                    var row = $"{panel}ContentView/{cell}(Clone)/";
                    var listed = game.Do($"tap UIRoot/MessageBoxViewContent/BoxView/BackGroundButton\nframes 5\ntap {Diamonds}{tab}/Btn\nframes 30");
                    Assert.Contains($"{row}TitleText  \"{title}\"", listed);
                    Assert.DoesNotContain($"{panel}{cell}/", listed);
                    Assert.DoesNotContain("HotSaleText", listed);
                    var answer = game.Do($"tap {Diamonds}{row}{buy}\nframes 10");
                    Assert.Contains("MessageContentText  \"The purchase could not be completed. You have not been charged.\"", answer);
                    Assert.DoesNotContain("Exception:", listed + answer);
                    Assert.Equal(diamonds - 300, state.Resources[Com.Albetro.Cod.Protocol.ResourceType.Gold]);
                }
                // The monthly card's count of 0 is hidden with its tab's badge.
                Assert.False(game.Shows("RedLabel"));
                // A card held (set as the server's card push sets it): taken today, its claim row counts down to the next day; a day on, it offers Claim.
                var now = Assets.CustomAssets.Scripts.Foundation.Common.Utility.GetServerTime();
                var card = new Com.Albetro.Cod.Protocol.MonthCardInfo { Id = 1, ConfigId = 1601, ExpiredTime = now + 10 * 86400000L, LastRewardTime = now };
                Assets.CustomAssets.Scripts.Model.Player.PlayerModel.PlayerData.SetMonthCardInfo(new Google.Protobuf.Collections.RepeatedField<Com.Albetro.Cod.Protocol.MonthCardInfo> { card });
                game.Do($"tap UIRoot/MessageBoxViewContent/BoxView/BackGroundButton\nframes 5\ntap {Diamonds}TogGetMonthCardGroup/TogGetMonthCard/Btn\nframes 30");
                var taken = game.Do("show");
                Assert.True(taken.Contains("ReceiveObj/ReceiveBtnTimeText") && !taken.Contains("ReceiveObj/ReceiveBtnText"));
                card.LastRewardTime -= 2 * 86400000L;
                game.Do("frames 2");
                var due = game.Do("show");
                Assert.True(due.Contains("ReceiveObj/ReceiveBtnText  \"Claim\"") && !due.Contains("ReceiveBtnTimeText"));
            }
            finally
            {
                Environment.SetEnvironmentVariable("UNITY_PLATFORM", platform);
            }
        }
    }
}
