using System.Collections.Generic;
using System.Linq;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using Xunit;
using Program = Host.Program;

namespace Game.Tests
{
    public class Job19RecallTests
    {
        private const string Home = "UIRoot/GameGui/PveHomeNewView/";
        private const string Select = "UIRoot/Window/PvpFinalSelectView/";
        private const string Cell = "/Scroll/Content/Rect(Clone)/";
        private const string Queue = Home + "MarchQueueContentGroup/MarchQueueContent/MarchQueueCell(Clone)/";
        private const string Box = "UIRoot/MessageBoxViewContent/BoxView/";

        /// <summary>
        /// Job 19, recalling a march. An attack on a far monster is called back from the march's
        /// own menu with the recall item: it turns home unfought. A gathering march is called back
        /// from the march queue: a stray tap there only brings up the game's question (cancelled,
        /// the troops gather on); confirmed, they come home with what they gathered so far.
        /// </summary>
        [Fact]
        public void AMarchIsRecalledFromItsMenuAndFromTheQueue()
        {
            using var game = HostGame.Start();
            var state = game.Server.State;
            game.Do($"tap {Home}CityChangeWorldBtnGroup/CityChangeWorldBtn\nwait Tips1 100\n"
                + "type UIRoot/Popup/RenameView/InputBarGroup/InputBar Alpha7\nwait Tips2 200\n"
                + "tap UIRoot/Popup/RenameView/SureBtnGroup/SureBtn\nframes 30\n"
                + $"tap {Home}CityChangeWorldBtnGroup/CityChangeWorldBtn\nwait Raider 600\n"
                + $"tap {Home}CoordSearchBtnGroup/CoordSearchBtn\nwait PosX 50\n"
                + "type UIRoot/Popup/CoordFindView/InputXGroup/InputX 110\ntype UIRoot/Popup/CoordFindView/InputYGroup/InputY 88\n"
                + "tap UIRoot/Popup/CoordFindView/CoordGoBtnGroup/CoordGoBtn\nframes 120");
            var soldiers = Soldiers(state);
            var mails = state.Mails.Count;

            // The attack: its menu shows as it sets out; recall, and the recall item.
            game.Do("tapworld 110 88\nwait AttackBtnText 30\ntap UIRoot/Popup/MonsterInfo/OnFightBtnGroup/OnFightBtn\nwait Rifleman 30\n"
                + March() + "wait Recall 30\n"
                + "tap UIRoot/SinglePVEUI/BuildingMenu/MenuTranGroup/MenuTran/innercircle_2(Clone)/Btn0/Btn\nwait UseBtn 10\n"
                + "wait \"00:05\" 1500\ntap UIRoot/Popup/MarchSpeedupView/ScrollContentGroup/ScrollContent/SpeedUpCell(Clone)/UseBtn\n"
                + "wait Returning 30");
            Assert.True(game.Shows("Returning"));
            Assert.True(game.Until(() => Soldiers(state) == soldiers, 100, 10, 20));
            Assert.Equal(0, state.Items.Single(i => i.ItemId == 19202).Count);
            Assert.Equal(mails, state.Mails.Count);
            Assert.True(game.Until(() => PlayerModel.PlayerData.MarchInfoData.Count == 0 && !game.Shows(Queue + "PosText")
                && Program.Screen.Capture().GetValueOrDefault("UIRoot/GameGui/ResourceUiView/TotalArmyNumValueTextGroup/TotalArmyNumValueText") == "\"100\"", 100, 5));

            // The gathering: a stray tap on Return asks first; cancelled, the troops gather on.
            var cans = state.Resources[ResourceType.Can];
            game.Do("tapworld 100 104\nwait Text_Outline 60\n"
                + "tap UIRoot/SinglePVEUI/BuildingMenu/MenuTranGroup/MenuTran/innercircle_2(Clone)/Btn1/Btn\nwait Rifleman 60\n"
                + March() + "wait ReturnButton 3000\n"
                + $"tap {Queue}ReturnButton\nwait MessageContentText 10");
            Assert.True(game.Shows("Call these troops back to the city?"));
            game.Do($"tap {Box}CancelButtonBox/CancelButton\nframes 10");
            Assert.True(game.Shows("Gathering"));
            Assert.Equal(mails, state.Mails.Count);

            game.Do($"tap {Queue}ReturnButton\nwait MessageContentText 10\ntap {Box}ConfirmButtonBox/ConfirmButton\nwait Returning 30");
            Assert.True(game.Until(() => Soldiers(state) == soldiers, 100, 10, 20));
            Assert.Equal(MailType.CollectResource, state.Mails.Last().MailType);
            var got = state.Resources[ResourceType.Can] - cans;
            Assert.Equal(got, CollectReport.Parser.ParseFrom(state.Mails.Last().Content).Rewards.Single().Value);
            Assert.InRange(got, 1, 979); // cut short: 98 riflemen carry 980
        }

        private static string March()
        {
            return $"tap {Select}HeroListListGroup/HeroListList{Cell}Btn\nframes 3\ntap {Select}SelectHeroOkBtnGroup/SelectHeroOkBtn\nframes 3\n"
                + $"tap {Select}HeroOkBtnGroup/HeroOkBtn\nframes 5\ntap {Select}SoldierListListGroup/SoldierListList{Cell}MaxBtn\nframes 5\n"
                + $"tap {Select}FightBtnGroup/FightBtn/OriginalButton\n";
        }

        private static int Soldiers(GameServer.PlayerState state) => state.Troops.Where(t => t.ArmyId == 1).Sum(t => t.Count);
    }
}
