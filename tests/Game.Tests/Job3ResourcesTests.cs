using System.Linq;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using Xunit;

namespace Game.Tests
{
    public class Job3ResourcesTests
    {
        /// <summary>
        /// Job 3: the cannery has produced an hour's output (600 cans) since the player started;
        /// collecting it adds them to the player's cans on the client at once and in the
        /// server's state, and empties the building on both.
        /// </summary>
        [Fact]
        public void CollectingACanneryAddsItsOutputToTheCans()
        {
            using var game = StartedGame.Start();
            var state = game.Server.State;
            var player = PlayerModel.PlayerData;
            var cannery = player.BuildingDic.Values.First(b => b.TypeId == (int)BuildingType.Can);
            var before = player.GetResourceByResourceType(ResourceType.Can);

            Assert.True(PlayerNetManager.NotifyBuildingRec(cannery.BuildingId));

            var after = player.GetResourceByResourceType(ResourceType.Can);
            Assert.InRange(after - before, 600, 610);
            Assert.True(StartedGame.RunUntil(() => state.Resources[ResourceType.Can] >= before + 600));
            Assert.True(StartedGame.RunUntil(() => player.GetResourceByResourceType(ResourceType.Can) == state.Resources[ResourceType.Can]));
            var output = BuildingResourceOutputMsg.Parser.ParseFrom(player.BuildingDic[cannery.BuildingId].BuildingFunction);
            Assert.Equal(0, output.ResourceValue);
        }
    }
}
