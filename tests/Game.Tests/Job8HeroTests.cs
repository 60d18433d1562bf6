using System.Linq;
using Xunit;

namespace Game.Tests
{
    public class Job8HeroTests
    {
        private const string Detail = "UIRoot/Window/HeroDetailNewView";

        /// <summary>
        /// Job 8 through the windows: the home window's hero button shows the hero list, its
        /// detail button the hero; a rank-up at level 1 shows the game's "level too low" tip; a
        /// training manual (1,000 experience) from the level-up window raises the hero to level 4
        /// with 100 left over; the rank-up then makes it a corporal for one insignia; learning
        /// its first talent takes 5 of its 20 shards — on the screen and in the server's state.
        /// </summary>
        [Fact]
        public void LevelRankAndTalentThroughTheHeroWindows()
        {
            using var game = HostGame.Start();
            var hero = game.Server.State.Heroes.First();
            int Count(int itemId) => game.Server.State.Items.Where(i => i.ItemId == itemId).Sum(i => i.Count);
            var insignia = Count(11007);

            game.Do("tap UIRoot/GameGui/PveHomeNewView/HeroBtnGroup/HeroBtn/OriginalButton\nframes 10");
            Assert.True(game.Shows("Ada Steel"));
            game.Do($"tap UIRoot/Window/HeroNewView/DetailNewBtnGroup/DetailNewBtn/OriginalButton\nframes 5\n"
                + $"tap {Detail}/RankBtnGroup/RankBtn\ntap {Detail}/RankBoxGroup/RankBox/RankUpGradeBtn/OriginalButton");
            Assert.True(game.Shows("The hero's level is too low for the next rank."));
            Assert.Equal(1, hero.Rank);

            game.Do($"tap {Detail}/DetailBtnGroup/DetailBtn\ntap {Detail}/DetailBoxGroup/DetailBox/LevelUpGradeBtn\nframes 5\n"
                + "tap UIRoot/Popup/HeroLevelUpView/ItemContentGroup/ItemContent/ItemCell(Clone)/UseBtn\nwait 100/500 100");
            Assert.True(game.Shows("100/500"));
            Assert.Equal((4, 100), (hero.Level, hero.Exp));

            game.Do($"tap UIRoot/Popup/HeroLevelUpView/BackBtnGroup/BackBtn/OriginalButton\n"
                + $"tap {Detail}/RankBtnGroup/RankBtn\ntap {Detail}/RankBoxGroup/RankBox/RankUpGradeBtn/OriginalButton\nwait SERGEANT 300");
            Assert.True(game.Shows("CORPORAL") && game.Shows("SERGEANT"));
            Assert.Equal(2, hero.Rank);
            Assert.Equal(insignia - 1, Count(11007));

            game.Do($"tap {Detail}/TalentBtnGroup/TalentBtn\ntap {Detail}/TalentBoxGroup/TalentBox/LearnBtn\nwait 15/10 100");
            Assert.True(game.Shows("15/10"));
            Assert.Contains(1, hero.TalentPositions);
            Assert.Equal(15, Count(11101));
        }
    }
}
