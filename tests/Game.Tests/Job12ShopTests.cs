using System;
using System.Collections.Generic;
using System.Linq;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Payment;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Com.Albetro.Cod.Protocol;
using Xunit;

namespace Game.Tests
{
    public class Job12ShopTests
    {
        /// <summary>
        /// Job 12, item shop: the offers come from the server; two speed-ups (offer 1, 50 diamonds
        /// each) are bought for 100 diamonds and a training manual on sale (offer 4) for 200; the
        /// 5,000-diamond chest is refused and the shop's failure event is raised, with the
        /// diamonds left as they were.
        /// </summary>
        [Fact]
        public void BuyInTheItemShopWithDiamonds()
        {
            using var game = StartedGame.Start();
            var player = PlayerModel.PlayerData;
            PlayerNetManager.ReqStoreInfo();
            Assert.True(StartedGame.RunUntil(() => player.StoreItemInfoDic.Count == 4));
            var diamonds = player.CODPoint;
            var speedUps = player.ItemData.Where(i => i.ItemId == 11002).Sum(i => i.Count);
            int bought = 0, failed = 0;
            Action<StoreItemInfo, int> onBought = (info, n) => bought += n;
            Action onFailed = () => failed++;
            EventHelper.BuyStoreSuccessAction += onBought;
            EventHelper.BuyStoreFaildAction += onFailed;
            try
            {
                PlayerNetManager.ReqStoreBuyItem(1, 2);
                Assert.True(StartedGame.RunUntil(() => bought == 2 && player.CODPoint == diamonds - 100
                    && player.ItemData.Where(i => i.ItemId == 11002).Sum(i => i.Count) == speedUps + 2));

                var manuals = player.ItemData.Where(i => i.ItemId == 11005).Sum(i => i.Count);
                PlayerNetManager.ReqStoreBuyItem(4, 1);
                Assert.True(StartedGame.RunUntil(() => bought == 3 && player.CODPoint == diamonds - 300
                    && player.ItemData.Where(i => i.ItemId == 11005).Sum(i => i.Count) == manuals + 1));
                Assert.Equal(1, player.StoreItemInfoDic[4].CurBuytimes);

                PlayerNetManager.ReqStoreBuyItem(3, 1);
                Assert.True(StartedGame.RunUntil(() => failed == 1));
                Assert.Equal(diamonds - 300, player.CODPoint);
            }
            finally
            {
                EventHelper.BuyStoreSuccessAction -= onBought;
                EventHelper.BuyStoreFaildAction -= onFailed;
            }
        }

        /// <summary>
        /// Job 12, diamond shop: on a phone (Android) the purchase of a diamond offer goes to the
        /// store, whose stand-in never pays; the game's own failure message shows and no diamond
        /// is given.
        /// </summary>
        [Fact]
        public void ADiamondPurchaseIsNotPaidAndTheGameSaysSo()
        {
            using var game = StartedGame.Start();
            var player = PlayerModel.PlayerData;
            // The message box's display side, as the message box view hands it over.
            var shown = new List<string>();
            Singleton<MessageBoxManager>.Instance.SetHandleFun(tip => true, box => { shown.Add(box.Contents); return true; }, () => true, on => true, tip => { }, on => true, tip => true);
            var diamonds = player.CODPoint;
            var offer = player.IapDatas[1201].Item;
            var platform = Environment.GetEnvironmentVariable("UNITY_PLATFORM");
            Environment.SetEnvironmentVariable("UNITY_PLATFORM", "Android");
            try
            {
                NoObjSingleton<PaymentManager>.Instance.BuyItem(new PaymentItemInfo { Sku = offer.ProductId, ItemId = offer.Id.ToString(), Amount = "US$" + offer.Dollar });
                var message = LangUtil.GetString("IDS_PurchaseFailNotification_Acc_GP");
                Assert.True(StartedGame.RunUntil(() => shown.Contains(message), 3000));
                StartedGame.RunUntil(() => false, 300);
                Assert.Equal(diamonds, player.CODPoint);
            }
            finally
            {
                Environment.SetEnvironmentVariable("UNITY_PLATFORM", platform);
            }
        }
    }
}
