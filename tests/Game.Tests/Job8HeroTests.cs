using System.Linq;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using Xunit;

namespace Game.Tests
{
    public class Job8HeroTests
    {
        private const string Detail = "UIRoot/Window/HeroDetailNewView";

        /// <summary>
        /// Job 8 through the windows (no guide button in a card or row): the home window's hero button shows the hero list, its
        /// detail button the hero; a rank-up at level 1 shows the game's "level too low" tip; a
        /// training manual (1,000 experience) from the level-up window raises the hero to level 4
        /// with 100 left over; the rank-up then makes it a corporal for one insignia; learning
        /// its first talent takes 5 of its 20 shards; the home window's present icon shows the hero
        /// to come and, when its time is over, gives her — on the screen and in the server's state;
        /// her detail shows her troop type and rank; a hero not held is made from her shards.
        /// </summary>
        [Fact]
        public void LevelRankAndTalentThroughTheHeroWindows()
        {
            using var game = HostGame.Start();
            var hero = game.Server.State.Heroes.First();
            int Count(int itemId) => game.Server.State.Items.Where(i => i.ItemId == itemId).Sum(i => i.Count);
            var insignia = Count(11007);
            // The next rank needs one material: its unused slots hold one placeholder id.
            var next = GdsManager.Instance.GetGds<GdsRank>().GetItemByRankLevel(2, GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(hero.TypeId).ArmsType);
            next.Item4 = next.Item3;

            game.Do("tap UIRoot/GameGui/PveHomeNewView/HeroBtnGroup/HeroBtn/OriginalButton\nframes 10");
            Assert.True(game.Shows("Ada Steel"));
            Assert.False(game.Shows("HeroNewView/CardGroup/") || game.Shows("FlyingItem/Item/") || game.Shows("Guidebtn"));
            game.Do("tap UIRoot/Window/HeroNewView/DetailNewBtnGroup/DetailNewBtn/OriginalButton\nframes 5");
            Assert.False(game.Shows("RankBox/") || game.Shows("SkillBox/") || game.Shows("TalentBox/"));
            game.Do($"tap {Detail}/RankBtnGroup/RankBtn\ntap {Detail}/RankBoxGroup/RankBox/RankUpGradeBtn/OriginalButton");
            Assert.True(game.Shows("The hero's level is too low for the next rank."));
            Assert.Equal(1, hero.Rank);
            // The released tab button shows its up image, not its pressed one.
            var rankTab = game.Do($"tree {Detail}/RankBtnGroup");
            Assert.True(rankTab.Contains("BtnUpObj") && !rankTab.Contains("BtnDownObj"));

            var levelled = game.Do($"tap {Detail}/DetailBtnGroup/DetailBtn\ntap {Detail}/DetailBoxGroup/DetailBox/LevelUpGradeBtn\nframes 5\n"
                + "tap UIRoot/Popup/HeroLevelUpView/ItemContentGroup/ItemContent/ItemCell(Clone)/UseBtn\nwait 100/500 100");
            Assert.True(game.Shows("100/500"));
            // The level-up tips set level 1's strength against level 4's.
            Assert.Contains("LevelUpTips(Clone)/Trans/Exp(Clone)/ValueOld  \"10\"", levelled);
            Assert.Contains("LevelUpTips(Clone)/Trans/Exp(Clone)/ValueNew  \"13\"", levelled);
            Assert.False(game.Shows("HeroLevelUpView/ItemCellGroup/") || game.Shows("GuideBtn"));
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

            // The present: its icon on the home window shows Cora Vale and the time left; once the
            // minute is over (moved on here), a tap on it brings her to the hero list.
            const string Present = "UIRoot/GameGui/PveHomeNewView/GiveHeroEnterGroup/GiveHeroEnter/DetailBtn";
            game.Do($"tap {Present}\nframes 5");
            Assert.True(game.Shows("Cora Vale") && game.Shows("UIRoot/Popup/GiveHeroView"));
            game.Server.State.HeroPresent.EndTime = game.Server.State.Now();
            PlayerModel.PlayerData.RefreshMorrowHeroInfo(new PushHero2NewPlayerInfo(), Utility.GetServerTime());
            game.Do($"tap UIRoot/Popup/GiveHeroView/CloseBtnGroup/CloseBtn\ntap {Present}\nwait GachaCheckHeroInfoView 300");
            Assert.True(game.Shows("GachaCheckHeroInfoView") && game.Shows("Cora Vale"));
            Assert.Contains(game.Server.State.Heroes, h => h.TypeId == 3);
            Assert.Null(game.Server.State.HeroPresent);
            // Her detail shows her troop type (a tank) and her own rank.
            var cora = game.Do("tap UIRoot/Window/GachaCheckHeroInfoView/CloseBtnGroup/CloseBtn/OriginalButton\nframes 5\ntap UIRoot/GameGui/PveHomeNewView/HeroBtnGroup/HeroBtn/OriginalButton\nframes 10\n"
                + $"tap UIRoot/Window/HeroNewView/ContentsGroup/Contents/Card(Clone)/DetailBtn\nframes 5\ntap UIRoot/Window/HeroNewView/DetailNewBtnGroup/DetailNewBtn/OriginalButton\nframes 5\n"
                + $"tap {Detail}/SkillBtnGroup/SkillBtn\ntap {Detail}/RankBtnGroup/RankBtn");
            Assert.Contains("SkillBox/ArmyTypeTxt  \"Light Tank\"", cora);
            Assert.Contains("RankBox/OldRank/RankNameTxt  \"PRIVATE\"", cora);

            // Back in the list, the shard card of Dorn Ash (a hero not held; ten shards, as her first star needs) offers Recruit,
            // which makes her: the shards are taken and her card shows as a hero's.
            var recruit = game.Do($"tap {Detail}/BackBtnGroup/BackBtn/OriginalButton\nframes 5\nshow").Split('\n').Select(l => l.Trim().Split("  ")[0]).Last(p => p.EndsWith("Card(Clone)#3/RecruitBtn"));
            game.Do($"tap {recruit}");
            Assert.True(game.Until(() => game.Server.State.Heroes.Any(h => h.TypeId == 4)));
            Assert.Equal(0, Count(11104));
            var dorn = game.Do("frames 5\nshow");
            Assert.Contains("Card(Clone)/NameTxt  \"Dorn Ash\"", dorn);
            Assert.False(game.Shows("HeroNewView/ContentsGroup/Contents/Card(Clone)#3/RecruitBtn"));
        }
    }
}
