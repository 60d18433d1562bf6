using Assets.CustomAssets.Scripts.Model.Player;
using Xunit;

namespace Game.Tests
{
    public class Job23CommanderTests
    {
        private const string Rename = "UIRoot/Popup/RenameView/";
        private const string Cards = "UIRoot/Popup/ChangeCharacterViewNew/ScrollGroup/Scroll/Content/";

        /// <summary>
        /// Job 23, from the start: the home window's portrait opens the commander window, whose
        /// name button opens the rename window. Each typed name is checked with the server: one
        /// too short gets the game's own message and leaves Confirm off; a good name is free the
        /// first time, and Confirm renames the commander on the screen and on the server. The
        /// figure button opens the portraits: a locked one answers with what opens it, an open one
        /// becomes the commander's portrait.
        /// </summary>
        [Fact]
        public void TheCommanderIsRenamedAndChangesPortrait()
        {
            using var game = HostGame.Start();
            game.Do("tap UIRoot/GameGui/PveHomeNewView/HeaderBtnGroup/HeaderBtn/OriginalButton\nframes 10\n" +
                    "tap UIRoot/Window/CommanderView/NameBtnGroup/NameBtn\nframes 10");
            Assert.True(game.Shows("Free"));

            game.Do("type " + Rename + "InputBarGroup/InputBar C\nwait characters 60");
            Assert.True(game.Shows("The name must be 2 to 12 characters long."));
            Assert.Contains(Rename + "SureBtnGroup/SureBtn  [button, off]", game.Do("show"));

            game.Do("type " + Rename + "InputBarGroup/InputBar Marshal7\nwait free. 60");
            Assert.True(game.Shows("This name is free."));
            game.Do("tap " + Rename + "SureBtnGroup/SureBtn\nframes 5");
            for (var i = 0; i < 100 && PlayerModel.PlayerData.Name != "Marshal7"; i++)
            {
                game.Do("frames 3");
            }
            Assert.Contains("NameText  \"Marshal7\"", game.Do("show"));
            Assert.Equal("Marshal7", game.Server.State.Name);
            Assert.False(game.Shows(Rename + "SureBtnGroup/SureBtn"));

            // The portraits of the LordAvatar table: the second opens with the Command Centre's
            // level 5 (the game's own message), the first is open and becomes the commander's.
            game.Do("tap UIRoot/Window/CommanderView/FigureChangeBtnGroup/FigureChangeBtn\nframes 10\n" +
                    "tap " + Cards + "CharacterCard(Clone)#2/UseBtn\nframes 5");
            Assert.True(game.Shows("Opens with Command Centre level 5."));
            game.Do("tap " + Cards + "CharacterCard(Clone)/UseBtn\nframes 5");
            Assert.True(game.Shows("Portrait changed"));
            Assert.False(game.Shows(Cards));
            for (var i = 0; i < 100 && game.Server.State.Account.CharacterImage != "commander_field"; i++)
            {
                game.Do("frames 3");
            }
            Assert.Equal("commander_field", game.Server.State.Account.CharacterImage);
            Assert.Equal("commander_field", PlayerModel.PlayerData.CharacterImage);
        }
    }
}
