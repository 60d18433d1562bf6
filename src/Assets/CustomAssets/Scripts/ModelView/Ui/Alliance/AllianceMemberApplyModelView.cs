/*
 * Holds the data behind the alliance invite and apply window: the current mode, a search name, a
 * server apply list and a friend apply list. The server apply list is swapped in whole, while the
 * friend apply list grows until it is cleared. Each mutator posts a data change after it updates
 * its field. While enabled, a successful member-apply event removes that player from ApplyList.
 */
namespace Assets.CustomAssets.Scripts.ModelView.Ui.Alliance
{
    using Assets.CustomAssets.Scripts.Foundation.Common;
    using Assets.CustomAssets.Scripts.Foundation.ModelView;
    using Assets.CustomAssets.Scripts.Model.ClientSync;
    using Assets.CustomAssets.Scripts.Model.NetManager;
    using Assets.CustomAssets.Scripts.Model.Player;
    using Com.Albetro.Cod.Protocol;
    using Google.Protobuf.Collections;

    public class AllianceMemberApplyModelView : WindowModelViewBase
    {
        public AllianceInviteApplyType CurrentType = AllianceInviteApplyType.Apply;
        public RepeatedField<AllianceApplyInfo> ApplyList;
        /// <summary>
        /// Starts empty and is only appended to by SetFriendApplyList, so a full refresh needs
        /// ClearFriendApplyList first.
        /// </summary>
        public RepeatedField<ApplyInfo> FriendApplyList = new RepeatedField<ApplyInfo>();

        public string SearchName;

        public override void SetData(object param)
        {
            CurrentType = (AllianceInviteApplyType)param;
            SafePostDataChangeEvent();
        }

        public void SetApplyList(RepeatedField<AllianceApplyInfo> applys)
        {
            // Stores the caller's list by reference, so removals made in ApplyHandle also show up
            // in the caller's list.
            ApplyList = applys;
            SafePostDataChangeEvent();
        }

        public void SetFriendApplyList(RepeatedField<ApplyInfo> applys)
        {
            FriendApplyList.AddRange(applys);
            SafePostDataChangeEvent();
        }

        public void ClearFriendApplyList()
        {
            FriendApplyList.Clear();
            SafePostDataChangeEvent();
        }

        public void RemoveFriendApply(ApplyInfo info)
        {
            // Removes only the first matching entry; if none matches, the list is unchanged but a
            // change is still posted.
            FriendApplyList.Remove(info);
            SafePostDataChangeEvent();
        }

        public void SetSearchAllianceName(string search)
        {
            SearchName = search;
            SafePostDataChangeEvent();
        }

        protected void OnEnable()
        {
            // OnDisable must remove this same handler so the subscription ends when the window is
            // disabled.
            EventHelper.OnAllianceMemberApplySuccessEvent += ApplyHandle;
        }

        protected void OnDisable()
        {
            EventHelper.OnAllianceMemberApplySuccessEvent -= ApplyHandle;
        }

        /// <summary>
        /// Removes only the first entry with a matching PlayerId: for ids [7, 9, 7] and target 7
        /// the list becomes [9, 7]. A null list skips everything, including the change event.
        /// </summary>
        private void ApplyHandle(long targetId)
        {
            if(ApplyList != null)
            {
                
                for(int i = 0; i < ApplyList.Count; i++)
                {
                    if (ApplyList[i].PlayerId == targetId)
                    {
                        ApplyList.RemoveAt(i);
                        break;
                    }
                }
                SafePostDataChangeEvent();
                EDebug.Log("ApplyHandle");
            }
            
        }
    }
}
