using System;
using System.Linq;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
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
        /// left, and the player holds the diamonds; a second claim gets nothing.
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
            Action<RepeatedField<RewardInfo>> onRewards = r => { rewards = r; shown++; };
            EventHelper.PayGetRewardsAction += onRewards;
            try
            {
                PlayerNetManager.ReqAwardLoginActivity(14001);
                Assert.True(StartedGame.RunUntil(() => rewards != null && player.CODPoint == diamonds + 100));
                Assert.Contains(rewards, r => r.RewardType == RewardType.Item && r.Id == 11002 && r.Value == 3);
                Assert.Equal(0, player.ActivityInfos[14001].RewardNum);

                PlayerNetManager.ReqAwardLoginActivity(14001);
                StartedGame.RunUntil(() => false, 300);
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
