using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.BuildingListView;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class ModelViewTests
    {
        /// <summary>
        /// The building list window selects the building it is opened with, unless the player data
        /// holds a pending building id (left by a jump or the guide): that one wins and is cleared
        /// once used, so the next opening goes by its parameter again.
        /// </summary>
        [Fact]
        public void BuildingListSelectsThePendingBuildingOfThePlayerDataOverItsParameter()
        {
            PlayerModel.IsPlayerDataReady = true;
            PlayerModel.Reset();
            var modelView = new GameObject("BuildingListView").AddComponent<BuildingListModelView>();

            modelView.SetData(203);
            Assert.Equal(203, modelView.SelectBuildingCfgId);

            PlayerModel.PlayerData.BuildingId = 405;
            modelView.SetData(203);
            Assert.Equal(405, modelView.SelectBuildingCfgId);
            Assert.Equal(0, PlayerModel.PlayerData.BuildingId);

            modelView.SetData(306);
            Assert.Equal(306, modelView.SelectBuildingCfgId);
        }
    }
}
