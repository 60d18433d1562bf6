using Xunit;

namespace Game.Tests
{
    public class Job1StartTests
    {
        /// <summary>
        /// Job 1, as the README's start runs it: the server choice, the loading screen and the
        /// login lead to the city's home window, whose commander panel and resource bar show the
        /// server stand-in's player.
        /// </summary>
        [Fact]
        public void TheStartReachesTheCityWithThePlayersData()
        {
            using var game = HostGame.Start();
            Assert.True(game.Shows("UIRoot/GameGui/PveHomeNewView"));
            Assert.True(game.Shows(game.Server.State.Name));
            Assert.False(game.Shows("LoadingView/PercentText"));
        }
    }
}
