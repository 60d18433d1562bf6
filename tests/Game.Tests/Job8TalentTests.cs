using System.Linq;
using Xunit;

namespace Game.Tests
{
    public class Job8TalentTests
    {
        private const string Upgrade = "UIRoot/Popup/GeneralTalentUpgradeView/";
        private const string Board = "UIRoot/Window/GeneralTalentNewView/PlanWarBoardGroup/PlanWarBoard/";

        /// <summary>
        /// Job 8, the commander's talents from the start: the commander window's skill button
        /// lists the talent pages; a locked page answers with what opens it. Page 1's war board
        /// has Sharp Aim open and Thick Armour (after Sharp Aim at level 2) closed. Sharp Aim
        /// is raised twice, which opens Thick Armour, raised once: the 3 talent points are
        /// spent, on the screen and on the server, and the upgrade is off.
        /// </summary>
        [Fact]
        public void TwoTalentsAreLearntAndALockedPageSaysWhatOpensIt()
        {
            using var game = HostGame.Start();
            game.Do("tap UIRoot/GameGui/PveHomeNewView/HeaderBtnGroup/HeaderBtn/OriginalButton\nframes 10\n" +
                    "tap UIRoot/Window/CommanderView/SkillBtnGroup/SkillBtn\nframes 10\ntap UIRoot/Window/GeneralTalentMainView/Sheet2/TipBtn\nframes 5");
            Assert.True(game.Shows("Unlocks when the Command Centre reaches level 5."));
            game.Do("tap UIRoot/Window/GeneralTalentMainView/Sheet1/EnterBtn\nframes 10\ntap " + Board + "RectTrans/Item(Clone)/IconBtn\nframes 5");
            Assert.Contains(Board + "RectTrans/Item(Clone)#2/NumText  \"<color=#A9ACBAFF>0</color>/2\"", game.Do("show"));
            var run = game.Do("tap " + Upgrade + "UpgradeBtnGroup/UpgradeBtn\nframes 5\ntap " + Upgrade + "UpgradeBtnGroup/UpgradeBtn\nframes 5\n" +
                    "tap " + Upgrade + "BackBtnGroup/BackBtn\nframes 5\ntap " + Board + "RectTrans/Item(Clone)#2/IconBtn\nframes 5\n" +
                    "tap " + Upgrade + "UpgradeBtnGroup/UpgradeBtn\nframes 10");
            var screen = game.Do("show");
            Assert.Contains(Board + "RemainTalentPoint  \"0\"", screen);
            Assert.Contains(Upgrade + "UpgradeBtnGroup/UpgradeBtn  [button, off]", screen);
            var page = game.Server.State.Talents.Single(t => t.Sheet == 1).TalentLevelMap;
            Assert.True(game.Until(() => page.Values.Sum() == 3));
            Assert.Equal(2, page[101]);
            Assert.Equal(1, page[102]);
            Assert.DoesNotContain("Exception:", run);
        }
    }
}
