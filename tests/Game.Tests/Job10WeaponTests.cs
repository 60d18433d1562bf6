using System.Linq;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.View.Building;
using Com.Albetro.Cod.Protocol;
using Host;
using Xunit;

namespace Game.Tests
{
    public class Job10WeaponTests
    {
        private const string Centre = "UIRoot/Window/WeaponBuildView";
        private const string Queue = Centre + "/BuildScrollViewGroup/BuildScrollView/Content/BuildCellPrefab(Clone)";
        private const string FiveMinutes = "UIRoot/Window/SelectItemView/ItemContentGroup/ItemContent/ItemCell(Clone)#2/UseBtn";

        /// <summary>
        /// Job 10 through the windows: the weapon centre in the city, tapped, offers its menu, whose
        /// button opens the weapon centre's window; the first queue's add button lists the weapons
        /// to make; a rocket launcher takes a blueprint and 100 weapon material and 10 minutes in
        /// the queue; a 5-minute speed-up chosen from the queue's speed-up list (down
        /// to one, the item's cell keeps its name and drops its count) and its instant finish for diamonds finish it, and
        /// the get button brings it into the player's weapons, on the client and the server alike.
        /// The backpack's rifle shows its details a second time as the first.
        /// </summary>
        [Fact]
        public void MakeAWeaponInTheWeaponCentre()
        {
            using var game = HostGame.Start();
            var state = game.Server.State;
            var weapons = state.Weapons.Count;
            int Count(int itemId) => state.Items.Where(i => i.ItemId == itemId).Sum(i => i.Count);
            var speedUps = Count(11002);
            // The lines of the first queue's cell on the screen.
            string Cell() => string.Join("\n", game.Do("show").Split('\n').Where(l => l.Contains(Queue + "/")));

            game.Do($"tap {Job2CityTests.Building(BuildingType.WeaponryResearchCenter)}\nframes 5");
            Assert.True(game.Shows("Lv.1 Weapon Centre"));
            game.Do("tap UIRoot/SceneUI/SceneUIContent/innercircle_2(Clone)/Btn0/Btn\nframes 10");
            // The empty queues show their add state only.
            Assert.False(game.Shows("/SpeedBtn") || game.Shows("/GetBtn") || game.Shows("\"The weapon is ready.\""));
            game.Do($"tap {Queue}/EnableGroup/AddWeaponBtn\nframes 5");
            Assert.True(game.Shows("Field Rifle") && game.Shows("Rocket Launcher"));
            game.Do($"tap {Centre}/SelectRectGroup/SelectRect/Content/CellPrefab(Clone)#2/BuildBtn\nwait 09:5 300");
            Assert.True(game.Shows("09:5"));
            // The building queue shows its working state only, the finished one its collect state only.
            Assert.DoesNotMatch("AddWeapon|GetBtn|GetTips", Cell());
            Assert.Equal((1, 400L), (Count(11008), state.Resources[ResourceType.MaterialWeapon]));

            game.Do($"tap {Queue}/WorkingGroup/SpeedBtn\nframes 10\ntap {FiveMinutes}\nframes 20");
            var one = game.Do("show");
            Assert.Contains("ItemCell(Clone)#2/Rect/NameText  \"5-Minute Speed-up\"", one);
            Assert.DoesNotContain("ItemCell(Clone)#2/Rect/NumBox/NumText", one);
            var diamonds = state.Resources[ResourceType.Gold];
            game.Do($"tap {Queue}/WorkingGroup/SpeedBtn\nframes 10\ntap {FiveMinutes.Replace("#2/UseBtn", "/SpeedNowBtn")}\nwait GetWeaponGroup/GetBtn 300");
            Assert.Equal((speedUps - 1, diamonds - 5), (Count(11002), state.Resources[ResourceType.Gold]));
            Assert.True(state.WeaponQueues[0].EndTime <= state.Now());

            Assert.DoesNotMatch("AddWeapon|SpeedBtn|BuildTime", Cell());
            game.Do($"tap {Queue}/GetWeaponGroup/GetBtn\nframes 30");
            Assert.Equal(weapons + 1, state.Weapons.Count);
            Assert.Empty(state.WeaponQueues);
            Assert.Equal(state.Weapons.Count, PlayerModel.PlayerData.WeaponInfos.Count);
            Assert.Equal(11202, PlayerModel.PlayerData.WeaponInfos.Last().WeaponConfigId);

            // A field rifle (2 seconds) is collected as soon as its cell shows it ready.
            game.Do($"tap {Queue}/EnableGroup/AddWeaponBtn\nframes 5\ntap {Centre}/SelectRectGroup/SelectRect/Content/CellPrefab(Clone)/BuildBtn\nwait GetWeaponGroup/GetBtn 300\ntap {Queue}/GetWeaponGroup/GetBtn\nframes 30");
            Assert.Equal(11201, PlayerModel.PlayerData.WeaponInfos.Last().WeaponConfigId);

            // The backpack's rifle: its details shown, closed and shown again (a window made within the tap) turn its model without an exception.
            game.Do($"tap {Centre}/BackBtnGroup/BackBtn\nframes 5\ntap UIRoot/GameGui/PveHomeNewView/ShopBtnGroup/ShopBtn\nframes 10");
            var rifle = game.Do("show").Split('\n').Select(l => l.Trim().Split("  ")[0]).First(p => System.Text.RegularExpressions.Regex.IsMatch(p, "/Item[0-9]/Btn$"));
            var details = "tap UIRoot/Window/ShopAndBackView/BackObjGroup/BackObj/Detail/WeaponRect/InfoBtn\nframes 10";
            var log = game.Do($"tap {rifle}\nframes 3\n{details}\ntap UIRoot/Window/WeaponSelectView/BackBtnGroup/BackBtn\nframes 5\n{details}");
            Assert.DoesNotContain("Exception:", log);
            Assert.Contains("ModelsBox/WeaponName  \"Field Rifle\"", game.Do("show"));
        }
    }
}
