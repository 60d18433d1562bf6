using System.Linq;
using Xunit;

namespace Game.Tests
{
    public class Job18FriendsTests
    {
        private const string Friends = "UIRoot/Window/FriendView/";

        /// <summary>
        /// Job 18 from the start, through the commander's window and the friends window: the
        /// friend list shows; of two friend applications (their count in the badge) one is accepted
        /// from its row and the other refused by Refuse all (the badge goes); a gift goes to a friend,
        /// Send to all gives the others one (each row's button off); a suggested player is added; adding a friend again is refused with
        /// the game's message; a friend's panel blocks them, and the block list shows them. The
        /// lists' row templates stay hidden.
        /// </summary>
        [Fact]
        public void FriendsAreSeenAddedAndBlocked()
        {
            using var game = HostGame.Start();
            var social = game.Server.State.Social;
            long Id(string name) => social.Players.Single(p => p.NickName == name).PlayerId;
            game.Do("tap UIRoot/GameGui/PveHomeNewView/HeaderBtnGroup/HeaderBtn/OriginalButton\nframes 5\ntap UIRoot/Window/CommanderView/FriendBtnGroup/FriendBtn\nwait Falcon 300");
            Assert.True(game.Shows("ScrollTran/Cell(Clone)/PlayerName"));
            // Each tab shows its own controls only; the request count shows in its badge.
            Assert.True(game.Shows("OneKeySendButton") && !game.Shows("SearchButton") && !game.Shows("NextPageButton"));
            Assert.Contains("FriendApplyNumText  \"2\"", game.Do("show"));
            // The three lists' rows are copies of their templates, which stay hidden.
            Assert.DoesNotContain(new[] { "FriendView/CellGroup/Cell/", "AddFriedCellGroup/AddFriedCell/", "BlackFriedCellGroup/BlackFriedCell/" }, game.Shows);

            const string apply = "UIRoot/Popup/AllianceMemberApplyView/";
            game.Do($"tap {Friends}MyFriendViewGroup/MyFriendView/RequestListButtonGroup/RequestListButton\nwait Kestrel 300");
            game.Do($"tap {Job15MailTests.Cell(game, "ApplyCell", "Kestrel")}/AgreeButton\nframes 20\ntap {apply}FriendBottomGroup/FriendBottom/RefuseAllButtonGroup/RefuseAllButton\nframes 20\ntap {apply}BackButtonGroup/BackButton\nframes 10");
            Assert.Contains(Id("Kestrel"), social.Friends);
            Assert.DoesNotContain(Id("Lumen"), social.Friends);
            Assert.Empty(social.FriendApplications);
            Assert.False(game.Shows("FriendApplyNumText"));
            game.Do($"tap {Job15MailTests.Cell(game, "Cell", "Falcon")}/RewardBtn\nframes 10\ntap {Friends}MyFriendViewGroup/MyFriendView/OneKeySendButtonGroup/OneKeySendButton\nframes 10");
            var rows = game.Do("show");
            Assert.Contains(Job15MailTests.Cell(game, "Cell", "Kestrel") + "/RewardBtn  [button, off]", rows);
            Assert.Contains(Job15MailTests.Cell(game, "Cell", "Falcon") + "/RewardBtn  [button, off]", rows);
            Assert.Equal(new[] { Id("Falcon"), Id("Kestrel") }, social.GiftsSent);

            game.Do($"tap {Friends}AddFriendToggleGroup/AddFriendToggle/Btn\nwait Ardent 300\nframes 5");
            Assert.True(game.Shows("NextPageButton") && !game.Shows("OneKeySendButton") && !game.Shows("RequestListButton"));
            game.Do($"tap {Job15MailTests.Cell(game, "AddFriedCell", "Ardent")}/AddFriendBtn\nframes 5");
            Assert.True(game.Shows("Friend request sent."));
            Assert.Contains(Id("Ardent"), social.Friends);

            game.Do($"type {Friends}AddFriendViewGroup/AddFriendView/SearchTextGroup/SearchText Falcon\ntap {Friends}AddFriendViewGroup/AddFriendView/SearchButtonGroup/SearchButton\nframes 5");
            game.Do($"tap {Job15MailTests.Cell(game, "AddFriedCell", "Falcon")}/AddFriendBtn\nframes 5");
            Assert.True(game.Shows("That player is already your friend."));

            game.Do($"tap {Friends}MyFriendToggleGroup/MyFriendToggle/Btn\nframes 10");
            game.Do($"tap {Job15MailTests.Cell(game, "Cell", "Falcon")}/HeadBtn\nwait PlayerPanelView 300\nframes 5");
            Assert.True(game.Shows("Night Owls"));
            game.Do("tap UIRoot/Window/PlayerPanelView/ShieldButtonGroup/ShieldButton\nframes 5");
            Assert.Contains(Id("Falcon"), social.Blocked);
            Assert.DoesNotContain(Id("Falcon"), social.Friends);
            game.Do($"tap UIRoot/Window/PlayerPanelView/BackBtnGroup/BackBtn\nframes 2\ntap {Friends}BlockFriendToggleGroup/BlockFriendToggle/Btn\nframes 10");
            Assert.EndsWith("BlackScrollTran/BlackFriedCell(Clone)", Job15MailTests.Cell(game, "BlackFriedCell", "Falcon"));
            Assert.False(game.Shows("SearchButton") || game.Shows("OneKeySendButton"));
            // The request list shows its own parts only: no invite or search controls, no row template.
            game.Do($"tap {Friends}MyFriendToggleGroup/MyFriendToggle/Btn\nframes 5\ntap {Friends}MyFriendViewGroup/MyFriendView/RequestListButtonGroup/RequestListButton\nframes 10");
            Assert.True(game.Shows("AcceptAllButton") && !game.Shows("InviteAllButton") && !game.Shows("SearchButton") && !game.Shows("ApplyCell/"));
        }
    }
}
