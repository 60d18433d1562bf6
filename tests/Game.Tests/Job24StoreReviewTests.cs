using Com.Albetro.Cod.Protocol;
using Xunit;

namespace Game.Tests
{
    public class Job24StoreReviewTests
    {
        private const string Story = "UIRoot/GameGui/PveHomeNewView/TaskTipsView/StoryBtn";
        private const string Chapter = "UIRoot/Window/ChapterTaskGuideRewardsView/";
        private const string Review = "UIRoot/Popup/StoreReviewView/";

        /// <summary>
        /// Job 24, the store review: the home window's story button opens chapter 1, half done; its
        /// finished task's reward makes it whole, and Collect all (its reward and the other task's,
        /// not yet taken) opens chapter 2. The chapter animation, skipped, gives way to the store
        /// review prompt, put off. Chapter 2's Collect all (with its two tasks' rewards) brings the
        /// prompt again: rating (the store stand-in) leaves it open, closing shuts it.
        /// Chapter 3 is not done: its claim button stays off and a tap sends nothing.
        /// </summary>
        [Fact]
        public void ChapterRewardsBringTheStoreReviewPrompt()
        {
            using var game = HostGame.Start();
            var state = game.Server.State;
            var can = state.Resources[ResourceType.Can];
            var steel = state.Resources[ResourceType.Steel];
            var oil = state.Resources[ResourceType.Oil];

            var opened = game.Do($"tap {Story}\nframes 20");
            Assert.Contains("\"Progress: 50%\"", opened);
            Assert.Contains("ClaimBtn  [button, off]", opened);
            game.Do($"tap {Chapter}TaskRootGroup/TaskRoot/TaskPrefab(Clone)/ClaimObj/Claim\nwait 100% 30\nframes 20");
            Assert.True(state.Shops.Chapter.TaskInfos[0].IsReward);
            var shown = game.Do($"tap {Chapter}ClaimBtnGroup/ClaimBtn\nwait ChapterTaskView 30\nframes 5");
            Assert.Contains("LastChapterTitle  \"Chapter 1\"", shown);
            Assert.Contains("ChapterTitle  \"Chapter 2\"", shown);
            Assert.Equal(2, state.Shops.Chapter.ChapterId);
            Assert.Equal((can + 500 + 5000, steel + 500), (state.Resources[ResourceType.Can], state.Resources[ResourceType.Steel]));
            game.Do("tap UIRoot/Window/ChapterTaskView/SkipBtn\nwait StoreReviewView 60");
            Assert.True(game.Shows("\"Enjoying the game?\""));
            game.Do($"tap {Review}CancelButtonGroup/CancelButton\nframes 10");
            Assert.False(game.Shows("StoreReviewView"));

            game.Do($"tap {Story}\nframes 20\ntap {Chapter}ClaimBtnGroup/ClaimBtn\nwait ChapterTaskView 30\nframes 5\n"
                + "tap UIRoot/Window/ChapterTaskView/SkipBtn\nwait StoreReviewView 60\n"
                + $"tap {Review}ConfirmButtonGroup/ConfirmButton\nframes 5");
            Assert.Equal(3, state.Shops.Chapter.ChapterId);
            Assert.Equal((can + 500 + 5000 + 800, steel + 500 + 4000, oil + 500), (state.Resources[ResourceType.Can], state.Resources[ResourceType.Steel], state.Resources[ResourceType.Oil]));
            Assert.True(game.Shows("\"Would you rate it in the store?\""));
            game.Do($"tap {Review}CloseButtonGroup/CloseButton\nframes 10");
            Assert.False(game.Shows("StoreReviewView"));

            opened = game.Do($"tap {Story}\nframes 20");
            Assert.Contains("\"Progress: 0%\"", opened);
            Assert.Contains("ClaimBtn  [button, off]", opened);
            var refused = game.Do($"tap {Chapter}ClaimBtnGroup/ClaimBtn\nframes 10");
            Assert.DoesNotContain("ReqReceiveChapterReward", refused);
            Assert.Equal((3, 0), (state.Shops.Chapter.ChapterId, state.Shops.Chapter.ChapterState));
        }
    }
}
