using System.Linq;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using Xunit;

namespace Game.Tests
{
    public class Job11BackpackTests
    {
        /// <summary>
        /// Job 11: a food crate used from the backpack adds its 1,000 food at once; a supply chest
        /// gives its drop (2,000 food, 1,000 steel, two 5-minute speed-ups) through the server's
        /// pushes; using more crates than the player holds is refused and changes nothing; the
        /// client and the server's state agree.
        /// </summary>
        [Fact]
        public void UseAResourceItemAndAChest()
        {
            using var game = StartedGame.Start();
            var state = game.Server.State;
            var player = PlayerModel.PlayerData;
            int Count(int itemId) => player.ItemData.Where(i => i.ItemId == itemId).Sum(i => i.Count);
            var food = player.GetResourceByResourceType(ResourceType.Can);
            var steel = player.GetResourceByResourceType(ResourceType.Steel);
            var speedUps = Count(11002);

            var crate = player.ItemData.First(i => i.ItemId == 1);
            var crates = crate.Count;
            Assert.True(RequestNetManager.UseItem(crate.Id, 1));
            Assert.Equal(food + 1000, player.GetResourceByResourceType(ResourceType.Can));
            Assert.False(RequestNetManager.UseItem(crate.Id, crates));

            var chest = player.ItemData.First(i => i.ItemId == 11003);
            var chests = chest.Count;
            Assert.True(RequestNetManager.UseItem(chest.Id, 1));
            Assert.True(StartedGame.RunUntil(() => Count(11002) == speedUps + 2
                && player.GetResourceByResourceType(ResourceType.Steel) == steel + 1000));
            Assert.Equal(food + 3000, player.GetResourceByResourceType(ResourceType.Can));
            Assert.Equal(chests - 1, Count(11003));
            Assert.Equal(crates - 1, Count(1));
            Assert.Equal(state.Resources[ResourceType.Can], player.GetResourceByResourceType(ResourceType.Can));
            Assert.Equal(state.Items.First(i => i.ItemId == 11002).Count, Count(11002));
        }
    }
}
