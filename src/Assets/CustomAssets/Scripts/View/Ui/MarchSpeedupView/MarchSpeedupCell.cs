/*
 * Represents one speed-up or recall item in the march item list. SetData records the item config,
 * march id and view type, then looks up the player's owned stack for that config id to show the
 * count and enable the use button. OnRefreshItem repeats that lookup whenever ItemUpdate fires
 * while the cell is active. OnClickUse branches on the view type: SpeedUp sends a march queue
 * speed-up, MarchRecall sends a recall and closes the window, and ResourceSpeedUp opens a
 * confirmation box whose confirm action uses the item.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.ModelView.Ui.MarchSpeedupModelView;
using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.MarchSpeedupView
{
    public class MarchSpeedupCell:MonoBehaviour
    {
        [SerializeField] protected Text ItemName;
        [SerializeField] protected Text ItemDesc;
        [SerializeField] protected Text ItemPrice;
        [SerializeField] protected Button UseBtn;
        [SerializeField] protected Button BuyAndUseBtn;
        [SerializeField] protected ItemRect ItemRect;
        private long _marchId;
        private Item _itemConfig;
        /// <summary>
        /// The player's owned stack for _itemConfig, or null when none is held. It is refreshed on
        /// each item update, so clicks act on the current count.
        /// </summary>
        private ProtoItem _item;
        private MarchViewType _viewType;

        public void SetData(Item itemConfig, long marchId,MarchViewType viewType)
        {
            _itemConfig = itemConfig;
            _marchId = marchId;
            _viewType = viewType;
            ItemName.text = Foundation.Utils.LangUtil.GetString(itemConfig.Name);
            ItemDesc.text = Foundation.Utils.LangUtil.GetString(itemConfig.Descript);
            // The buy-and-use button is hidden here, so only the use button is reachable from this
            // cell.
            UseBtn.gameObject.SetActive(true);
            BuyAndUseBtn.gameObject.SetActive(false);
            ItemRect.SetItemId(itemConfig.Id);
            ItemRect.SetNew(false);
            _item = PlayerModel.PlayerData.GetProtoItemByCfgId(_itemConfig.Id);
            int num = 0;
            bool enable = false;
            if (_item != null)
            {
                num = _item.Count;
                enable = _item.Count>0;
            }
            ItemRect.SetNum(num);
            // A missing stack or a count of 0 shows 0 and disables the use button component.
            UseBtn.enabled = enable;
        }

        /// <summary>
        /// Listeners are added on enable and removed on disable, so a re-enabled cell does not
        /// register duplicate handlers.
        /// </summary>
        protected void OnEnable()
        {
            UseBtn.onClick.AddListener(OnClickUse);
            BuyAndUseBtn.onClick.AddListener(OnClickUseAndBuy);
            EventHelper.ItemUpdate += OnRefreshItem;
        }

		protected void OnDisable()
		{
            UseBtn.onClick.RemoveListener(OnClickUse);
            BuyAndUseBtn.onClick.RemoveListener(OnClickUseAndBuy);
            EventHelper.ItemUpdate -= OnRefreshItem;
		}

        /// <summary>
        /// Uses the same lookup as SetData and relies on SetData having set _itemConfig beforehand.
        /// </summary>
        private void OnRefreshItem()
        {
            _item = PlayerModel.PlayerData.GetProtoItemByCfgId(_itemConfig.Id);
            int num = 0;
            bool enable = false;
            if (_item != null)
            {
                num = _item.Count;
                enable = _item.Count > 0;
            }
            ItemRect.SetNum(num);
            UseBtn.enabled = enable;
        }

        private void OnClickUseAndBuy()
        {

        }

        private void OnClickUse()
        {
            // Repeats the count check in case the stack ran out after the last refresh.
            if(_item == null || _item.Count<=0)
                return;
            if (_viewType == MarchViewType.SpeedUp)
            {
                AudioUtil.PlayEffect(AudioNameEnum.World_Default_SpeedupTroop.ToString());
                // The speed-up targets the march queue identified by _marchId and passes the owned
                // stack's Id.
                RequestNetManager.SpeedQueue(_marchId, QueueType.March, _item.Id, 1, 0);
            }
            else if (_viewType == MarchViewType.MarchRecall)
            {
                AudioUtil.PlayEffect(AudioNameEnum.World_Default_RecallTroop.ToString());
                // The recall passes both the stack's Id and its config ItemId. The window closes
                // right after sending.
                RequestNetManager.MarchRecall(_marchId, _item.Id, _item.ItemId);
                CODWindowManager.Instance.CloseWindow(UiViewEnum.MarchSpeedupView);
            }
            else if (_viewType == MarchViewType.ResourceSpeedUp)
            {
                MessageBoxInfo msgBoxInfoEx = new MessageBoxInfo();
                msgBoxInfoEx.Title = string.Empty;
                msgBoxInfoEx.Contents = Foundation.Utils.LangUtil.GetString("UI_City_Boost_Using_Confirm",Foundation.Utils.LangUtil.GetString( _itemConfig.Name));
                msgBoxInfoEx.ConfirmText = Foundation.Utils.LangUtil.GetString("UI_Common_Confirm");
                msgBoxInfoEx.CancelText = Foundation.Utils.LangUtil.GetString("UI_Common_Cancel");
                // Nothing is used until the player confirms. Cancel only hides the box.
                msgBoxInfoEx.ConfirnAction = UseResourceSpeedUp;
                msgBoxInfoEx.CancelAction = MessageBoxManager.BoxHide;
                Singleton<MessageBoxManager>.Instance.Show(msgBoxInfoEx);
            }
        }

        private void UseResourceSpeedUp()
        {
    
            // UseItem's result gates the sound and the success tip. The tip names the item by
            // looking up its config through ItemId.
            if (RequestNetManager.UseItem(_item.Id, 1))
            {
                AudioUtil.PlayEffect(AudioNameEnum.World_Default_SpeedupTroop.ToString());
                string tiptext = Foundation.Utils.LangUtil.GetString("IDS_UseItem_Popup_Successful",Foundation.Utils.LangUtil.GetString(GdsManager.Instance.GetGds<GdsItem>().GetItemById(_item.ItemId).Name));
                Singleton<MessageBoxManager>.Instance.ShowFloatTip(tiptext);
            }
        }

    }
}
