/*
 * Drives the black market window: a countdown to the market's LeaveTime, free or paid refresh
 * controls with the remaining refresh count, and one BlackMarketGroupCell per configured goods
 * type that has at least one offer. InitContent reads PlayerModel.PlayerData.BlackMarketInfo
 * afresh on every enable and on every BlackMarketUpdateAction event, then rebuilds the group cells
 * through UpdateScrollContent. Update ticks the countdown each frame. Once LeaveTime has passed,
 * Update clears the shared item list and re-runs InitContent, which switches to the waiting text.
 * Both refresh paths end in PlayerNetManager.ReqRefreshBlackMarket; the paid one first checks the
 * player's resources and asks for confirmation.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.ModelView.Ui.BlackMarketModelView;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf.Collections;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.BlackMarketView
{
    public class BlackMarketView : Window<BlackMarketModelView>
    {
        #region editor

        [SerializeField]
        protected Text TileText;

        [SerializeField]
        protected Button BackButton;

        [SerializeField]
        protected Text WaitingTipsText;

        [SerializeField]
        protected Text LastTimeText;

        [SerializeField]
        protected Text LastTimeValueText;

        [SerializeField]
        protected GameObject ShowContent;

        [SerializeField]
        protected Button FreeRefreshButton;

        [SerializeField]
        protected Text FreeRefreshButtonText;

        [SerializeField]
        protected Text FreeRefreshButtonValueText;

        [SerializeField]
        protected Button CostRefreshButton;

        [SerializeField]
        protected Text CostRefreshButtonText;

        [SerializeField]
        protected Text CostRefreshButtonValueText;

        [SerializeField]
        protected Image CostRefreshIcon;

        [SerializeField]
        protected Text CostRefreshValueText;



        [SerializeField]
        protected Transform ContentTransform;

        [SerializeField]
        protected BlackMarketGroupCell GroupCellPrefab;

        #endregion

        #region data


        /// <summary>
        /// Reference taken in InitContent and read by Update and the paid refresh handler. It stays
        /// null until InitContent first finds market data.
        /// </summary>
        private PlayerBlackMarketInfo _blackMarketInfo;

        /// <summary>
        /// Group cells currently under ContentTransform, kept so UpdateScrollContent can destroy
        /// them before building new ones.
        /// </summary>
        private List<BlackMarketGroupCell> _groupList;

        #endregion

        #region MonoBehaviour

        /// <summary>
        /// Static labels are localized once here; every value that changes with the data is written
        /// in InitContent.
        /// </summary>
        private void Start()
        {
            TileText.text = LangUtil.GetString("UI_BlackMarket_Title");
            WaitingTipsText.text = LangUtil.GetString("UI_BlackMarket_Waiting");
            LastTimeText.text = LangUtil.GetString("UI_BlackMarket_LastTime");
            FreeRefreshButtonText.text = LangUtil.GetString("UI_BlackMarket_RefreshFree");
            CostRefreshButtonText.text = LangUtil.GetString("UI_BlackMarket_RefreshButton");

        }

        private void OnEnable()
        {
            BackButton.onClick.AddListener(OnClose);
            FreeRefreshButton.onClick.AddListener(OnFreeRefreshButtonClick);
            CostRefreshButton.onClick.AddListener(OnCostRefreshButtonClick);
            EventHelper.BlackMarketUpdateAction += OnBlackMarketItemInfoUpdate;

            // Called after subscribing, so the window shows current data each time it becomes
            // active rather than what it held when last hidden.
            InitContent();
        }

     
        private void OnDisable()
        {
            BackButton.onClick.RemoveListener(OnClose);
            FreeRefreshButton.onClick.RemoveListener(OnFreeRefreshButtonClick);
            CostRefreshButton.onClick.RemoveListener(OnCostRefreshButtonClick);
            EventHelper.BlackMarketUpdateAction -= OnBlackMarketItemInfoUpdate;
        }

        #endregion

        #region function

        private void OnBlackMarketItemInfoUpdate(BlackMarketItemInfo data)
        {
            // The payload is ignored: any single-offer update rebuilds the whole window, group
            // cells included.
            InitContent();
        }

        private void InitContent()
        {
            _blackMarketInfo = PlayerModel.PlayerData.BlackMarketInfo;
            // Without market data the method returns and leaves the widgets as they were.
            if (_blackMarketInfo == null)
            {
                return;
            }
            RepeatedField<BlackMarketItemInfo> infos = PlayerModel.PlayerData.BlackMarketInfo.ItemInfos;
            // An empty or missing offer list shows the waiting text instead of the content panel.
            if (infos == null || infos.Count == 0)
            {
                WaitingTipsText.gameObject.SetActive(true);
                ShowContent.gameObject.SetActive(false);
                return;
            }

            WaitingTipsText.gameObject.SetActive(false);
            ShowContent.gameObject.SetActive(true);
            // Remaining refreshes: RefreshTotalNum 5 with RefreshNum 2 gives 3, rendered as "3/5"
            // with the "/5" part in smaller gray rich text.
            var time = _blackMarketInfo.RefreshTotalNum - _blackMarketInfo.RefreshNum;

            FreeRefreshButtonValueText.text = time + "<color=#A6A6A7FF><size=50>/" + _blackMarketInfo.RefreshTotalNum + "</size></color>";

            // A RefreshCost that is null or has a Count of 0 or less shows the free refresh panel;
            // otherwise the paid panel is shown with the cost icon and amount. The buttons'
            // parents are toggled so each whole panel appears or disappears.
            if (_blackMarketInfo.RefreshCost == null || _blackMarketInfo.RefreshCost.Count <=  0)
            {
                FreeRefreshButton.transform.parent.gameObject.SetActive(true);
                CostRefreshButton.transform.parent.gameObject.SetActive(false);
            }
            else
            {
                FreeRefreshButton.transform.parent.gameObject.SetActive(false);
                CostRefreshButton.transform.parent.gameObject.SetActive(true);
                CostRefreshIcon.sprite = CODUtil.GetResIconSpriteByType(_blackMarketInfo.RefreshCost.Type);
                CostRefreshValueText.text = _blackMarketInfo.RefreshCost.Count.ToString();
            }

            // Only the paid button follows the remaining count. At 0 it is disabled, its images
            // and texts are grayed, and the whole count is rendered gray. FreeRefreshButton's
            // state is not changed here.
            CostRefreshButton.interactable = time > 0;
            if (CostRefreshButton.interactable)
            {
                UiEffectTool.SetImageGray(CostRefreshButton.GetComponent<Image>(),false);
                UiEffectTool.SetImageGray(CostRefreshIcon, false);
                CostRefreshButtonText.color = Color.white;
                CostRefreshValueText.color = new Color32(255, 213, 66, 255);
                CostRefreshButtonValueText.text = time + "<color=#A6A6A7FF><size=50>/" + _blackMarketInfo.RefreshTotalNum + "</size></color>";
            }
            else
            {
                UiEffectTool.SetImageGray(CostRefreshButton.GetComponent<Image>());
                UiEffectTool.SetImageGray(CostRefreshIcon);
                CostRefreshButtonText.color = Color.gray;
                CostRefreshValueText.color = Color.gray;
                CostRefreshButtonValueText.text = "<color=#A6A6A7FF>" + time + "<size=50>/" + _blackMarketInfo.RefreshTotalNum + "</size></color>";
            }
          
            // Group cells are rebuilt last, after the header reflects the same data.
            UpdateScrollContent();
        }

        private void OnFreeRefreshButtonClick()
        {
            // Free refresh sends the request straight away, with no resource check or
            // confirmation.
            PlayerNetManager.ReqRefreshBlackMarket();
        }

        private void OnCostRefreshButtonClick()
        {
            // Guards against clicks that arrive before InitContent has found market data.
            if (_blackMarketInfo == null)
            {
                return;
            }

            // RefreshCost is read without a null check. This handler is reached from
            // CostRefreshButton, whose panel InitContent shows only when RefreshCost is non-null
            // with a Count above 0. The holding comes from GetAllResourceByResourceType, a
            // different lookup from the one the item cells use.
            var num = _blackMarketInfo.RefreshCost.Count;
            var myNum = PlayerModel.PlayerData.GetAllResourceByResourceType(_blackMarketInfo.RefreshCost.Type);
            if (myNum < num)
            {
                var messageBoxInfo = new MessageBoxInfo();
                messageBoxInfo.Contents = LangUtil.GetString("UI_BlackMarket_NeedResource",CODUtil.GetResourceNameByType(_blackMarketInfo.RefreshCost.Type));
                messageBoxInfo.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
                messageBoxInfo.ConfirnAction = OnCancelCallBack;
                messageBoxInfo.Title = string.Empty;
                Singleton<MessageBoxManager>.Instance.Show(messageBoxInfo);
                return;
            }

            // When the player can afford it, a cost confirmation box shows the resource type and
            // amount. Only its cost action sends the refresh request; cancel runs the empty
            // OnCancelCallBack.
            var m = new MessageBoxInfo();
            m.Contents = LangUtil.GetString("UI_BlackMarket_RefreshTips");
            m.CostBtnText = LangUtil.GetString("UI_BlackMarket_RefreshButton");
            m.CancelText = LangUtil.GetString("UI_Common_Cancel");
            m.IsSample = true;
            m.CostAciton = OnConfirmCallBack;
            m.CostType = _blackMarketInfo.RefreshCost.Type;
            m.CostValue = _blackMarketInfo.RefreshCost.Count;
            m.CancelAction = OnCancelCallBack;
            Singleton<MessageBoxManager>.Instance.Show(m);
        }

        /// <summary>
        /// Empty callback, used both for the insufficient-resource box and for cancelling the paid
        /// refresh.
        /// </summary>
        private void OnCancelCallBack()
        {

        }

        private void OnConfirmCallBack()
        {
            PlayerNetManager.ReqRefreshBlackMarket();
        }

        private void Update()
        {
            // There is nothing to count down while no offers are shown.
            if (_blackMarketInfo == null || _blackMarketInfo.ItemInfos == null || _blackMarketInfo.ItemInfos.Count == 0)
            {
                return;
            }

            var serverTime = Utility.GetServerTime();
            if (_blackMarketInfo.LeaveTime < serverTime)
            {
                // Clearing the shared player data makes InitContent take the waiting branch. Later
                // frames then return at the guard above until new offers arrive.
                PlayerModel.PlayerData.BlackMarketInfo.ItemInfos.Clear();
                InitContent();
                return;
            }
            // The gap is divided by 1000 before being formatted as seconds, so both times are in
            // milliseconds: 125000 left shows as 125 seconds.
            var offset = (_blackMarketInfo.LeaveTime - serverTime) / 1000;
            LastTimeValueText.text = CommonUtils.SecondToString((int)offset);
        }

        private void UpdateScrollContent()
        {
            // One group cell is made per configured type that matches at least one offer's
            // GroupType. The inner break stops after the first match, so a type never gets two
            // cells. With types A, B and C and offers only in A and C, two cells are made, in the
            // order groupDict enumerates them.
            Dictionary<int, BlackMarketType> groupDict = GdsManager.Instance.GetGds<GdsBlackMarketType>().GetAllItem();
            RepeatedField<BlackMarketItemInfo> itemInfos = PlayerModel.PlayerData.BlackMarketInfo.ItemInfos;
            // The list is created lazily on first use.
            if (_groupList == null)
            {
                _groupList = new List<BlackMarketGroupCell>();
            }

            foreach (var cell in _groupList)
            {
                // Old cells are destroyed and the list is cleared before rebuilding, so repeated
                // InitContent calls don't stack cells.
                Destroy(cell.gameObject);
            }
            _groupList.Clear();

            foreach (var group in groupDict)
            {
                foreach (var itemInfo in itemInfos)
                {
                    if (itemInfo.GroupType == group.Value.GoodsType)
                    {
                        var cell = GroupCellPrefab.AddChildAsLastSibling<BlackMarketGroupCell>(ContentTransform);
                        cell.SetData(group.Value.GoodsType);
                        _groupList.Add(cell);
                        break;
                    }
                }
            }
        }
        private void OnClose()
        {
            Close();
        }

        #endregion

        /// <summary>
        /// Empty; this window updates through InitContent and EventHelper events.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {

        }
    }

}
