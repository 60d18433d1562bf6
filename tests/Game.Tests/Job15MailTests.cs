using System;
using System.IO;
using System.Linq;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.Mail;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using Xunit;

namespace Game.Tests
{
    public class Job15MailTests
    {
        /// <summary>
        /// Job 15: the mails the server holds are pushed after login; one is read and marked, one
        /// deleted, and the rewards of a reward mail taken (items and resources grow); taking them
        /// twice is refused with REWARD_HAS_BEEN_RECEIVED. After a restart the mails come back from
        /// the local file with their read and mark state.
        /// </summary>
        [Fact]
        public void MailsArePushedReadMarkedDeletedRewardedAndKeptOverARestart()
        {
            var device = Path.Combine(Path.GetTempPath(), "job15-" + Guid.NewGuid().ToString("N"));
            var before = Environment.GetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH");
            Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", device);
            MailManager.ClearAllLocalMails();
            var mails = NoObjSingleton<MailManager>.Instance;
            try
            {
                ProtoMailInfo welcome, notice, scout;
                using (var game = StartedGame.Start())
                {
                    var state = game.Server.State;
                    Assert.True(StartedGame.RunUntil(() => mails.GetMailList().Count == state.Mails.Count));
                    var count = state.Mails.Count;
                    welcome = mails.GetMailList().Single(m => m.MailType == MailType.Common && CommonMailReport.Parser.ParseFrom(m.Content).Title == "Welcome, Commander");
                    notice = mails.GetMailList().Single(m => m.MailType == MailType.Common && CommonMailReport.Parser.ParseFrom(m.Content).Title == "Server maintenance");
                    scout = mails.GetMailList().First(m => m.MailType == MailType.Scout);
                    Assert.Equal(count, mails.GetUnReadNum());

                    scout.IsRead = true;
                    MailManager.SaveMail(scout);
                    var read = new NotifyReadMail();
                    read.MailIds.Add(scout.Id);
                    PomeloClient.Instance.Notify(CmdWrapper.Types.CmdType.NotifyReadMail, read);
                    scout.IsMark = true;
                    mails.MarkMail(scout);
                    mails.DeleteMail(notice);
                    Assert.True(StartedGame.RunUntil(() => state.Mails.Count == count - 1 && state.Mails.Single(m => m.Id == scout.Id).IsMark));
                    Assert.True(state.Mails.Single(m => m.Id == scout.Id).IsRead);

                    var can = PlayerModel.PlayerData.GetResourceByResourceType(ResourceType.Can);
                    var crates = PlayerModel.PlayerData.ItemData.Where(i => i.ItemId == 11001).Sum(i => i.Count);
                    ResMailReceiveReward taken = null;
                    Action<ResMailReceiveReward> onTaken = res => taken = res;
                    Assets.CustomAssets.Scripts.Model.ClientSync.EventHelper.OnMailReceiveRewardSuccess += onTaken;
                    mails.SendGetMailReward(new[] { welcome.Id }.ToList());
                    Assert.True(StartedGame.RunUntil(() => taken != null));
                    Assets.CustomAssets.Scripts.Model.ClientSync.EventHelper.OnMailReceiveRewardSuccess -= onTaken;
                    Assert.Equal(can + 1000, PlayerModel.PlayerData.GetResourceByResourceType(ResourceType.Can));
                    Assert.Equal(crates + 2, PlayerModel.PlayerData.ItemData.Where(i => i.ItemId == 11001).Sum(i => i.Count));

                    CmdWrapper.Types.ResultCode? error = null;
                    Action<CmdWrapper.Types.ResultCode, byte[]> onError = (code, extra) => error = code;
                    PomeloClient.NetMsgErrorEvent += onError;
                    mails.SendGetMailReward(new[] { welcome.Id }.ToList());
                    Assert.True(StartedGame.RunUntil(() => error != null));
                    PomeloClient.NetMsgErrorEvent -= onError;
                    Assert.Equal(CmdWrapper.Types.ResultCode.RewardHasBeenReceived, error);
                }

                // The restart (GameMain.RestartGame, then the start's DelayGenerateData): the
                // mails held in memory are forgotten and those kept in the file load again.
                MailManager.ClearAllLocalMails();
                Assert.Empty(mails.GetMailList());
                mails.LoadLocalMails();
                Assert.Contains(mails.GetMailList(), m => m.Id == welcome.Id);
                Assert.DoesNotContain(mails.GetMailList(), m => m.Id == notice.Id);
                var kept = mails.GetMailList().Single(m => m.Id == scout.Id);
                Assert.True(kept.IsRead);
                Assert.True(kept.IsMark);
            }
            finally
            {
                MailManager.ClearAllLocalMails();
                Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", before);
            }
        }
    }
}
