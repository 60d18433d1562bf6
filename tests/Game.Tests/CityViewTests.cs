using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Building;
using Assets.CustomAssets.Scripts.View.Building;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf;
using UFramework;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class CityViewTests
    {
        /// <summary>
        /// A building of the player's city stands where its BuildingInfo puts it: grid column X and
        /// grid row Z become the local position (X, 0, 40 - Z) under the city's building root, the
        /// row flip that CityView.GetCityObjPos applies to every city object.
        /// </summary>
        [Fact]
        public void CityBuildingStandsAtTheGridPositionOfItsPlayerData()
        {
            var basic = new BuildingBasic_ARRAY();
            basic.Items.Add(new BuildingBasic { TypeId = 201 });
            var level = new BuildingLevel_ARRAY();
            level.Items.Add(new BuildingLevel { TypeId = 201, Level = 3 });
            GdsManager.Instance.ReadFileDataFunc = name =>
                name == "buildingbasic" ? basic.ToByteArray()
                : name == "buildinglevel" ? level.ToByteArray()
                : new byte[0];
            GdsManager.Instance.InitGds();
            PlayerModel.IsPlayerDataReady = true;
            PlayerModel.Reset();

            var building = new GameObject("bldrt_2_2");
            var modelView = building.AddComponent<BuildingBaseModelView>();
            var view = building.AddComponent<BuildingBaseView>();
            modelView.SetData(new BuildingInfo
            {
                BuildingId = 11,
                TypeId = 201,
                Level = 3,
                Position = new TileCoordinate { X = 5, Z = 10 },
            });
            view.RefreshCoord();

            Assert.Equal(new Vector3(5, 0, 30), building.transform.localPosition);
        }
    }
}
