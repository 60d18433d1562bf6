/*
 * Member list panel for one alliance. SetData stores the alliance id and member list and builds
 * one AllianceMemberTitleCell per title, highest first. When the alliance is the local player's
 * own, it also asks the server for the members and stores the reply in the player data. Events
 * subscribed while enabled redraw the panel: a kick or leave first removes that member from the
 * stored list, a leader transfer or member update rebuilds, and losing alliance membership closes
 * windows back to the home view. Each redraw destroys and recreates every title group and opens
 * the first one.
 */
using UnityEngine;
using UnityEngine.UI;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf.Collections;
using Assets.CustomAssets.Scripts.Foundation.Common;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using UnityEngine.EventSystems;
using Assets.CustomAssets.Scripts.Model.Tip;

namespace Assets.CustomAssets.Scripts.View.Ui.Alliance
{
    public class AllianceMemberView : MonoBehaviour
    {
        [SerializeField]
        protected ScrollRect RankContent;  
        [SerializeField]
        protected AllianceMemberTitleCell RankCell;

        private RepeatedField<AllianceMemberInfo> _allianceMembers;

        private long _allianceId;
        
        /// <summary>
        /// The RepeatedField is stored by reference, so KickOutHandle's removals also change the
        /// caller's collection.
        /// </summary>
        public void SetData(long id, RepeatedField<AllianceMemberInfo> list)
        {
            _allianceId = id;
            _allianceMembers = list;
            Refresh();
            // Only the player's own alliance is fetched again; any other alliance is shown from
            // the list as given.
            if (PlayerModel.PlayerData.IsInAlliance() && PlayerModel.PlayerData.GetAllianceInfo().AllianceId == _allianceId)
            {
                PlayerNetManager.ReqAllianceMember(_allianceId, MsgBack);
            }
        }

        /// <summary>
        /// The parsed members go into PlayerData through ResetAllianceMember; _allianceMembers is
        /// not replaced here.
        /// </summary>
        void MsgBack(byte[] obj)
        {
            var data = ResGainAllianceMember.Parser.ParseFrom(obj);
            PlayerModel.PlayerData.ResetAllianceMember(data.Members);
        }
        

        protected void OnEnable()
        {
            EventHelper.OnAllianceKickOutMemberSuccessEvent += KickOutHandle;
            EventHelper.AllianceMemberUpdate += AllianceMemberUpdate;
            EventHelper.AllianceMemberLeave += AllianceMemberLeave;
            EventHelper.AllianceTransLeaderEvent += AllianceTransLeaderEvent;
            EventHelper.AllianceUpdate += AllianceUpdate;
        }

        protected void OnDisable()
        {
            EventHelper.OnAllianceKickOutMemberSuccessEvent -= KickOutHandle;
            EventHelper.AllianceMemberUpdate -= AllianceMemberUpdate;
            EventHelper.AllianceMemberLeave -= AllianceMemberLeave;
            EventHelper.AllianceTransLeaderEvent -= AllianceTransLeaderEvent;
            EventHelper.AllianceUpdate -= AllianceUpdate;
        }

        private void AllianceUpdate()
        {
            // Once the player is no longer in an alliance, windows close until PveHomeNewView.
            if (!PlayerModel.PlayerData.IsInAlliance())
            {
                UiManager.CODWindowManager.Instance.CloseUntil(UiManager.UiViewEnum.PveHomeNewView);
            }
        }

        private void AllianceTransLeaderEvent()
        {
            Refresh();
        }

        private void AllianceMemberLeave(long obj)
        {
            KickOutHandle(obj);
        }

        /// <summary>
        /// Redraws only when this panel shows the player's own alliance, and it redraws from the
        /// stored _allianceMembers.
        /// </summary>
        private void AllianceMemberUpdate()
        {
            if (!PlayerModel.PlayerData.IsInAlliance())
            {
                return;
            }
            if (_allianceId == PlayerModel.PlayerData.GetAllianceInfo().AllianceId)
            {
                Refresh();
            }
        }

        private void KickOutHandle(long playerid)
        {
            // Removes only the first member with that id and stops. An id not in the list leaves
            // it unchanged, but the panel is still rebuilt.
            for (int i = 0; i < _allianceMembers.Count; i++)
            {
                var item = _allianceMembers[i];
                if (item.PlayerId == playerid)
                {
                    _allianceMembers.Remove(item);
                    break;
                }
            }
            Refresh();
        }

        /// <summary>
        /// Keeps the stored order, so members stay in list order within a title. An empty result
        /// still produces a group showing a count of 0.
        /// </summary>
        List<AllianceMemberInfo> GetAllianceMembersByTitle(AllianceTitleType title)
        {
            List<AllianceMemberInfo> list = new List<AllianceMemberInfo>();
            for (int i = 0; i < _allianceMembers.Count; i++)
            {
                var item = _allianceMembers[i];
                if (title == item.Title)
                {
                    list.Add(item);
                }
            }
            return list;
        }
        
        /// <summary>
        /// 刷新
        /// </summary>
        protected void Refresh()
        {
            // isSelf is passed down to every member cell and is true only when the panel shows the
            // player's own alliance.
            bool isSelf = PlayerModel.PlayerData.IsInAlliance() &&
                _allianceId == PlayerModel.PlayerData.GetAllianceInfo().AllianceId;
            RankContent.content.DestroyAllChildren();
            // Fixed display order from boss down to TitleTypeLevel1. A title not in this list gets
            // no group, so its members are not shown.
            var titleType = new List<AllianceTitleType>();
            titleType.Add(AllianceTitleType.TitleTypeBoss);
            titleType.Add(AllianceTitleType.TitleTypeMinister);
            titleType.Add(AllianceTitleType.TitleTypeLevel4);
            titleType.Add(AllianceTitleType.TitleTypeLevel3);
            titleType.Add(AllianceTitleType.TitleTypeLevel2);
            titleType.Add(AllianceTitleType.TitleTypeLevel1);
            for (int i = 0; i < titleType.Count; i++)
            {
                var item = Utility.AddChildAsLastSibling(RankCell, RankContent.content, null);
                var list = GetAllianceMembersByTitle(titleType[i]);
                item.SetData(titleType[i], list.Count, list, isSelf);
                // Only the first group, the boss, is opened on each rebuild.
                if (i == 0)
                {
                    item.SetOpen(true);
                }
            }
        }
    }
}
