/*
 * Drives the friends window, whose three tabs (my friends, search or recommend to add, and
 * blacklist) share one model view. A toggle change picks the tab, fetches that tab's data from
 * PlayerNetManager when its model view list is empty, and calls ModelView.SetTab. Whenever the
 * Window base calls Refresh, UpdateView rebuilds the current tab's scroll list from the model
 * view. Network callbacks parse protobuf responses into the model view, and EventHelper events
 * keep the friend list and the pending-request badge current. All listeners are attached in
 * OnEnable and detached in OnDisable.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.Alliance;
using Assets.CustomAssets.Scripts.ModelView.Ui.FriendModelView;
using Assets.CustomAssets.Scripts.View.Components;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;
namespace Assets.CustomAssets.Scripts.View.Ui.Friend
{
    public class FriendView : Window<FriendModelView>
    {
        [SerializeField]
        protected Button BackButton;
        [SerializeField]
        protected CodToggle MyFriendToggle;
        [SerializeField]
        protected CodToggle AddFriendToggle;
        [SerializeField]
        protected CodToggle BlockFriendToggle;
        [SerializeField]
        protected Button RequestListButton;
        [SerializeField]
        protected Button OneKeySendButton;
        [SerializeField]
        protected Transform ScrollTran;
        [SerializeField]
        protected FriendCell Cell;
        [SerializeField]
        protected Transform SearchScrollTran;
        [SerializeField]
        protected FriendCell2 AddFriedCell;
        [SerializeField]
        protected InputField SearchText;
        [SerializeField]
        protected Button SearchButton;
        [SerializeField]
        protected Button NextPageButton;
        [SerializeField]
        protected Transform BlackScrollTran;
        [SerializeField]
        protected FriendCell2 BlackFriedCell;
        [SerializeField]
        protected GameObject MyFriendView;
        [SerializeField]
        protected GameObject AddFriendView;
        [SerializeField]
        protected GameObject BlackListView;
        [SerializeField]
        protected GameObject FriendApplyFlag;
        [SerializeField]
        protected Text FriendApplyNumText;

        /// <summary>
        /// Number of recommended players asked for in each ReqRecommendFriendList call.
        /// </summary>
        private int _pageLength = 25;

        /// <summary>
        /// Index of the next recommendation page to request; OnToggleChange resets it to 0 and
        /// OnNextPageClick increments it after each request.
        /// </summary>
        private int _curPage;
        /// <summary>
        /// The change info is ignored, so every refresh rebuilds the whole current tab.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
            UpdateView();
        }
        
        /// <summary>
        /// Refreshes the pending-request badge, wires buttons and events, then runs OnToggleChange
        /// once so the tab matching the toggles' current state is loaded each time the window is
        /// shown. The toggle handlers are assigned with = rather than added, so each enable
        /// replaces the previous handler instead of stacking another.
        /// </summary>
        private void OnEnable()
        {
            RefreshFriendNum();
            BackButton.onClick.AddListener(OnBackClick);
            RequestListButton.onClick.AddListener(OnRequestListClick);
            OneKeySendButton.onClick.AddListener(OnOneKeySendClick);
            SearchButton.onClick.AddListener(OnSearchButtonClick);
            NextPageButton.onClick.AddListener(OnNextPageClick);
            MyFriendToggle.onValueChanged = OnToggleChange;
            AddFriendToggle.onValueChanged = OnToggleChange;
            BlockFriendToggle.onValueChanged = OnToggleChange;
            EventHelper.OnCancelBlackSuccessEvent += OnCancelBlackFriend;
            EventHelper.OnFriendApplySuccessEvent += OnFriendApplySuccessEvent;
            EventHelper.OnAcceptAllApplySuccessEvent += AcceptAllFriendApply;
            EventHelper.OnGetBlackListSuccessEvent += OnGetBlackListSuccess;
            EventHelper.OnRefuseAllApplySuccessEvent += OnRefuseAllApplySuccess;
            EventHelper.OnGetFriendListSuccessEvent += UpdateMyFriend;
            // The argument is ignored; OnToggleChange reads the toggles' IsOn states itself.
            OnToggleChange(true);
        }
        
        /// <summary>
        /// Mirrors OnEnable so a disabled window stops receiving clicks; the EventHelper events are
        /// static and would otherwise keep invoking this instance's handlers.
        /// </summary>
        private void OnDisable()
        {
            BackButton.onClick.RemoveListener(OnBackClick);
            RequestListButton.onClick.RemoveListener(OnRequestListClick);
            OneKeySendButton.onClick.RemoveListener(OnOneKeySendClick);
            SearchButton.onClick.RemoveListener(OnSearchButtonClick);
            NextPageButton.onClick.RemoveListener(OnNextPageClick);
            EventHelper.OnCancelBlackSuccessEvent -= OnCancelBlackFriend;
            EventHelper.OnFriendApplySuccessEvent -= OnFriendApplySuccessEvent;
            EventHelper.OnAcceptAllApplySuccessEvent -= AcceptAllFriendApply;
            EventHelper.OnGetBlackListSuccessEvent -= OnGetBlackListSuccess;
            EventHelper.OnRefuseAllApplySuccessEvent -= OnRefuseAllApplySuccess;
            EventHelper.OnGetFriendListSuccessEvent -= UpdateMyFriend;
        }

       

        /// <summary>
        /// Rebuilds from scratch by clearing all three scroll containers, hiding all three panels,
        /// then creating one cell per entry of the current tab's list and showing only that panel.
        /// Cells get 1-based positions, so the first entry is shown as 1. If CurType matches none
        /// of the cases, every panel stays hidden and empty.
        /// </summary>
        private void UpdateView()
        {
            // Unity defers Destroy to the end of the frame, so childCount stays the same during
            // the loop and every index remains valid.
            for (int i = 0; i < ScrollTran.childCount; i++)
            {
                Destroy(ScrollTran.GetChild(i).gameObject);
            }
            for (int i = 0; i < SearchScrollTran.childCount; i++)
            {
                Destroy(SearchScrollTran.GetChild(i).gameObject);
            }
            for (int i = 0; i < BlackScrollTran.childCount; i++)
            {
                Destroy(BlackScrollTran.GetChild(i).gameObject);
            }
            MyFriendView.SetActive(false);
            AddFriendView.SetActive(false);
            BlackListView.SetActive(false);
            switch (ModelView.CurType)
            {
                case FriendTabEnum.MyFriend:
                    for (int i = 0; i < ModelView.MyFriendList.Count; i++)
                    {
                        var item = Foundation.Common.Utility.AddChildAsLastSibling(Cell, ScrollTran);
                        item.SetData(ModelView.MyFriendList[i],i+1);
                    }
                    MyFriendView.SetActive(true);
                    AddFriendView.SetActive(false);
                    BlackListView.SetActive(false);
                    break;
                case FriendTabEnum.AddFriend:
                    for (int i = 0; i < ModelView.SearchListFriend.Count; i++)
                    {
                        var item = Foundation.Common.Utility.AddChildAsLastSibling(AddFriedCell, SearchScrollTran);
                        item.SetSearchData(ModelView.SearchListFriend[i],i+1);
                    }
                    MyFriendView.SetActive(false);
                    AddFriendView.SetActive(true);
                    BlackListView.SetActive(false);
                    break;
                case FriendTabEnum.Blacklist:
                    for (int i = 0; i < ModelView.BlacklistFriend.Count; i++)
                    {
                        var item = Foundation.Common.Utility.AddChildAsLastSibling(BlackFriedCell, BlackScrollTran);
                        item.SetBlackData(ModelView.BlacklistFriend[i],i+1);
                    }
                    MyFriendView.SetActive(false);
                    AddFriendView.SetActive(false);
                    BlackListView.SetActive(true);
                    break;
            }
        }
        /// <summary>
        /// Sends the one-key gift request only if at least one friend has IsSendGift false; with an
        /// empty list or all gifts already sent, no request is made.
        /// </summary>
        private void OnOneKeySendClick()
        {
            bool isNeedSend = false;
            for (int i = 0; i < ModelView.MyFriendList.Count; i++)
            {
                if (!ModelView.MyFriendList[i].IsSendGift)
                {
                    isNeedSend = true;
                    break;
                }
            }

            if (isNeedSend)
            {
                EDebug.Log(" one key send gift");
                PlayerNetManager.SendGift2FriendReq(ReqGiftFun, 0);
            }
        }

        private void OnRequestListClick()
        {
            CODWindowManager.Instance.Open(UiViewEnum.AllianceMemberApplyView, AllianceInviteApplyType.FriendApply, WindowLayer.Popup, WindowAni.DefaultOpen, true);
        }

        private void OnSearchButtonClick()
        {
            // The input text is sent as typed, with no trimming or length check; results arrive in
            // CallSearchFriend.
            string searchName = SearchText.text;
            EDebug.Log($"searchName={searchName}");
            PlayerNetManager.ReqSearchFriendList( CallSearchFriend , searchName);
        }
        /// <summary>
        /// Requests page _curPage and then advances it. After a tab switch the first call asks for
        /// page 0 with 25 entries, and the next call asks for page 1. Responses go through the same
        /// CallSearchFriend as name searches.
        /// </summary>
        private void OnNextPageClick()
        {
            PlayerNetManager.ReqRecommendFriendList(CallSearchFriend,_curPage, _pageLength);
            _curPage++;
        }
        private void OnBackClick()
        {
            Close(WindowAni.CloseAniNone);
        }
        
        /// <summary>
        /// Resets paging and loads whichever tab's toggle is on. Each tab fetches from the server
        /// only when its model view list is empty. When the cached list in PlayerModel.PlayerData
        /// has a different count, it is copied in right away so the view does not wait for the
        /// response. The three checks are independent, so if several toggles reported IsOn, the
        /// last branch's SetTab would decide the tab.
        /// </summary>
        private void OnToggleChange(bool obj)
        {
            _curPage = 0;
            if (MyFriendToggle.IsOn)
            {
                EDebug.Log("on MyFriendToggle");
                if (ModelView.MyFriendList.Count <= 0)
                {
                    PlayerNetManager.GetMyFriendList();
                }

                if (ModelView.MyFriendList.Count != PlayerModel.PlayerData.GetFriendList().Count)
                {
                    UpdateMyFriend();
                }

                ModelView.SetTab( FriendTabEnum.MyFriend);
            }
            if (AddFriendToggle.IsOn)
            {
                EDebug.Log("on AddFriendToggle");
                if (ModelView.SearchListFriend.Count <= 0)
                {
                    // For an empty search list this loads recommendation page 0 and moves _curPage
                    // to 1.
                    OnNextPageClick();
                }
                ModelView.SetTab(FriendTabEnum.AddFriend);
            }
            if (BlockFriendToggle.IsOn)
            {
                EDebug.Log("on BlockFriendToggle");
                if (ModelView.BlacklistFriend.Count <= 0)
                {
                    PlayerNetManager.GetBlockFriendList();
                }
                if (ModelView.BlacklistFriend.Count != PlayerModel.PlayerData.GetFriendBlackList().Count)
                {
                    OnGetBlackListSuccess();
                }
                
                ModelView.SetTab(FriendTabEnum.Blacklist);
            }
        }


        /// <summary>
        /// Copies the friend list cached in PlayerModel.PlayerData into the model view. It also
        /// runs as the OnGetFriendListSuccessEvent handler.
        /// </summary>
        private void UpdateMyFriend()
        {
            EDebug.Log("UpdateMyFriend");
            ModelView.AddMyFriend(PlayerModel.PlayerData.GetFriendList());
        }
        

        /// <summary>
        /// Shared callback for name searches and recommendation pages. It parses the protobuf
        /// response and passes its SearchInfos to ModelView.AddSearchFriend. ParseFrom throws on
        /// malformed bytes.
        /// </summary>
        private void CallSearchFriend(byte[] data)
        {
            EDebug.Log("CallSearchFriend");
            ResSearchFriendList res = global::Com.Albetro.Cod.Protocol.ResSearchFriendList.Parser.ParseFrom(data);
            ModelView.AddSearchFriend(res.SearchInfos);
        }
        
        /// <summary>
        /// Gift response callback; after parsing, it only asks the model view to update its data.
        /// </summary>
        private void ReqGiftFun(byte[] data)
        {
            EDebug.Log("ReqGiftFun");
            ResSendGift2Friend res = global::Com.Albetro.Cod.Protocol.ResSendGift2Friend.Parser.ParseFrom(data);
            ModelView.UpdateMyData();
        }


        void OnCancelBlackFriend(FriendInfo2 info)
        {
            ModelView.RemoveBlackFriend(info);
        }

        /// <summary>
        /// After an application succeeds, the friend list is fetched again and the pending-request
        /// badge is queried again; AcceptAllFriendApply does the same for accept-all.
        /// </summary>
        void OnFriendApplySuccessEvent(ApplyInfo info)
        {
            PlayerNetManager.GetMyFriendList();
            RefreshFriendNum();
        }
        
        void AcceptAllFriendApply()
        {
            PlayerNetManager.GetMyFriendList();
            RefreshFriendNum();
        }

        /// <summary>
        /// Copies the cached blacklist from PlayerModel.PlayerData into the model view. It serves
        /// both as the OnGetBlackListSuccessEvent handler and as a direct call from OnToggleChange.
        /// </summary>
        void OnGetBlackListSuccess()
        {
            ModelView.AddBlackFriend(PlayerModel.PlayerData.GetFriendBlackList());
        }

        /// <summary>
        /// Hides the badge until GetReqFriendApplyList receives the current pending-application
        /// list.
        /// </summary>
        private void RefreshFriendNum()
        {
            FriendApplyFlag.SetActive(false);
            PlayerNetManager.ReqFriendApplyList(GetReqFriendApplyList);
            
        }
        
        /// <summary>
        /// Shows the badge only when at least one application is pending. The count text is written
        /// even for zero, while the flag stays hidden.
        /// </summary>
        private void GetReqFriendApplyList(byte[] data)
        {
            ResApplyList res = global::Com.Albetro.Cod.Protocol.ResApplyList.Parser.ParseFrom(data);
            if (res != null)
            {
                FriendApplyFlag.SetActive(res.ApplyInfos.Count > 0);
                FriendApplyNumText.text = res.ApplyInfos.Count.ToString();
            }
        }
        /// <summary>
        /// Refusing all applications leaves the friend list unchanged, so only the badge is
        /// refreshed.
        /// </summary>
        private void OnRefuseAllApplySuccess()
        {
            RefreshFriendNum();
        }
        
    }
}
