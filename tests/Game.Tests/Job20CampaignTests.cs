using System.Linq;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.PlayerDatas;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using PVE.MODEL;
using Xunit;

namespace Game.Tests
{
    public class Job20CampaignTests
    {
        /// <summary>
        /// Job 20: the player's hero challenges checkpoint 1701 (one weak enemy) and checkpoint
        /// 1702 (two level-5 heroes) as the formation window sends it; the client fights the battle
        /// the server answers frame by frame with the PVE logic and comes to the outcome the
        /// server pushed: 1701 won (stars from the hero deaths, first-clear and checkpoint rewards),
        /// 1702 lost (no record). The chapter's 2-star box is then claimed (800 steel) and a second
        /// claim of it is refused.
        /// </summary>
        [Fact]
        public void FightTwoCheckpointsAndClaimTheChapterBox()
        {
            using var game = StartedGame.Start();
            var player = PlayerModel.PlayerData;
            var hero = player.HeroData.First();
            player.BattleFormationType = FormationType.Campaign;

            Assert.True(Fight(player, 1701, hero.KeyId));
            var record = player.GetCampaignInfoById(1701);
            Assert.NotNull(record);
            Assert.Equal(System.Math.Max(1, 3 - player.GetCampaignResultInfo(1701).HeroDeathNum), record.Star);
            Assert.NotEmpty(player.GetCampaignResultInfo(1701).FirstChallengeRewardInfos);

            Assert.False(Fight(player, 1702, hero.KeyId));
            Assert.Null(player.GetCampaignInfoById(1702));

            var steel = player.GetResourceByResourceType(ResourceType.Steel);
            Assert.Equal(1, player.GetBoxState(2, 1, 1));
            var claimed = 0;
            var req = new ReqCampaignReceive { ChapterId = 1, Difficulty = 1, Star = 2 };
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqCampaignReceive, req, data => { claimed++; player.UpdateCampaignRect(1, 1, 2); });
            Assert.True(StartedGame.RunUntil(() => claimed == 1 && player.GetResourceByResourceType(ResourceType.Steel) == steel + 800));
            Assert.Equal(2, player.GetBoxState(2, 1, 1));
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqCampaignReceive, req, data => claimed++);
            StartedGame.RunUntil(() => false, 500);
            Assert.Equal(1, claimed);
        }

        /// <summary>Challenges CHECKPOINT with the hero, fights the answered battle on the client and returns its outcome, checked against the server's.</summary>
        private static bool Fight(PlayerData player, int checkpoint, long heroKey)
        {
            player.ChallengeCampaignId = checkpoint;
            ReqPveBattle battle = null;
            var req = new ReqCampaignChallenge { CampaignConfigId = checkpoint };
            req.FormationUnits.Add(new PveFormationUnit { HeroId = heroKey, Position = 1001 });
            PlayerNetManager.CampaignChallenge(req, data => battle = ReqPveBattle.Parser.ParseFrom(data));
            Assert.True(StartedGame.RunUntil(() => battle != null && player.GetCampaignResultInfo(checkpoint)?.BattleId == battle.BattleId));

            bool? win = null;
            var logic = PVEModelLogic.Instance;
            logic.InitBattle(battle, GdsManager.Instance);
            PVEEventHelper.OnPVEBattleOverAction += w => win = w;
            logic.StartBattle();
            for (var i = 0; i < 100000 && win == null; i++)
            {
                logic.OnUpdate();
            }
            logic.OnDestroy();
            PVEEventHelper.OnPVEBattleOverAction = null;
            Assert.Equal(player.GetCampaignResultInfo(checkpoint).BattleResult, win);
            return win.Value;
        }
    }
}
