using Xunit;

namespace Game.Tests
{
    public class Job22RankingTests
    {
        private const string Menu = "UIRoot/Window/RankingMenuView/";

        /// <summary>
        /// Job 22 from the start, through the commander's window and the ranking windows: the
        /// power ranking lists the server's players with the player's own place; its level tab
        /// shows the level ranking; the alliance ranking lists the alliances by power.
        /// </summary>
        [Fact]
        public void PlayerAndAllianceRankingsShowAndTurnOver()
        {
            using var game = HostGame.Start();
            game.Do("tap UIRoot/GameGui/PveHomeNewView/HeaderBtnGroup/HeaderBtn/OriginalButton\nframes 5\ntap UIRoot/Window/CommanderView/RankBtnGroup/RankBtn\nframes 2");
            game.Do($"tap {Menu}LordPowerButtonGroup/LordPowerButton\nwait Juniper 300");
            Assert.True(game.Shows("LordPowerBoard/TableView/Content/RankingCell"));
            Assert.Equal("\"13\"", Text(game, "LordPowerBoard/SelfRankText"));
            Assert.Equal("\"900000\"", Text(game, Job15MailTests.Cell(game, "LordPowerBoard/TableView/Content/RankingCell", "Ardent") + "/ForceText"));

            game.Do("tap UIRoot/Window/RankingView/LordLevelTogGroup/LordLevelTog/Btn\nwait LordLevelBoard/TableView/Content/RankingCell 300");
            Assert.False(game.Shows("LordPowerBoard"));
            Assert.Equal("\"30\"", Text(game, Job15MailTests.Cell(game, "LordLevelBoard/TableView/Content/RankingCell", "Ardent") + "/ForceText"));

            game.Do($"tap UIRoot/Window/RankingView/BackBtnGroup/BackBtn\nframes 2\ntap {Menu}AlliancePowerButtonGroup/AlliancePowerButton\nwait Owls 300");
            Assert.Equal("\"3240000\"", Text(game, Job15MailTests.Cell(game, "AllianceRankListCell", "Iron Wolves") + "/Score"));
            Assert.Equal("\"1800000\"", Text(game, Job15MailTests.Cell(game, "AllianceRankListCell", "Night Owls") + "/Score"));
        }

        /// <summary>What the screen shows at the path ending in END.</summary>
        private static string Text(HostGame game, string end)
        {
            foreach (var line in game.Do("show").Split('\n'))
            {
                var parts = line.Trim().Split("  ");
                if (parts[0] == end || parts[0].EndsWith("/" + end))
                {
                    return parts[1];
                }
            }
            return null;
        }
    }
}
