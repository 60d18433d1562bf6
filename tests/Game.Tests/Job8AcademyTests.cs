using System.Linq;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.View.Ui.HeroAcademy;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf;
using Host;
using Xunit;

namespace Game.Tests
{
    public class Job8AcademyTests
    {
        private const string Hero = "UIRoot/Window/HeroAcademySelectView/RectTransGroup/RectTrans/Content/Rect(Clone)/DetailBtn";
        private const string Confirm = "UIRoot/MessageBoxViewContent/BoxView/ConfirmButtonBox/ConfirmButton";

        /// <summary>The screen path of the academy window's card of slot POSITION.</summary>
        private static string Slot(int position) => ScreenPrinter.PathOf(UnityEngine.Object.FindObjectsOfType<HeroAcademyPositionRect>().First(r => r.HeroCollegeInfo?.Position == position).transform);

        /// <summary>
        /// Job 8's academy, through the windows: the academy's menu opens its slots; the hero trains
        /// in slot 1 (an hour), and choosing it again for slot 2 shows the game's "training" tip and
        /// sends nothing; slot 1 is stopped (confirmed) with the experience so far; in slot 2 (two
        /// seconds, 400 experience) it trains to the end and is collected, the level-up tip shows;
        /// slot 3 opens for 200 diamonds.
        /// </summary>
        [Fact]
        public void TrainAHeroInTheAcademySlots()
        {
            using var game = HostGame.Start();
            var state = game.Server.State;
            var hero = state.Heroes.First();
            var academy = state.Buildings.Single(b => b.TypeId == (int)BuildingType.Academy);
            var gold = state.Resources[ResourceType.Gold];
            HeroCollegeInfo Server(int position) => BuildingHeroCollegeInfo.Parser.ParseFrom(academy.BuildingFunction).HeroColleges.FirstOrDefault(c => c.Position == position);

            game.Do($"tap {Job2CityTests.Building(BuildingType.Academy)}\nframes 5\ntap UIRoot/SceneUI/SceneUIContent/innercircle_2(Clone)/Btn1/Btn\nframes 20");
            Assert.True(game.Shows("Opens for 200 diamonds.") && Server(2) == null);
            game.Do($"tap {Slot(0)}/AddBtn\nframes 10\ntap {Hero}\nwait TrainingObj 100");
            Assert.True(game.Shows("/36000") && hero.College);
            Assert.Equal(HeroCollegeStatus.Busy, Server(0).HeroCollegeStatus);

            var mistake = game.Do($"tap {Slot(1)}/AddBtn\nframes 10\ntap {Hero}\nframes 5");
            Assert.True(game.Shows("This hero is training in the academy."));
            Assert.DoesNotContain("ReqHeroCollegeTrain", mistake);
            game.Do("tap UIRoot/Window/HeroAcademySelectView/BackBtnGroup/BackBtn\nframes 10");
            game.Do($"tap {Slot(0)}/TrainingObj/CompleteBtn\nframes 5");
            Assert.True(game.Shows("The training is not finished."));
            game.Do($"tap {Confirm}\nwait gained 100");
            Assert.Equal(HeroCollegeStatus.Idle, Server(0).HeroCollegeStatus);
            Assert.False(hero.College);
            var stopped = hero.Exp;

            game.Do($"tap {Slot(1)}/AddBtn\nframes 10\ntap {Hero}\nwait TrainingObj 100");
            var training = PlayerModel.PlayerData.GetHeroCollegeInfo(academy.BuildingId, 1);
            game.Until(() => Utility.GetServerTime() > training.UpdateTime + 3200, 300, 2, 10);
            var collected = game.Do($"tap {Slot(1)}/TrainingObj/CompleteBtn\nwait LevelUpTips(Clone) 100");
            Assert.Contains("<- ReqHeroCollegeRec", collected);
            Assert.Contains("LevelUpTips(Clone)/Trans/Exp(Clone)/ValueOld  \"1\"", collected);
            Assert.True(game.Shows("gained"));
            Assert.Equal((2, stopped + 400 - 200), (hero.Level, hero.Exp));
            Assert.Equal(HeroCollegeStatus.Idle, Server(1).HeroCollegeStatus);

            game.Do($"tap {Slot(2)}/LockedObj/UnlockBtn\nframes 5\ntap {Confirm}\nframes 20");
            Assert.Equal(gold - 200, state.Resources[ResourceType.Gold]);
            Assert.Equal(HeroCollegeStatus.Idle, Server(2).HeroCollegeStatus);
            Assert.True(game.Shows($"{Slot(2)}/AddBtn"));
        }
    }
}
