using System;
using System.Collections.Generic;
using System.Linq;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using Xunit;

namespace Game.Tests
{
    public class Job17AllianceTests
    {
        /// <summary>
        /// Job 17: founding an alliance under a name that is taken is refused (ALLIANCE_REPEAT_NAME);
        /// the player joins the open alliance instead, sees its members, helps a member, opens an
        /// alliance gift, donates to a tech, buys in the store and reads the war records; then
        /// leaves and founds an alliance of their own, as its boss.
        /// </summary>
        [Fact]
        public void CreateJoinHelpGiftTechStoreWarAndFound()
        {
            using var game = StartedGame.Start();
            var state = game.Server.State;
            var player = PlayerModel.PlayerData;
            Assert.False(player.IsInAlliance());

            CmdWrapper.Types.ResultCode? error = null;
            Action<CmdWrapper.Types.ResultCode, byte[]> onError = (code, extra) => error = code;
            PomeloClient.NetMsgErrorEvent += onError;
            PlayerNetManager.CreateAlliance("Iron Wolves", 1, "", "IW2", "en");
            Assert.True(StartedGame.RunUntil(() => error != null));
            PomeloClient.NetMsgErrorEvent -= onError;
            Assert.Equal(CmdWrapper.Types.ResultCode.AllianceRepeatName, error);
            Assert.False(player.IsInAlliance());

            var wolves = state.Social.Alliances.Single(a => a.Name == "Iron Wolves");
            PlayerNetManager.ReqJoinAlliance(wolves.AllianceId, data => { });
            Assert.True(StartedGame.RunUntil(() => player.IsInAlliance()));
            Assert.Equal(wolves.AllianceId, player.GetAllianceInfo().AllianceId);

            ResGainAllianceMember members = null;
            PlayerNetManager.ReqAllianceMember(wolves.AllianceId, data => members = ResGainAllianceMember.Parser.ParseFrom(data));
            Assert.True(StartedGame.RunUntil(() => members != null));
            Assert.Equal(5, members.Members.Count);
            Assert.Contains(members.Members, m => m.PlayerId == player.Id);

            var help = player.GetAllianceInfo().HelpInfo.Single();
            PlayerNetManager.ReqAllianceHelpMsg(new List<long> { help.Id });
            Assert.True(StartedGame.RunUntil(() => player.GetAllianceInfo().HelpInfo.Single().Count == 1));

            PlayerNetManager.ReqAllianceGiftInfo();
            Assert.True(StartedGame.RunUntil(() => player.AllianceGifts.Count == 2));
            var gift = player.AllianceGifts.Values.First();
            var itemId = gift.Rewards[0].Id;
            var held = player.ItemData.Where(i => i.ItemId == itemId).Sum(i => i.Count);
            PlayerNetManager.ReqOpenGift(gift.GiftId);
            Assert.True(StartedGame.RunUntil(() => player.AllianceGifts[gift.GiftId].GiftState == PBAllianceGiftState.Open));
            Assert.Equal(held + gift.Rewards[0].Value, player.ItemData.Where(i => i.ItemId == itemId).Sum(i => i.Count));

            PlayerNetManager.ReqAllianceTechInfoMsg();
            Assert.True(StartedGame.RunUntil(() => player.AllianceTechs.Count == 2));
            PlayerNetManager.ReqDonateAllianceTechMsg(1, DonationType.ResoureDonation);
            Assert.True(StartedGame.RunUntil(() => player.AllianceTechs.Single(t => t.TechId == 1).LevelInfo.Score == 20));

            ResGainAllianceStore store = null;
            Action<ResGainAllianceStore> onStore = res => store = res;
            EventHelper.AllianceStoreUpdata += onStore;
            PlayerNetManager.RequestAllianceShopData();
            Assert.True(StartedGame.RunUntil(() => store != null));
            var stock = store.AllianceStoreItem.First();
            var bought = player.ItemData.Where(i => i.ItemId == stock.ItemId).Sum(i => i.Count);
            var purchase = new ReqPurchaseAllianceStore { ConfigId = stock.ConfigId, Count = 2 };
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqPurchaseAllianceStore, purchase, data => PlayerNetManager.RequestAllianceShopData());
            store = null;
            Assert.True(StartedGame.RunUntil(() => store != null));
            EventHelper.AllianceStoreUpdata -= onStore;
            Assert.Equal(stock.Count - 2, store.AllianceStoreItem.First().Count);
            Assert.Equal(bought + 2, player.ItemData.Where(i => i.ItemId == stock.ItemId).Sum(i => i.Count));

            ResGetAllianceWarRecord records = null;
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqGetAllianceWarRecord, null, data => records = ResGetAllianceWarRecord.Parser.ParseFrom(data));
            Assert.True(StartedGame.RunUntil(() => records != null));
            Assert.Single(records.Record);

            var left = false;
            PlayerNetManager.LeavelAlliance(() => left = true);
            Assert.True(StartedGame.RunUntil(() => left && !player.IsInAlliance()));
            PlayerNetManager.CreateAlliance("Steel Guard", 2, "Our own.", "STG", "en");
            Assert.True(StartedGame.RunUntil(() => player.IsInAlliance()));
            Assert.Equal("Steel Guard", player.GetAllianceInfo().Name);
            Assert.Equal(AllianceTitleType.TitleTypeBoss, player.GetSelfAllianceMemberInfo().Title);
        }
    }
}
