using System.Linq;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using Xunit;

namespace Game.Tests
{
    public class Job5HospitalTests
    {
        private const string Hospital = "UIRoot/Window/HospitalNewView/";
        private const string Rows = Hospital + "RectSoldierWoundedListGroup/RectSoldierWoundedList/RectScrollView/Content/";
        private const string Heal = Hospital + "RectSoldierTreatResConsumeGroup/RectSoldierTreatResConsume/BtnTreatNormal";

        /// <summary>
        /// Job 5 from the start, through the hospital's menu: of the 40 wounded riflemen four are
        /// healed (paying their costs) and rejoin the troops when their queue is sped up; two of the
        /// 20 wounded veterans are dismissed after the game's confirmation. Healing with no
        /// wounded chosen shows the game's message and sends nothing; a veteran healed at once for
        /// diamonds joins the troops shown.
        /// </summary>
        [Fact]
        public void HealAndDismissWoundedThroughTheHospital()
        {
            using var game = HostGame.Start();
            var state = game.Server.State;
            var cans = state.Resources[ResourceType.Can];
            game.Do(Job17AllianceTests.Found + "\nframes 30");

            game.Do($"tap {Job2CityTests.Building(BuildingType.Heal)}\nframes 5\ntap UIRoot/SceneUI/SceneUIContent/innercircle_3(Clone)/Btn0/Btn\nframes 10");
            Assert.True(game.Shows("60/200"));
            game.Do($"tap {Rows}ObjSoldierTreatRect(Clone)/BtnAddNum\ntap {Rows}ObjSoldierTreatRect(Clone)/BtnAddNum\ntap {Rows}ObjSoldierTreatRect(Clone)/BtnAddNum\ntap {Rows}ObjSoldierTreatRect(Clone)/BtnAddNum\ntap {Heal}\nframes 5");
            Assert.True(game.Shows("Healing started."));
            Assert.True(game.Shows("56/200"));
            // In an alliance, the hospital's help badge asks help for the healing; the request goes when the healing ends.
            game.Do("tap UIRoot/SceneUI/SceneUIContent/InnerCityAllianceHelpBar(Clone)/HelpBtn\nframes 30");
            Assert.Equal(HelpType.Hospital, PlayerModel.PlayerData.GetAllianceInfo().HelpInfo.Single().HelpType);
            // One order: no waiting card, and no cancel on the healing card (a heal can't be cancelled); the work list shows its bar's copy, not the template.
            Assert.False(game.Shows("WaitingCard/") || game.Shows("TrainingCard/CancleBtn") || game.Shows("InnerCityWorkList(Clone)/Bar/"));
            Assert.Equal(36, state.City.Wounded[1]);
            Assert.Equal(cans - 20, state.Resources[ResourceType.Can]);

            game.Do($"tap {Rows}ObjSoldierTreatRect(Clone)#2/BtnAddNum\ntap {Rows}ObjSoldierTreatRect(Clone)#2/BtnAddNum\ntap {Rows}ObjSoldierTreatRect(Clone)#2/BtnSendAway\nframes 5");
            Assert.True(game.Shows("Dismiss these wounded soldiers?"));
            game.Do("tap UIRoot/MessageBoxViewContent/BoxView/ConfirmButtonBox/ConfirmButton\nframes 10");
            Assert.Equal(18, state.City.Wounded[2]);
            Assert.True(game.Shows("54/200"));

            // The healing's speed-up (the hospital window's Speed up, Instant finish) ends the whole healing at once, both kinds: its diamonds are paid and its help goes.
            game.Do($"tap {Rows}ObjSoldierTreatRect(Clone)#2/BtnAddNum\ntap {Rows}ObjSoldierTreatRect(Clone)#2/BtnAddNum\ntap {Rows}ObjSoldierTreatRect(Clone)#2/BtnAddNum\ntap {Heal}\nframes 5");
            var gold = state.Resources[ResourceType.Gold];
            game.Do($"tap {Hospital}ObjHospitalQueueGroup/ObjHospitalQueue/SpeedUpBtn\nframes 10\ntap UIRoot/Window/SelectItemView/ItemContentGroup/ItemContent/ItemCell(Clone)/SpeedNowBtn\nframes 10");
            Assert.True(state.Resources[ResourceType.Gold] < gold);
            Assert.Contains("TotalArmyNumValueText  \"107\"", game.Do("show"));
            Assert.Empty(PlayerModel.PlayerData.GetAllianceInfo().HelpInfo);
            // A speed-up item (5 minutes) likewise takes its time off the whole healing of two kinds (36 riflemen, a veteran).
            game.Do($"tap {Rows}ObjSoldierTreatRect(Clone)/MaxBtn\ntap {Rows}ObjSoldierTreatRect(Clone)#2/BtnAddNum\ntap {Heal}\nframes 5\ntap {Hospital}ObjHospitalQueueGroup/ObjHospitalQueue/SpeedUpBtn\nframes 10\ntap UIRoot/Window/SelectItemView/ItemContentGroup/ItemContent/ItemCell(Clone)#2/UseBtn\nframes 10");
            Assert.Empty(state.City.HospitalQueues);

            game.Do($"tap {Heal}\nframes 5");
            Assert.True(game.Shows("Choose the wounded to heal first."));
            Assert.Equal(0, state.City.Wounded[1]);
            // Healing at once for diamonds (treat now, confirmed): the healed veterans join the troops shown.
            game.Do($"tap {Rows}ObjSoldierTreatRect(Clone)/BtnAddNum\ntap {Hospital}RectSoldierTreatResConsumeGroup/RectSoldierTreatResConsume/BtnTreatNow\nframes 5\ntap UIRoot/Popup/NormalRemindPopView/ConfirmButtonGroup/ConfirmButton\nframes 10");
            Assert.Contains("TotalArmyNumValueText  \"145\"", game.Do("show"));
            // Two healings at once, the second's soldier due first (in a second, the first's in an hour): he is healed on time.
            game.Push(CmdWrapper.Types.CmdType.PushHospital, new PushHospital { HospitalQueueInfo = {
                new HospitalQueueInfo { Id = 901, ArmyId = 1, TotalCount = 1, LeftCount = 1, SingleTime = 3600000, TotalTime = 3600000 },
                new HospitalQueueInfo { Id = 902, ArmyId = 2, TotalCount = 2, LeftCount = 2, SingleTime = 1000, TotalTime = 2000 } } });
            game.Do("frames 5");
            var second = PlayerModel.PlayerData.MapHospitalTreatQue[902];
            Assert.True(game.Until(() => second.LeftCount < 2, 30, 3, 100));
        }
    }
}
