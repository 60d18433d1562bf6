/*
 * Shows one panel in one of three modes chosen by ModelView.CurrentType: alliance join
 * applications, friend applications, or players to invite. Start calls GetServer, which sends the
 * request for the current mode. Apply and friend-apply responses are stored in the model view, and
 * Refresh, the window override, rebuilds cells from those lists. Invite search results build cells
 * directly in GetReqRefreshInvitePlayer. _list mirrors the cells under ScrollTran.content, and
 * event and button handlers are added in OnEnable and removed in OnDisable as matching pairs.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.Alliance;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Alliance
{
    public class AllianceMemberApplyView : Window<AllianceMemberApplyModelView>
    {
        protected override void Refresh(object dataChangedInfos = null)
        {
            // Apply mode hides the search and bottom bars and rebuilds every cell from ApplyList;
            // if ApplyList is null the content is left empty and ApplyTip keeps whatever state it
            // had.
            if (ModelView.CurrentType == AllianceInviteApplyType.Apply)
            {
                //不管谁看见的都是申请
                SearchTran.SetActive(false);
                bottomTran.SetActive(false);
                // Destroying the children and clearing _list go together, so _list never holds
                // references to destroyed cells.
                ScrollTran.content.DestroyAllChildren();
                _list.Clear();
                if (ModelView.ApplyList != null)
                {
                    foreach (AllianceApplyInfo info in ModelView.ApplyList)
                    {
                        AllianceeMemberApplyCell cell = ApplyCell.AddChildAsLastSibling(ScrollTran.content);
                        cell.SetData(info);
                        _list.Add(cell);
                    }

                    // The empty-list tip shows only for zero entries: with 0 applications it is
                    // shown, with 3 it is hidden.
                    ApplyTip.gameObject.SetActive(ModelView.ApplyList.Count <= 0);
                }
            }
            else if (ModelView.CurrentType == AllianceInviteApplyType.FriendApply)
            {
                SearchTran.SetActive(false);
                bottomTran.SetActive(false);
                // FriendBottom is set active only in this branch.
                FriendBottom.SetActive(true);
                ScrollTran.content.DestroyAllChildren();
                _list.Clear();
                if (ModelView.FriendApplyList != null)
                {
                    foreach (var info in ModelView.FriendApplyList)
                    {
                        AllianceeMemberApplyCell cell = ApplyCell.AddChildAsLastSibling(ScrollTran.content);
                        cell.SetData(info);
                        _list.Add(cell);
                    }

                    ApplyTip.gameObject.SetActive(ModelView.FriendApplyList.Count <= 0);
                }

                // Friend mode has no invite quota, so the count text is blanked.
                InvateHaveTip.text = string.Empty;
            }
            else
            {
                // Any other type, such as Invite, shows the search and bottom bars and leaves the
                // scroll content alone; invite cells come from GetReqRefreshInvitePlayer instead.
                SearchTran.SetActive(true);
                bottomTran.SetActive(true);
                ApplyTip.gameObject.SetActive(false);
                //看见的都是邀请
                UFramework.Setting setting =
                    GdsManager.Instance.GetGds<Model.Gds.GdsSetting>().GetItemById(1); //获取配置表里的邀请 限制数量
                // With no alliance member info for the player, the numerator falls back to the
                // configured limit, so a limit of 20 shows "20/20".
                int invateCount = setting.InviteNumberLimit;
                if (PlayerModel.PlayerData.GetSelfAllianceMemberInfo() != null)
                {
                    // With member info, the numerator is the player's InviteCount: 5 invites
                    // against a limit of 20 shows "5/20".
                    invateCount = PlayerModel.PlayerData.GetSelfAllianceMemberInfo().InviteCount; //玩家信息 已邀请数量
                }

                InvateHaveTip.text = invateCount + "/" + setting.InviteNumberLimit;
            }
        }

        /// <summary>
        /// The initial data request runs once per Start, not on every re-enable.
        /// </summary>
        protected void Start()
        {
            GetServer();
        }

        protected void OnEnable()
        {
            // Each subscription here must be undone in OnDisable; otherwise the static events
            // would keep calling this view after it is disabled or destroyed.
            AllianceeMemberApplyCell.OnInviteCellClick += OnInviteCellClick;
            EventHelper.OnFriendApplySuccessEvent += FriendApplySuccess;
            EventHelper.OnRefuseApplySuccessEvent += RefuseApplySuccess;

            BackButton.onClick.AddListener(OnTouchButtonClick);
            CancelButton.onClick.AddListener(OnTouchButtonClick);
            SearchButton.onClick.AddListener(OnSearchButtonClick);
            InviteAllButton.onClick.AddListener(OnInvateClick);
            RefuseAllButton.onClick.AddListener(OnRefuseAllClick);
            AcceptAllButton.onClick.AddListener(OnAcceptAllClick);
        }

        protected void OnDisable()
        {
            AllianceeMemberApplyCell.OnInviteCellClick -= OnInviteCellClick;
            EventHelper.OnFriendApplySuccessEvent -= FriendApplySuccess;
            EventHelper.OnRefuseApplySuccessEvent -= RefuseApplySuccess;

            BackButton.onClick.RemoveListener(OnTouchButtonClick);
            CancelButton.onClick.RemoveListener(OnTouchButtonClick);
            SearchButton.onClick.RemoveListener(OnSearchButtonClick);
            InviteAllButton.onClick.RemoveListener(OnInvateClick);
            RefuseAllButton.onClick.RemoveListener(OnRefuseAllClick);
            AcceptAllButton.onClick.RemoveListener(OnAcceptAllClick);
        }

        /// <summary>
        /// Dispatches by mode. Invite mode reuses the search request with the current SearchText
        /// contents, and any other type sends nothing.
        /// </summary>
        private void GetServer()
        {
            EDebug.Log("ModelView.CurrentType=" + ModelView.CurrentType);
            switch (ModelView.CurrentType)
            {
                case AllianceInviteApplyType.Apply:
                    GetApplyData();
                    break;
                case AllianceInviteApplyType.Invite:
                    OnSearchButtonClick();
                    break;
                case AllianceInviteApplyType.FriendApply:
                    PlayerNetManager.ReqFriendApplyList(GetReqFriendApplyList);
                    break;
            }
        }

        #region invity

        /// <summary>
        /// Sends an invite for one player id and then removes the first cell whose invite data has
        /// that PlayerId. If no cell matches, only the request is sent.
        /// </summary>
        private void OnInviteCellClick(long obj)
        {
            //邀请玩家
            PlayerNetManager.InvitePlayer(new List<long>() {obj});
            AllianceeMemberApplyCell temp = null;
            for (int i = 0; i < _list.Count; i++)
            {
                if (_list[i].GetInviteData().PlayerId == obj)
                {
                    temp = _list[i];
                    break;
                }
            }

            if (temp != null)
            {
                _list.Remove(temp);
                Destroy(temp.gameObject);
            }
        }

        /// <summary>
        /// Gathers the PlayerId of every cell in _list, in display order, and sends them in one
        /// invite request. All cells are then cleared without waiting for the response.
        /// </summary>
        private void OnInvateClick()
        {
            //一键邀请
            List<long> ids = new List<long>();
            for (int i = 0; i < _list.Count; i++)
            {
                ids.Add(_list[i].GetInviteData().PlayerId);
            }
            PlayerNetManager.InvitePlayer(ids);

            ScrollTran.content.DestroyAllChildren();
            _list.Clear();
        }

        /// <summary>
        /// The response arrives in GetReqRefreshInvitePlayer, which replaces the whole list.
        /// </summary>
        private void OnSearchButtonClick()
        {
            ReqRefreshInvitePlayer req = new ReqRefreshInvitePlayer();
            req.Name = SearchText.text;
            NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqRefreshInvitePlayer, req, GetReqRefreshInvitePlayer);
        }

        /// <summary>
        /// Replaces all current cells with exactly one cell per returned PlayerExposeData.
        /// </summary>
        private void GetReqRefreshInvitePlayer(byte[] obj)
        {
            ResRefreshInvitePlayer res = ResRefreshInvitePlayer.Parser.ParseFrom(obj);
            ScrollTran.content.DestroyAllChildren();
            _list.Clear();
            foreach (PlayerExposeData data in res.PlayerData)
            {
                AllianceeMemberApplyCell cell = ApplyCell.AddChildAsLastSibling(ScrollTran.content);
                cell.SetData(data);
                _list.Add(cell);
            }
        }

        #endregion

        #region friendapply

        /// <summary>
        /// Acts only when FriendApplyList is non-empty. It is read without a null check, so the
        /// list must exist here. The response is handled by RefuseAllFriend.
        /// </summary>
        private void OnRefuseAllClick()
        {
            if (ModelView.FriendApplyList.Count > 0)
                PlayerNetManager.ReqRefuseFriendApply(RefuseAllFriend, 0);
        }

        /// <summary>
        /// Acts only when there are pending friend applications; AcceptAllFriend handles the
        /// response.
        /// </summary>
        private void OnAcceptAllClick()
        {
            if (ModelView.FriendApplyList.Count > 0)
                PlayerNetManager.ReceiveFriendReq(AcceptAllFriend);
        }

        /// <summary>
        /// In Apply mode the input is ignored; in the other modes the text is passed to the model
        /// view.
        /// </summary>
        private void InputSearchHandle(string arg0)
        {
            if (ModelView.CurrentType == AllianceInviteApplyType.Apply)
            {
                return;
            }

            ModelView.SetSearchAllianceName(arg0);
        }

        /// <summary>
        /// Sends an empty ReqGainAllianceApply; GetReqApplyList receives the result.
        /// </summary>
        private void GetApplyData()
        {
            ReqGainAllianceApply res = new ReqGainAllianceApply();
            NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqGainAllianceApply, res, GetReqApplyList);
        }

        private void GetReqApplyList(byte[] data)
        {
            EDebug.Log("GetReqApplyList");
            ResGainAllianceApply res = ResGainAllianceApply.Parser.ParseFrom(data);
            if (res != null)
            {
                EDebug.Log("res.Applys=" + res.Applys.Count);
                // No cells are built here; the list is handed to the model view for Refresh to
                // render.
                ModelView.SetApplyList(res.Applys);
            }
        }

        private void GetReqFriendApplyList(byte[] data)
        {
            EDebug.Log("GetReqFriendApplyList");
            ResApplyList res = ResApplyList.Parser.ParseFrom(data);
            if (res != null)
            {
                EDebug.Log("res.Applys=" + res.ApplyInfos.Count);
                // Like the apply list, friend applications go only into the model view.
                ModelView.SetFriendApplyList(res.ApplyInfos);
            }
        }

        #endregion

        private void OnTouchButtonClick()
        {
            Close();
        }

        /// <summary>
        /// After the refuse-all response, empties the model view's friend list and posts the
        /// refuse-all event for other listeners.
        /// </summary>
        private void RefuseAllFriend(byte[] data)
        {
            ResRefuseFriend res = ResRefuseFriend.Parser.ParseFrom(data);

            ModelView.ClearFriendApplyList();
            Utility.SafePostEvent(EventHelper.OnRefuseAllApplySuccessEvent);
            EDebug.Log("-------RefuseAllFriend-------");
        }

        /// <summary>
        /// Accepting all ends like refusing all: the friend list is cleared and a matching success
        /// event is posted.
        /// </summary>
        private void AcceptAllFriend(byte[] data)
        {
            ResReceiveFriend res = ResReceiveFriend.Parser.ParseFrom(data);
            EDebug.Log("-----AcceptAllFriend--ResReceiveFriend-------");
            ModelView.ClearFriendApplyList();
            Utility.SafePostEvent(EventHelper.OnAcceptAllApplySuccessEvent);
        }

        /// <summary>
        /// A single accepted application, and likewise a single refused one in RefuseApplySuccess,
        /// removes just that applicant from the model view list.
        /// </summary>
        private void FriendApplySuccess(ApplyInfo aInfo)
        {
            ModelView.RemoveFriendApply(aInfo);
        }

        private void RefuseApplySuccess(ApplyInfo aInfo)
        {
            ModelView.RemoveFriendApply(aInfo);
        }
        #region exposefiled

        [SerializeField] protected Button BackButton;
        [SerializeField] protected Button CancelButton;
        [SerializeField] protected InputField SearchText;
        [SerializeField] protected Button SearchButton;
        [SerializeField] protected ScrollRect ScrollTran;
        [SerializeField] protected AllianceeMemberApplyCell ApplyCell;
        [SerializeField] protected Button InviteAllButton;
        [SerializeField] protected GameObject SearchTran;
        [SerializeField] protected GameObject bottomTran;
        [SerializeField] protected Text InvateHaveTip;
        [SerializeField] protected Text ApplyTip;//列表为空提示

        [SerializeField] protected Button RefuseAllButton;
        [SerializeField] protected Button AcceptAllButton;
        [SerializeField] protected GameObject FriendBottom;

        #endregion

        #region privatefiled

        /// <summary>
        /// Cells currently under ScrollTran.content, in display order. It is used to find a cell by
        /// player id and to collect the ids for invite-all.
        /// </summary>
        private readonly List<AllianceeMemberApplyCell> _list = new List<AllianceeMemberApplyCell>();

        #endregion
    }
}
