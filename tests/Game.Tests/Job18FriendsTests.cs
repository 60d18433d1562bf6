using System;
using System.Linq;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using Xunit;

namespace Game.Tests
{
    public class Job18FriendsTests
    {
        /// <summary>
        /// Job 18: the friend list holds the server's friend; a page of suggested players is
        /// fetched and one of them added; adding a friend again is refused (HAD_BEEN_YOUR_FRIEND);
        /// blocking the first friend moves them from the friend list to the blacklist.
        /// </summary>
        [Fact]
        public void SeeAddAndBlockFriends()
        {
            using var game = StartedGame.Start();
            var player = PlayerModel.PlayerData;
            var friends = game.Server.State.Social.Friends;
            var first = friends.Single();

            PlayerNetManager.GetMyFriendList();
            Assert.True(StartedGame.RunUntil(() => player.GetFriendList().Count == 1));
            Assert.Equal(first, player.GetFriendList()[0].PlayerId);

            ResSearchFriendList page = null;
            PlayerNetManager.ReqRecommendFriendList(data => page = ResSearchFriendList.Parser.ParseFrom(data), 0, 5);
            Assert.True(StartedGame.RunUntil(() => page != null));
            Assert.Equal(5, page.SearchInfos.Count);
            Assert.DoesNotContain(page.SearchInfos, p => p.PlayerId == first || p.PlayerId == player.Id);

            var added = page.SearchInfos[0].PlayerId;
            ResAddFriend answer = null;
            PlayerNetManager.AddFriendReq(data => answer = ResAddFriend.Parser.ParseFrom(data), added);
            Assert.True(StartedGame.RunUntil(() => answer != null));
            PlayerNetManager.GetMyFriendList();
            Assert.True(StartedGame.RunUntil(() => player.GetFriendList().Count == 2));

            CmdWrapper.Types.ResultCode? error = null;
            Action<CmdWrapper.Types.ResultCode, byte[]> onError = (code, extra) => error = code;
            PomeloClient.NetMsgErrorEvent += onError;
            PlayerNetManager.AddFriendReq(data => { }, added);
            Assert.True(StartedGame.RunUntil(() => error != null));
            PomeloClient.NetMsgErrorEvent -= onError;
            Assert.Equal(CmdWrapper.Types.ResultCode.HadBeenYourFriend, error);

            var blocked = false;
            PlayerNetManager.BlackFriendReq(data => blocked = true, first);
            Assert.True(StartedGame.RunUntil(() => blocked));
            PlayerNetManager.GetBlockFriendList();
            PlayerNetManager.GetMyFriendList();
            Assert.True(StartedGame.RunUntil(() => player.GetFriendBlackList().Count == 1 && player.GetFriendList().Count == 1));
            Assert.Equal(first, player.GetFriendBlackList()[0].PlayerId);
            Assert.Equal(added, player.GetFriendList()[0].PlayerId);
        }
    }
}
