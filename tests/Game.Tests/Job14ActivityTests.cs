using System;
using System.Collections.Generic;
using System.Linq;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf.Collections;
using Xunit;

namespace Game.Tests
{
    public class Job14ActivityTests
    {
        /// <summary>
        /// Job 14: the login reward activity of the activity center (14001) gives its reward once:
        /// the rewards window gets 100 diamonds and three speed-ups, the activity has no reward
        /// left, and the player holds the diamonds; a second claim gets nothing, and the game shows
        /// the server's refusal as its own tip (NetMsgErrorCode_25).
        /// </summary>
        [Fact]
        public void ClaimTheLoginRewardOfTheActivityCenter()
        {
            using var game = StartedGame.Start();
            var player = PlayerModel.PlayerData;
            var activity = player.ActivityInfos[14001];
            Assert.Equal(ActivityType.LoginRewardActivity, activity.Type);
            var diamonds = player.CODPoint;
            RepeatedField<RewardInfo> rewards = null;
            var shown = 0;
            var tips = new List<string>();
            // The message box's display side, as the message box view hands it over.
            Singleton<MessageBoxManager>.Instance.SetHandleFun(tip => { tips.Add(tip); return true; }, box => true, () => true, on => true, tip => { }, on => true, tip => true);
            Action<RepeatedField<RewardInfo>> onRewards = r => { rewards = r; shown++; };
            EventHelper.PayGetRewardsAction += onRewards;
            try
            {
                PlayerNetManager.ReqAwardLoginActivity(14001);
                Assert.True(StartedGame.RunUntil(() => rewards != null && player.CODPoint == diamonds + 100));
                Assert.Contains(rewards, r => r.RewardType == RewardType.Item && r.Id == 11002 && r.Value == 3);
                Assert.Equal(0, player.ActivityInfos[14001].RewardNum);

                PlayerNetManager.ReqAwardLoginActivity(14001);
                var refused = LangUtil.GetString("NetMsgErrorCode_" + (int)CmdWrapper.Types.ResultCode.RewardHasBeenReceived);
                Assert.True(StartedGame.RunUntil(() => tips.Any(t => t.StartsWith(refused))));
                Assert.Equal(1, shown);
                Assert.Equal(diamonds + 100, player.CODPoint);
            }
            finally
            {
                EventHelper.PayGetRewardsAction -= onRewards;
            }
        }
    }
}
