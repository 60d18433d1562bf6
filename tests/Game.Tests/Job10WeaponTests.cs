using System.Linq;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using Xunit;

namespace Game.Tests
{
    public class Job10WeaponTests
    {
        private const string Centre = "UIRoot/Window/WeaponBuildView";
        private const string Queue = Centre + "/BuildScrollViewGroup/BuildScrollView/Content/BuildCellPrefab(Clone)";

        /// <summary>
        /// Job 10 through the weapon centre's window (opened as the city's weapon centre opens it):
        /// the first queue's add button lists the weapons to make; a field rifle takes a blueprint
        /// and 100 weapon material, runs its 2 s in the queue, and the get button brings it into the
        /// player's weapons, on the client and the server alike.
        /// </summary>
        [Fact]
        public void MakeAWeaponInTheWeaponCentre()
        {
            using var game = HostGame.Start();
            var state = game.Server.State;
            var weapons = state.Weapons.Count;

            CODWindowManager.Instance.Open(UiViewEnum.WeaponBuildView);
            game.Do($"frames 10\ntap {Queue}/AddWeaponBtn\nframes 5");
            Assert.True(game.Shows("Field Rifle") && game.Shows("Rocket Launcher"));
            game.Do($"tap {Centre}/SelectRectGroup/SelectRect/Content/CellPrefab(Clone)/BuildBtn\nframes 10");
            Assert.True(game.Shows($"{Queue}/BuildTimeText"));
            Assert.Single(state.WeaponQueues);
            Assert.Equal((1, 400L), (state.Items.Where(i => i.ItemId == 11008).Sum(i => i.Count), state.Resources[ResourceType.MaterialWeapon]));

            var queue = state.WeaponQueues[0];
            game.Do("wait 00:00 1500");
            while (state.Now() <= queue.EndTime)
            {
                game.Do("frames 10");
            }
            game.Do($"tap {Queue}/GetBtn\nframes 30");
            Assert.Equal(weapons + 1, state.Weapons.Count);
            Assert.Empty(state.WeaponQueues);
            Assert.Equal(state.Weapons.Count, PlayerModel.PlayerData.WeaponInfos.Count);
            Assert.Equal(11201, PlayerModel.PlayerData.WeaponInfos.Last().WeaponConfigId);
        }
    }
}
