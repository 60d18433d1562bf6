using System.Linq;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Xunit;

namespace Game.Tests
{
    public class Job20CampaignTests
    {
        private const string Window = "UIRoot/Window/";
        private const string Enter = "tap UIRoot/GameGui/PveHomeNewView/PveButtonGroup/PveButton/OriginalButton\nwait OperateView/EnterButtonGroup/EnterButton 300\n"
            + "tap UIRoot/Window/CampaignView/ChapterViewGroup/ChapterView/ChapterCell1/TouchButton\ntap UIRoot/Window/CampaignView/OperateViewGroup/OperateView/EnterButtonGroup/EnterButton\nwait CheckPointNameTxt 100";
        private const string Battle = "tap UIRoot/Window/CampaignCheckPointView/BattleButtonGroup/BattleButton\nwait PvpFormationView/HeroCountTxtGroup 300\nframes 5";
        private const string Hero = "tap UIRoot/Window/PvpFormationView/ScrollGroup/Scroll/Content/HeroCell(Clone)";
        private const string Fight = "tap UIRoot/Window/PvpFormationView/FormationButtonGroup/FormationButton\nwait CampaignEndResultView/ExitBtnGroup 1500\nframes 5";
        private const string Exit = "frames 90\ntap UIRoot/Window/CampaignEndResultView/ExitBtnGroup/ExitBtn\nwait PveButton 600\nframes 30";

        /// <summary>
        /// Job 20 from the home window: the campaign's chapter 1, its checkpoint 1-1 fought with the
        /// player's hero (PVE logic and views frame by frame) and won, with its start and end dialogues; the result window shows the
        /// stars that the server recorded and the rewards. Checkpoint 1-2 (two level-5 heroes) is
        /// fought next and lost: no record. The chapter's 2-star box is claimed (800 steel); the
        /// 6-star box, not reached, only shows its contents (diamonds, by name) and is not claimed.
        /// </summary>
        [Fact]
        public void FightTwoCheckpointsAndClaimTheChapterBox()
        {
            using var game = HostGame.Start();
            var battle = game.Server.State.Battle;
            game.Do(Enter);
            Assert.True(game.Shows(LangUtil.GetString("IDS_Checkpoint_Desc_1701")));
            // The stamina label shows the player's campaign points (the stand-in's 60), not the diamonds.
            Assert.Equal("\"60\"", Host.Program.Screen.Capture()[Window + "CampaignCheckPointView/CrashTxtGroup/CrashTxt"]);
            // Its start dialogue plays before the battle, its end dialogue after the win (the steps told to the server), then the result.
            const string Dialogue = "UIRoot/DialogueView/Box/";
            game.Do(Battle + "\n" + Hero + "\ntap UIRoot/Window/PvpFormationView/FormationButtonGroup/FormationButton\nwait DialogueView/Box 600\nframes 100");
            Assert.True(game.Shows(Dialogue + "LeftName/LeftNameTxt") && game.Shows("\"Raiders hold the road ahead. Clear them out!\""));
            game.Do($"tap {Dialogue}Btn\nwait DialogueView/Box 1500\nframes 100");
            Assert.True(game.Shows(Dialogue + "ContentTxt") && game.Shows("\"The road is clear. On to the next post.\""));
            Assert.Equal(2, battle.EndDialogs[1701]);
            game.Do($"tap {Dialogue}Btn\nwait CampaignEndResultView/ExitBtnGroup 1500\nframes 5");
            var first = battle.Campaigns.Single(c => c.CampaignId == 1701);
            Assert.True(game.Shows(Window + "CampaignEndResultView/BattleDetailsGroup/BattleDetails/Star" + first.Star));
            Assert.False(game.Shows(Window + "CampaignEndResultView/BattleDetailsGroup/BattleDetails/Star" + (first.Star + 1)));
            game.Do("frames 90");
            Assert.True(game.Shows("RewardCell1/NameTxt"));

            game.Do(Exit + "\n" + Enter);
            Assert.True(game.Shows(LangUtil.GetString("IDS_Checkpoint_Desc_1702")));
            // The formation window sets out the formation last fought with.
            game.Do(Battle);
            Assert.True(game.Shows("\"1/3\""));
            game.Do(Fight);
            Assert.True(game.Shows(LangUtil.GetString("UI_Campaign_Text_Combatfail")));
            Assert.DoesNotContain(battle.Campaigns, c => c.CampaignId == 1702);

            var steel = game.Server.State.Resources[Com.Albetro.Cod.Protocol.ResourceType.Steel];
            game.Do(Exit + "\n" + Enter + "\ntap UIRoot/Window/CampaignCheckPointView/BoxGroupGroup/BoxGroup/Boxes/SingleBox(Clone)/RewardBtn\nwait GetRewardsView 100\nframes 30");
            Assert.Equal(new[] { 2 }, battle.Receives.Single().Receives);
            Assert.Equal(steel + 800, game.Server.State.Resources[Com.Albetro.Cod.Protocol.ResourceType.Steel]);

            game.Do("tap UIRoot/Window/CampaignCheckPointView/BoxGroupGroup/BoxGroup/Boxes/SingleBox(Clone)#3/RewardBtn\nwait CommonRewardView 100\nframes 30");
            Assert.True(game.Shows("CommonRewardView"));
            Assert.True(game.Shows("\"" + LangUtil.GetString("IDS_Name_Item_18") + "\""));
            Assert.False(game.Shows("CommonRewardView/ItemGroup/") || game.Shows("RewardTip/"));
            Assert.Equal(new[] { 2 }, battle.Receives.Single().Receives);

            // Checkpoint 1-2, not won, shows no sweep and so no sweep price; the campaign window's Back is not left locked
            // (its Enter hides during the chapter's first unlock animation, so it was not tapped then).
            Assert.False(game.Shows("SweepPointTxt"));
            // 1-1, won with 3 stars, swept once: its rewards show in the sweep window, an attempt is used.
            game.Do("tap UIRoot/Window/CampaignCheckPointView/ScrollListGroup/ScrollList/Content/Cell(Clone)/TouchButton\ntap UIRoot/Window/CampaignCheckPointView/SweepButtonGroup/SweepButton\nframes 30");
            Assert.True(game.Shows("SweepView/RewardTranGroup/RewardTran/RewardCell(Clone)/NumBox/NumText") && first.AttackNum == 2);
            // Swept five times at once (its attempts allow it after the win and a sweep): five times the rewards, five attempts used.
            game.Do("tap UIRoot/Popup/SweepView/BackButtonGroup/BackButton\nframes 5\ntap UIRoot/Window/CampaignCheckPointView/SweepFiveButtonGroup/SweepFiveButton\nframes 5\ntap UIRoot/MessageBoxViewContent/BoxView/ConfirmButtonBox/ConfirmButton\nframes 30");
            Assert.True(game.Shows("\"Sweep x5\"") && game.Shows("\"2,500\"") && first.AttackNum == 7);
            game.Do("tap UIRoot/Popup/CommonRewardView/CloseBtnGroup/CloseBtn\ntap UIRoot/Window/CampaignCheckPointView/BackButtonGroup/BackButton/OriginalButton\nframes 10");
            Assert.Equal("[button]", Host.Program.Screen.Capture()[Window + "CampaignView/BackButtonGroup/BackButton"]);
        }
    }
}
