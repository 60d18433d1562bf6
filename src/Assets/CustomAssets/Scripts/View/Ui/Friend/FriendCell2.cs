/*
 * Shows one player row, either as a search result or as a blacklist entry. Which setter was called
 * decides which of _searchInfo and _blackInfo is filled and which action button is visible. The
 * add-friend and remove-from-blacklist buttons disable themselves and send a request, and their
 * callbacks destroy the row; the blacklist callback does so only when its response parses to a
 * non-null value.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Friend
{
    public class FriendCell2 : MonoBehaviour
    {
        [SerializeField] private Image PlayerIcon;
        [SerializeField] private Image FlagIcon;
        [SerializeField] private Text PlayerName;
        [SerializeField] private Button RemoveBlackBtn;
        [SerializeField] private Button AddFriendBtn;
        [SerializeField] protected Button HeadBtn;
        [SerializeField] protected GameObject CellBG;

        /// <summary>
        /// Filled by SetSearchData and SetBlackData respectively; the head button uses _searchInfo
        /// when it is set.
        /// </summary>
        private FriendInfo2 _searchInfo;
        private FriendInfo2 _blackInfo;

        void Start()
        {
            RemoveBlackBtn.onClick.AddListener(OnCancelBlackClick);
            AddFriendBtn.onClick.AddListener(OnAddFriendClick);
            HeadBtn.onClick.AddListener(OnHeadBtnClick);
        }

        private void OnCancelBlackClick()
        {
            // Disabling the button first stops repeated clicks from sending more requests before
            // the reply arrives.
            RemoveBlackBtn.interactable = false;
            PlayerNetManager.ReqBlackListRemove(CancelBlackFriend, _blackInfo.PlayerId);
        }

        private void OnAddFriendClick()
        {
            AddFriendBtn.interactable = false;
            PlayerNetManager.AddFriendReq(AddFriendRes, _searchInfo.PlayerId);
        }

        private void OnHeadBtnClick()
        {
            CommonViewUtil.OpenCommanderView(_searchInfo != null ? _searchInfo.PlayerId : _blackInfo.PlayerId);
        }

        public void SetSearchData(FriendInfo2 info, int index)
        {
            _searchInfo = info;
            PlayerName.text = _searchInfo.NickName;
            PlayerIcon.sprite = CODUtil.GetSpriteByName(_searchInfo.Icon, CODUtil.DefaultPlayerIcon);
            FlagIcon.sprite = CODUtil.GetSpriteByName(_searchInfo.FlagIcon);
            RemoveBlackBtn.gameObject.SetActive(false);
            // A search that finds the player's own id leaves the add button visible but not
            // clickable.
            if (_searchInfo.PlayerId == PlayerModel.PlayerData.Id)
            {
                AddFriendBtn.interactable = false;
            }
            AddFriendBtn.gameObject.SetActive(true);
        }

        /// <summary>
        /// Shows the remove-from-blacklist button and hides the add button; index is not used.
        /// </summary>
        public void SetBlackData(FriendInfo2 info, int index)
        {
            _blackInfo = info;
            PlayerName.text = _blackInfo.NickName;
            PlayerIcon.sprite = CODUtil.GetSpriteByName(_blackInfo.Icon, CODUtil.DefaultPlayerIcon);
            FlagIcon.sprite = CODUtil.GetSpriteByName(_blackInfo.FlagIcon);
            RemoveBlackBtn.gameObject.SetActive(true);
            AddFriendBtn.gameObject.SetActive(false);
        }

        private void CancelBlackFriend(byte[] data)
        {
            EDebug.Log("CancelBlackFriend");
            ResBlackListRemove res = ResBlackListRemove.Parser.ParseFrom(data);
            if (res != null)
            {
                // The removed entry is posted with OnCancelBlackSuccessEvent before this row is
                // destroyed.
                Utility.SafePostEvent(EventHelper.OnCancelBlackSuccessEvent, _blackInfo);
                EDebug.Log("res.ResBlackListRemove=" + res.PlayerId);
                Destroy(gameObject);
            }
        }
        
        
        private void AddFriendRes(byte[] data)
        {
            EDebug.Log("CancelBlackFriend");
            ResAddFriend res = ResAddFriend.Parser.ParseFrom(data);
            if (res != null)
            {
                EDebug.Log("res.ResAddFriend=" + res.PlayerId);
                // A tip confirms the friend request was sent; the row is destroyed afterwards even
                // when the response is null.
                Singleton<MessageBoxManager>.Instance.ShowFloatTip(Foundation.Utils.LangUtil.GetString("IDS_Friend_Apply_Sent"));
            }
            Destroy(gameObject);
        }
    }
}
