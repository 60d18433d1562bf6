using System.Linq;
using Com.Albetro.Cod.Protocol;
using UnityEngine.EventSystems;
using Xunit;

namespace Game.Tests
{
    public class Job14ActivityTests
    {
        private const string Login = "UIRoot/Window/ActivityCenterView/ViewContent2Group/ViewContent2/LoginRewardActivityCellPrefab(Clone)/";
        private const string Current = "UIRoot/Window/ActivityCenterView/ViewContent1Group/ViewContent1/ActivityCellPrefab1(Clone)";
        private const string Day = "UIRoot/Window/LoginCalendarView/ScrollGroup/Scroll/Content/LoginCalendarRect(Clone)";

        /// <summary>
        /// Job 14, through the windows: after the guide's welcome, the day's login shows its VIP
        /// points (third day in a row) and then the pop-up offer (a starter pack), closed unbought.
        /// The home window's activity button opens the activity
        /// center, whose login tab shows the "Welcome Back Gift"; claiming it brings 100 diamonds
        /// and three speed-ups in the rewards window, and its button goes off (a second tap sends
        /// nothing). The strongest lord's next round, under Upcoming with its best ranks, starts while
        /// the center is open and moves to Current; the login calendar gives day 2's reward once.
        /// The commander panel's VIP button opens the VIP window; its level-1 gift is
        /// first declined in the game's own confirmation (nothing bought), then bought for 100
        /// diamonds; the level-2 gift is not offered at level 1.
        /// </summary>
        [Fact]
        public void DailyLoginPopUpOfferLoginRewardAndVipGift()
        {
            using var game = HostGame.Start();
            var state = game.Server.State;
            var diamonds = state.Resources[ResourceType.Gold];
            int SpeedUps() => state.Items.Where(i => i.ItemId == 11002).Sum(i => i.Count);
            var speedUps = SpeedUps();

            // Once the guide's welcome is through, the day's login shows its VIP points, then the pop-up offer.
            var guide = "tap UIRoot/Guide/ForceGuideView/ClickBtnGroup/ClickBtn\nframes 10\n";
            game.Do(guide + guide + guide + "wait VipDayLoginView/txtAddGroup 200");
            Assert.True(game.Shows("\"+120 VIP points\""));
            Assert.True(game.Shows("\"Logged in 3 days in a row\""));
            Assert.Equal(3, state.Shops.VipContinuousDay);
            game.Do("tap UIRoot/Popup/VipDayLoginView/btnOkGroup/btnOk\nframes 10");
            // The server's notices come next in the login's queue, when it has any.
            if (game.Shows("ServerNoticeView/BtnCloseGroup"))
            {
                game.Do("tap UIRoot/Popup/ServerNoticeView/BtnCloseGroup/BtnClose\nframes 10");
            }
            game.Do("wait GiftPopupView(Clone)/TitleText 100");
            Assert.True(game.Shows("\"Starter Pack\""));
            game.Do("tap UIRoot/Popup/PushPopupView/CloseBtnGroup/CloseBtn\nframes 10");
            Assert.False(game.Shows("PushPopupView/CloseBtnGroup"));

            game.Do("tap UIRoot/GameGui/PveHomeNewView/ActivityEnterView/EnterBtn\nframes 10\ntap UIRoot/Window/ActivityCenterView/TogLoginActivityGroup/TogLoginActivity/Btn\nframes 10");
            Assert.True(game.Shows("\"Welcome Back Gift\""));
            var claimed = game.Do($"tap {Login}EnterButton\nwait GetRewardsView 30\ntap {Login}EnterButton\nframes 10");
            Assert.Single(claimed.Split('\n').Where(l => l.Contains("<- ReqAwardLoginActivity")));
            Assert.Contains("GetRewardsView/ItemsRootGroup/ItemsRoot/ItemPrefab(Clone)#2/NameText  \"5-Minute Speed-up\"", claimed);
            Assert.Contains("EnterButton  [button, off]", claimed);
            Assert.DoesNotContain("RewardTip/", claimed);
            Assert.Equal(diamonds + 100, state.Resources[ResourceType.Gold]);
            Assert.Equal(speedUps + 3, SpeedUps());
            Assert.Equal(0, state.Shops.Activities.First(a => a.ActivityConfigId == 14001).RewardNum);

            // The strongest lord's next round waits under Upcoming (its Best ranks button shown); once it starts, the cell's
            // notice gets no error and its new state comes pushed: it moves to Current, where no cell shows Best ranks.
            game.Do("tap UIRoot/Window/ActivityCenterView/TogWillOpenActivityGroup/TogWillOpenActivity/Btn\nframes 5");
            Assert.Contains($"{Current}/ActivityRankButton/ActivityRankButtonText  \"Best ranks\"", game.Do("show"));
            Assert.True(game.Until(() => state.Shops.Activities.First(a => a.ActivityConfigId == 14117).Status == ActivityStatus.Processing, 600, 3, 100));
            Assert.Contains($"{Current}#7/NameText  \"Strongest Lord: Next Round\"", game.Do("frames 10\nshow"));
            Assert.False(game.Shows("ActivityRankButton"));
            Assert.False(game.Shows("could not handle"));
            // The login calendar opens on the server's answer; day 2's reward is taken once.
            var food = state.Resources[ResourceType.Can];
            var calendar = game.Do($"tap {Current}#5/EnterButton\nwait LoginCalendarView/TitleTxtGroup 30\ntap {Day}#2/GetRewardBtn/OriginalButton\nframes 10");
            Assert.Contains($"{Day}#2/TitleTxt  \"Day 2\"", calendar);
            Assert.Contains($"{Day}#3/GetRewardBtn/ButtonTxt  \"Received\"", calendar);
            Assert.Equal(food + 1000, state.Resources[ResourceType.Can]);
            Assert.Equal(2, ((CumulativeLoginActivityInfo)state.Shops.ActivityData[14106]).RewardStates[14162]);
            game.Do("tap UIRoot/Window/LoginCalendarView/BackBtnGroup/BackBtn\nframes 10");
            // The exchange reward: a task claimed, the window reopened shows its rows and one piece.
            var exchange = "UIRoot/Window/ExchangeRewardActivityView/";
            game.Do($"tap {Current}/EnterButton\nwait PieceProgressText 30\ntap {exchange}ViewContentGroup/ViewContent/CellPrefab(Clone)/AwardButton\nframes 10\ntap {exchange}BackBtnGroup/BackBtn\nframes 10");
            var reopened = game.Do($"tap {Current}/EnterButton\nwait PieceProgressText 30\nshow");
            Assert.Contains($"{exchange}PieceProgressTextGroup/PieceProgressText  \"Pieces: 1/30\"", reopened);
            Assert.Contains("CellPrefab(Clone)/AwardButton/AwardButtonText  \"Claimed\"", reopened);
            game.Do($"tap {exchange}BackBtnGroup/BackBtn\nframes 10");

            game.Do("tap UIRoot/Window/ActivityCenterView/BackBtnGroup/BackBtn\nframes 40\ntap UIRoot/GameGui/LordUiView/VipButtonGroup/VipButton\nframes 10\ntap UIRoot/Window/VipView/BuyPackageButtonGroup/BuyPackageButton\nframes 5");
            Assert.True(game.Shows("\"Buy this gift for 100 diamonds?\""));
            // The VIP bar (0-100) is a little over half full at 270 of 500 points.
            Assert.Contains("ExpBarSlider  [slider 54.00]", game.Do("show"));
            // The gift's item cell shows its reward tip while pressed only.
            var gift = Host.ScreenPrinter.Find("UIRoot/Window/VipView/GiftPackageContentGroup/GiftPackageContent/ItemRectPrefab(Clone)");
            Assert.False(game.Shows("ItemRectPrefab(Clone)/RewardTip/"));
            ExecuteEvents.Execute(gift, new PointerEventData(null), ExecuteEvents.pointerDownHandler);
            Assert.True(game.Shows("ItemRectPrefab(Clone)/RewardTip/ItemNameTxt"));
            ExecuteEvents.Execute(gift, new PointerEventData(null), ExecuteEvents.pointerUpHandler);
            game.Do("tap UIRoot/MessageBoxViewContent/BoxView/CancelButtonBox/CancelButton\nframes 5");
            Assert.Equal(diamonds + 100, state.Resources[ResourceType.Gold]);
            game.Do("tap UIRoot/Window/VipView/BuyPackageButtonGroup/BuyPackageButton\nframes 5\ntap UIRoot/MessageBoxViewContent/BoxView/ConfirmButtonBox/ConfirmButton\nwait Bought 30");
            Assert.True(game.Shows("\"Bought\""));
            Assert.Equal(diamonds, state.Resources[ResourceType.Gold]);
            Assert.DoesNotContain(1, state.Shops.VipGiftLevels);
            // The VIP 2 gift is not offered at VIP 1.
            Assert.Contains("VipView/BuyPackageButtonGroup/BuyPackageButton  [button, off]", game.Do("tap UIRoot/Window/VipView/RightButtonGroup/RightButton\nframes 5\nshow"));
        }
    }
}
