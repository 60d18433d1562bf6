/*
 * Shows one boost item row. SetData reads the item's config by id for its name and description,
 * then looks up the player's owned copy to show the count and to enable the use button only when
 * the count is above zero. While the row is enabled, item update events repeat that count check.
 * Clicking use opens a confirmation box, and confirming asks the network layer to use one item,
 * showing a float tip when that call returns true.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.CityToneUpView
{
    public class CityToneUpCellChild:MonoBehaviour
    {
        #region ui component
        [SerializeField]
        protected Text ItemName;

        [SerializeField]
        protected Text ItemDesc;

        [SerializeField]
        protected Text ItemPrice;

        [SerializeField]
        protected Button UseBtn;

        [SerializeField]
        protected Button BuyAndUseBtn;

        [SerializeField]
        protected ItemRect ItemRects;
        #endregion

        /// <summary>
        /// Config entry for _itemId, set by SetData; OnClickUse does nothing while it is null.
        /// </summary>
        private Item _itemConfig;

        private int _itemId;

        /// <summary>
        /// The player's owned copy of the item, or null when none is found. It is re-read on every
        /// item update, so UseItem sends the id of the current copy.
        /// </summary>
        private ProtoItem _item;

        

        

        public void SetData(int itemId, string isShow)
        {
            _itemId = itemId;

            _itemConfig = GdsManager.Instance.GetGds<GdsItem>().GetItemById(itemId);

            ItemName.text = LangUtil.GetString(_itemConfig.Name);
            ItemDesc.text = LangUtil.GetString(_itemConfig.Descript);
            
            _item = PlayerModel.PlayerData.GetProtoItemByCfgId(itemId);

            // These defaults cover an item the player does not own: the row shows 0 and the use
            // button stays disabled, while an owned stack of 3 shows 3 and enables it.
            int num = 0;

            bool btnableState = false;

            if (_item != null)
            {
                num = _item.Count;
                btnableState = _item.Count > 0;
            }

            ItemRects.SetNum(num);

            UseBtn.interactable = btnableState;

            ItemRects.SetItemId(_itemConfig.Id);
            ItemRects.SetNew(false);
        }

        protected void OnEnable()
        {
            // The listener is added here and removed in OnDisable, so hidden rows stop reacting
            // and the static event keeps no references to disabled rows.
            UseBtn.onClick.AddListener(OnClickUse);
            EventHelper.ItemUpdate += OnRefreshItem;
        }

        protected void OnDisable()
        {
            UseBtn.onClick.RemoveListener(OnClickUse);
            EventHelper.ItemUpdate -= OnRefreshItem;
        }

        private void OnClickUseAndBuy()
        {

        }

        /// <summary>
        /// Repeats SetData's count logic but leaves the name, description and icon alone, since
        /// those come from config and do not change with the owned count.
        /// </summary>
        private void OnRefreshItem()
        {
            _item = PlayerModel.PlayerData.GetProtoItemByCfgId(_itemId);

            int num = 0;

            bool btnableState = false;

            if (_item != null)
            {
                num = _item.Count;
                btnableState = _item.Count > 0;
            }

            ItemRects.SetNum(num);

            UseBtn.interactable = btnableState;
        }

        private void OnClickUse()
        {
            if (_item == null || _itemConfig==null)
            {
                return;
            }

            // A count of zero gives no prompt; the button is already disabled in that case.
            if (_item.Count > 0)
            {
                MessageBoxInfo box = new MessageBoxInfo();
                box.Title = string.Empty;
                //UI_City_Boost_Using_Confirm
                box.Contents = LangUtil.GetString("UI_City_Boost_Using_Confirm", LangUtil.GetString(_itemConfig.Name));
                box.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
                box.CancelText = LangUtil.GetString("UI_Common_Cancel");
                box.ConfirnAction = UseItem;
                box.CancelAction = MessageBoxManager.BoxHide;
                Singleton<MessageBoxManager>.Instance.Show(box);
            }
        }

        private void UseItem()
        {
            // Uses exactly one item; the success tip looks the name up again from config by
            // _itemId.
            if (RequestNetManager.UseItem(_item.Id, 1))
            {
                string content = LangUtil.GetString("IDS_UseItem_Popup_Successful", LangUtil.GetString(GdsManager.Instance.GetGds<GdsItem>().GetItemById(_itemId).Name));
                Singleton<MessageBoxManager>.Instance.ShowFloatTip(content);
            }
        }
    }
}
