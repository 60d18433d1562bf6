using System.Linq;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using Xunit;

namespace Game.Tests
{
    public class Job9RecruitTests
    {
        private const string Gacha = "UIRoot/Window/GaChaView";
        private const string Result = "UIRoot/Window/GaChaShowResultView";

        /// <summary>
        /// Job 9 through the recruit windows, opened by the recruit hall's menu in the city: one
        /// draw of the hero pool takes 2 of the 10 tickets, five draws of the common pool take 5;
        /// the result window shows each draw's card (a new hero, or a held hero's 10 shards); with
        /// one ticket left, "again" after a hero-pool draw shows the game's "not enough" message,
        /// and shows it again when tapped once more;
        /// the client's hero list holds every hero drawn, as the server does.
        /// </summary>
        [Fact]
        public void RecruitOnceAndFiveTimes()
        {
            using var game = HostGame.Start();
            var state = game.Server.State;
            int Tickets() => state.Items.Where(i => i.ItemId == 11006).Sum(i => i.Count);
            const string back = Result + "/BackBtnGroup/BackBtn/OriginalButton\nframes 5";

            game.Do($"tap {Job2CityTests.Building(BuildingType.MercenaryAssociation)}\nframes 5");
            Assert.True(game.Shows("Lv.1 Recruit Hall"));
            game.Do($"tap UIRoot/SceneUI/SceneUIContent/innercircle_2(Clone)/Btn0/Btn\nframes 10\ntap {Gacha}/Pond2/SingleBtn\nwait AgainDiamond 600");
            Assert.True(game.Shows("GaChaShowResultScene/Card0/Ten0/Face0"));
            Assert.Equal(8, Tickets());

            game.Do($"tap {back}\ntap {Gacha}/Pond1/TenBtn\nwait AgainDiamond 600");
            Assert.True(game.Shows("GaChaShowResultScene/Card4/Ten4/Face4"));
            Assert.Equal(3, Tickets());
            var drawn = state.Heroes.Select(h => h.TypeId).ToList();
            Assert.Equal(drawn.OrderBy(t => t), PlayerModel.PlayerData.HeroData.Select(h => h.TypeId).OrderBy(t => t));

            game.Do($"tap {back}\ntap {Gacha}/Pond2/SingleBtn\nwait AgainDiamond 600\nframes 20\ntap {Result}/AgainBtnGroup/AgainBtn");
            Assert.Equal(1, Tickets());
            Assert.True(game.Shows(LangUtil.GetString("NetMsgErrorCode_16")));
            // The refused "again" stays live: tapped once more, it answers with the message again.
            game.Do("tap UIRoot/MessageBoxViewContent/BoxView/BackGroundButton\nframes 5");
            Assert.False(game.Shows(LangUtil.GetString("NetMsgErrorCode_16")));
            game.Do($"tap {Result}/AgainBtnGroup/AgainBtn\nframes 5");
            Assert.True(game.Shows(LangUtil.GetString("NetMsgErrorCode_16")));
            Assert.Equal(state.Heroes.Count, PlayerModel.PlayerData.HeroData.Count);
            // A hero drawn again came as its shards, not as a second card.
            Assert.Equal(state.Heroes.Count, state.Heroes.Select(h => h.TypeId).Distinct().Count());
            // Every hero that a draw can give has its shard item, so a repeat always comes as shards.
            var shards = GdsManager.Instance.GetGds<GdsItem>().GetAllItem().Values.Where(i => i.Behavior == nameof(ItemBehavior.HeroShardItem)).Select(i => i.Param1);
            Assert.Empty(GdsManager.Instance.GetGds<GdsHeroList>().GetAllItem().Keys.Except(shards));
        }
    }
}
