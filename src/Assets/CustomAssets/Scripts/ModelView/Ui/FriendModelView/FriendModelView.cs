/*
 * Keeps the friend window's current tab and three lists: friends, blacklist and search results.
 * Each Add method clears its list before copying in the new entries, so a call replaces rather
 * than appends. Every mutator posts a change afterwards.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf.Collections;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.FriendModelView
{
    /// <summary>
    /// 好友
    /// </summary>
    public class FriendModelView : WindowModelViewBase
    {
        public FriendTabEnum CurType;

        public void SetTab(FriendTabEnum type)
        {
            CurType = type;
            SafePostDataChangeEvent();
        }

        public List<FriendInfo1> MyFriendList = new List<FriendInfo1>();

        public void AddMyFriend(List<FriendInfo1> list)
        {
            MyFriendList.Clear();
            MyFriendList.AddRange(list);
            SafePostDataChangeEvent();
        }

        public List<FriendInfo2> BlacklistFriend = new List<FriendInfo2>();

        public void AddBlackFriend(List<FriendInfo2> list)
        {
            BlacklistFriend.Clear();
            BlacklistFriend.AddRange(list);
            SafePostDataChangeEvent();
        }

        public void RemoveBlackFriend(FriendInfo2 info)
        {
            // List.Remove uses FriendInfo2's Equals and drops only the first match. A change is
            // posted even if nothing was removed.
            BlacklistFriend.Remove(info);
            SafePostDataChangeEvent();
        }

        public List<FriendInfo2> SearchListFriend = new List<FriendInfo2>();

        public void AddSearchFriend(RepeatedField<FriendInfo2> list)
        {
            SearchListFriend.Clear();
            // Copies the items out of the protobuf RepeatedField into the plain List.
            SearchListFriend.AddRange(list);
            SafePostDataChangeEvent();
        }

        public void UpdateMyData()
        {
            // Sets IsSendGift to true on every held friend in place, then posts one change for the
            // whole list.
            foreach (var item in MyFriendList)
            {
                item.IsSendGift = true;
            }

            SafePostDataChangeEvent();
        }
    }
}
