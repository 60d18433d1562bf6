using System.Linq;
using Assets.CustomAssets.Scripts.Model.Player;
using Xunit;

namespace Game.Tests
{
    public class Job10PartTests
    {
        private const string Cell = "UIRoot/Window/WeaponSelectView/PartCell";
        private const string Exchange = "UIRoot/Popup/PartSynthesisView/ExchangeContentGroup/ExchangeContent/";
        private const string Button = Exchange + "ExchangeButtonGroup/ExchangeButton";

        /// <summary>
        /// Job 10, composing weapon parts, from the start: the backpack's rifle shows its details,
        /// whose four part cells each want two fine parts for the next level. The stock cell's add
        /// button opens the synthesis window; twice three stocks make a fine stock, on the screen
        /// and on the server. The barrel cell says there are not enough parts (it counts only more
        /// than the need); in its window eight barrels make two fine ones, then two of three show,
        /// the button is off and a tap on it composes nothing. With two fine parts of each type the
        /// rifle is strengthened (its parts taken) and then dismantled for its material at level 2.
        /// </summary>
        [Fact]
        public void ComposeFineStocksButNotBarrels()
        {
            using var game = HostGame.Start();
            var state = game.Server.State;
            int Parts(int id) => state.WeaponParts.Where(p => p.WeaponPartConfigId == id).Sum(p => p.WeaponPartNum);
            string Shown(string name) => $"{Exchange}SelectedExchangeContentGroup/SelectedExchangeContent/{name}Group/{name}  ";
            var log = "";
            string Do(string commands)
            {
                var output = game.Do(commands);
                log += output;
                return output;
            }

            Do("tap UIRoot/GameGui/PveHomeNewView/ShopBtnGroup/ShopBtn\nframes 10");
            // The rifle's cell: the one weapon cell (item cells are named by their item's id).
            var rifle = Do("show").Split('\n').Select(l => l.Trim().Split("  ")[0]).First(p => System.Text.RegularExpressions.Regex.IsMatch(p, "/Item[0-9]/Btn$"));
            Do($"tap {rifle}\nframes 3\ntap UIRoot/Window/ShopAndBackView/BackObjGroup/BackObj/Detail/WeaponRect/InfoBtn\nframes 10");
            var screen = Do("show");
            Assert.Contains($"{Cell}1Group/PartCell1/AddTipsText  \"Can synthesize\"", screen);
            Assert.Contains($"{Cell}2Group/PartCell2/AddTipsText  \"Not enough parts to synthesize\"", screen);

            Do($"tap {Cell}1Group/PartCell1/BtnAdd\nframes 10\ntap {Button}");
            Assert.True(game.Until(() => Parts(11302) == 1));
            Do($"frames 3\ntap {Button}");
            Assert.True(game.Until(() => Parts(11302) == 2));
            screen = Do("frames 3\nshow");
            Assert.Contains(Shown("SelectedPartNameText") + "\"Fine Rifle Stock\"", screen);
            Assert.Contains(Shown("SelectedOwnedValueText") + "\"2\"", screen);
            Assert.Contains(Shown("SelectedLeftCurrNumText") + "\"4\"", screen);
            Assert.Equal(4, Parts(11301));
            Assert.Equal(2, PlayerModel.PlayerData.GetWeaponPartCountByCfgId(11302));
            Do("tap UIRoot/Popup/PartSynthesisView/CloseButtonGroup/CloseButton\nframes 5");
            Assert.Contains($"{Cell}1Group/PartCell1/CurrNumText  \"2\"", Do("show"));

            Do($"tap {Cell}2Group/PartCell2/BtnAdd\nframes 10\ntap {Button}\nframes 5\ntap {Button}");
            Assert.True(game.Until(() => Parts(11304) == 2));
            screen = Do("frames 3\nshow");
            Assert.Contains(Shown("SelectedPartNameText") + "\"Fine Rifle Barrel\"", screen);
            Assert.Contains(Shown("SelectedLeftCurrNumText") + "\"2\"", screen);
            Assert.DoesNotContain(Button + "  [button]", screen);
            Do($"tap {Button}\nframes 10");
            Assert.Equal((2, 2), (Parts(11303), Parts(11304)));

            var material = state.Resources[Com.Albetro.Cod.Protocol.ResourceType.MaterialWeapon];
            Do("tap UIRoot/Popup/PartSynthesisView/CloseButtonGroup/CloseButton\nframes 5\ntap UIRoot/Window/WeaponSelectView/UpGradeBtnGroup/UpGradeBtn");
            Assert.True(game.Until(() => state.Weapons[0].WeaponLevel == 2));
            Assert.Contains("UIRoot/Window/WeaponSelectView/ModelsBoxGroup/ModelsBox/UpgradeTxt  \" + 2\"", Do("frames 3\nshow"));
            Assert.Equal(new[] { 0, 0, 0, 0 }, new[] { 11302, 11304, 11306, 11308 }.Select(Parts));
            Do("tap UIRoot/Window/WeaponSelectView/DismantlingBtnGroup/DismantlingBtn\nframes 5\ntap UIRoot/MessageBoxViewContent/BoxView/ConfirmButtonBox/ConfirmButton");
            Assert.True(game.Until(() => state.Weapons.Count == 0));
            Assert.Equal(material + 30, state.Resources[Com.Albetro.Cod.Protocol.ResourceType.MaterialWeapon]);
            Assert.Contains("MaterialWeaponTxt  \"530\"", Do("frames 5\nshow"));
            Assert.Empty(PlayerModel.PlayerData.WeaponInfos);
            Assert.DoesNotContain("Exception:", log);
        }
    }
}
