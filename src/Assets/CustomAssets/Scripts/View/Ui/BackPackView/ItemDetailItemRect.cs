/*
 * Runs the use-item part of the backpack detail view. SetData takes a ProtoItem, looks up its
 * config Item, hides the whole rect unless the config Function is 1, and sets up a quantity slider
 * from 0 to the owned count. The minus, plus, min and max buttons move the slider, and each change
 * refreshes the value label and, for resource items, the preview of the resulting resource total.
 * The use button checks the quantity and branches on the Behavior string: a confirm dialog, a
 * refusal at a level cap, a component upgrade request, or a generic use request with the slider
 * count.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.BackPack;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.MysteryTechnology;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UEvt = UnityEngine;
using UEvtData = UnityEngine.EventSystems;
using UI = UnityEngine.UI;
using COD.AssetBundles;

namespace Assets.CustomAssets.Scripts.View.Ui.BackPackView
{
    public class ItemDetailItemRect : MonoBehaviour
    {
        [SerializeField]
        protected UI.Text NameTxt;
        [SerializeField]
        protected UI.Text DetailTxt;
        [SerializeField]
        protected UI.Text PercentTxt;

        [SerializeField]
        protected UI.Button JianBtn;
        [SerializeField]
        protected UI.Button JiaBtn;
        [SerializeField]
        protected UI.Slider Bar;
        [SerializeField]
        protected UI.Button UsdBtn;
        [SerializeField]
        protected UI.Text StorageTxt;
        [SerializeField]
        protected UI.Image StorageImg;
        [SerializeField]
        protected DropItemDetail DropDetail;
        [SerializeField]
        protected UI.Button MaxBtn;
        [SerializeField]
        protected UI.Button MinBtn;

        /// <summary>
        /// Config entry matching _currentItemData.ItemId. SetData assigns it only after the
        /// Function check passes.
        /// </summary>
        private Item _currentItem;
        /// <summary>
        /// The player's current amount of the resource named by Param1. OnValueChange adds to it
        /// for the preview.
        /// </summary>
        private long _currentresource;
        /// <summary>
        /// Item instance from the protocol. Id goes into use requests, ItemId keys the config
        /// lookups, and Count caps the slider.
        /// </summary>
        private ProtoItem _currentItemData;
        private WeaponPartInfo _weaponPartInfo;

        /// <summary>
        /// Hooks up the buttons and the slider once. The handlers then read whatever SetData last
        /// stored.
        /// </summary>
        private void Start()
        {
            JianBtn.onClick.AddListener(OnJianClick);
            JiaBtn.onClick.AddListener(OnJiaClick);
            UsdBtn.onClick.AddListener(OnUseClick);
            MaxBtn.onClick.AddListener(OnMaxClick);
            MinBtn.onClick.AddListener(OnMinClick);
            Bar.onValueChanged.AddListener(OnValueChange);
        }

        /// <summary>
        /// Example: with 1000 of the resource, a Param2 of 500 and a slider value of 3, the preview
        /// reads 1000 + 500 * 3 = 2500.
        /// </summary>
        private void OnValueChange(float arg0)
        {
            PercentTxt.text = arg0.ToString();
            if (_currentItem != null)
            {
                if (_currentItem.Behavior == ItemBehavior.ResourceItem.ToString())
                {
                    string txt;
                    // If formatting the localized prefix throws, for example on a format mismatch
                    // or an unknown resource type, a fixed English prefix is used instead.
                    try
                    {
                        txt = string.Format(LangUtil.GetString("UI_Bag_Text_GetRes"),
                            CODUtil.GetResourceNameByType((ResourceType)_currentItem.Param1), string.Empty);
                    }
                    catch (System.Exception)
                    {
                        txt = "After use you can get:";
                    }
                    // Param2 is multiplied by the chosen quantity, so it acts as the amount gained
                    // per item.
                    StorageTxt.text = txt + "<color=#FEF053FF>" +
                                      CODUtil.ResourceCountToString((int)(_currentresource + _currentItem.Param2 * arg0)) +
                                      "</color>";
                }
            }
        }

        /// <summary>
        /// Raises the quantity by one. The slider clamps at maxValue, which is the owned count, and
        /// any change fires OnValueChange.
        /// </summary>
        private void OnJiaClick()
        {
            if (Bar.interactable)
            {
                Bar.value = Bar.value + 1;
            }
        }

        /// <summary>
        /// Early checks reject a missing item or a zero quantity. Buff and move-city items only
        /// open a dialog and return, and their confirm callbacks send the request. Exp and VIP exp
        /// items fall through to the generic use request after their cap check, as do resource
        /// items and every other behavior not matched here.
        /// </summary>
        private void OnUseClick()
        {
            if (_currentItemData == null)
            {
                return;
            }
            if (Bar.value == 0)
            {
                return;
            }
            var data = new ResourceUseData();
            data.Data = _currentItemData;
            data.Type = _currentItem.Param1;
            // Behavior is stored as a string, so each branch compares it with an enum member's
            // name.
            if (_currentItem.Behavior == ItemBehavior.BuffItem.ToString())
            {
                var info = new MessageBoxInfo();
                info.Title = string.Empty;
                info.Contents = LangUtil.GetString("UI_City_Boost_Using_Confirm", LangUtil.GetString(_currentItem.Name));
                info.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
                info.CancelText = LangUtil.GetString("UI_Common_Cancel");
                // On confirm, buff items are used one at a time, whatever the slider shows.
                info.ConfirnAction = UseBuffItem;
                info.CancelAction = MessageBoxManager.BoxHide;

                MessageBoxManager.Instance.Show(info);
                return;
            }
            else if (_currentItem.Behavior == ItemBehavior.ExpItem.ToString())
            {
                // Looks for a level-data entry one above the current level. A missing entry means
                // the player is already at the top level, so the item is refused.
                if (_currentItem.Param1 == 1)
                {
                    //玩家经验道具
                    var gemLevel = GdsManager.Instance.GetGds<GdsPlayerLevelData>()
                        .GetItemById(PlayerModel.PlayerData.CurrentLevel + 1);
                    if (gemLevel == null)
                    {
                        MessageBoxManager.Instance.ShowFloatTip(LangUtil.GetString("UI_Message_Text_ItemError_General_LevelMax"));
                        return;
                    }
                }
            }
            else if (_currentItem.Behavior == ItemBehavior.VipExpItem.ToString())
            {
                // VIP exp is refused once the VIP level reaches the maximum reported by the VIP
                // manager.
                if (PlayerModel.PlayerData.VipLevel >=
                    NoObjSingleton<Model.Vip.VipManager>.Instance.GetVipMaxLevel())
                {
                    MessageBoxManager.Instance.ShowFloatTip(LangUtil.GetString("IDS_VIP_MaxLever_Reminder"));
                    return;
                }
            }
            else if (_currentItem.Behavior == ItemBehavior.MoveCityItem.ToString())
            {
                // Any ongoing march blocks relocation. In that case only an info dialog with a
                // single confirm button is shown.
                if(PlayerModel.PlayerData.MarchInfoData.Count > 0)
                {
                    var info = new MessageBoxInfo();
                    info.Title = string.Empty;
                    info.Contents = LangUtil.GetString("IDS_Random_Teleport_Deny");
                    info.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
                    info.ConfirnAction = MessageBoxManager.BoxHide;

                    MessageBoxManager.Instance.Show(info);
                }
                else
                {
                    var info = new MessageBoxInfo();
                    info.Title = string.Empty;
                    info.Contents = LangUtil.GetString("IDS_Random_Teleport_Confirm");
                    info.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
                    info.CancelText = LangUtil.GetString("UI_Common_Cancel");
                    info.ConfirnAction = UseRandomMoveCityItem;
                    info.CancelAction = MessageBoxManager.BoxHide;

                    MessageBoxManager.Instance.Show(info);
                }
                // Both branches return here. The use request for this item is sent only from
                // UseRandomMoveCityItem.
                return;
            }
            else if (_currentItem.Behavior == ItemBehavior.MachineComponentExpItem.ToString())
            {
                // Param4 serves as the component config id, both for the max-level lookup and for
                // finding the player's component.
                var maxLevel = NoObjSingleton<MysteryTechnologyManager>.Instance
                    .GetComponentMaxLevelByConfig(_currentItem.Param4);
                var data1 = PlayerModel.PlayerData.GetMachineComponentByConfigId(_currentItem.Param4);
                // When the player has no such component, data1 is null and the upgrade request is
                // still sent.
                if (data1 != null && data1.Level == maxLevel)
                {
                    MessageBoxManager.Instance.ShowFloatTip(LangUtil.GetString("UI_MysteryTechnology_UpgradeLimit"));
                    return;
                }
                // Sends the config ItemId rather than the instance Id, together with the slider
                // quantity. The generic use request is skipped.
                RequestNetManager.NotifyUpgradeMachineComponent(_currentItemData.ItemId, (int) Bar.value);
                return;
            }

            // The success tip is shown only when UseItem returns true. It names the item using the
            // config table, looked up by ItemId.
            if (RequestNetManager.UseItem(_currentItemData.Id, (int)Bar.value))
            {
                var tip = LangUtil.GetString("IDS_UseItem_Popup_Successful", LangUtil.GetString(GdsManager.Instance.GetGds<GdsItem>().GetItemById(_currentItemData.ItemId).Name));
                MessageBoxManager.Instance.ShowFloatTip(tip);
            }
        }

        /// <summary>
        /// Confirm callback of the buff dialog. It always uses exactly one item.
        /// </summary>
        private void UseBuffItem()
        {
            if (RequestNetManager.UseItem(_currentItemData.Id, 1))
            {
                var tip = LangUtil.GetString("IDS_UseItem_Popup_Successful", LangUtil.GetString(GdsManager.Instance.GetGds<GdsItem>().GetItemById(_currentItemData.ItemId).Name));
                MessageBoxManager.Instance.ShowFloatTip(tip);
            }
        }

        /// <summary>
        /// Confirm callback of the random relocation dialog. It always uses exactly one item.
        /// </summary>
        private void UseRandomMoveCityItem()
        {
            if(RequestNetManager.UseItem(_currentItemData.Id, 1))
            {
                var tip = LangUtil.GetString("IDS_UseItem_Popup_Successful", LangUtil.GetString(GdsManager.Instance.GetGds<GdsItem>().GetItemById(_currentItemData.ItemId).Name));
                MessageBoxManager.Instance.ShowFloatTip(tip);
            }
        }

        /// <summary>
        /// Lowers the quantity by one. The slider clamps at minValue, which SetData sets to 0.
        /// </summary>
        private void OnJianClick()
        {
            if (Bar.interactable)
            {
                Bar.value = Bar.value - 1;
            }
        }

        private void OnMaxClick()
        {
            if (Bar.interactable)
            {
                // Selects the whole owned stack.
                Bar.value = Bar.maxValue;
            }
        }

        private void OnMinClick()
        {
            if (Bar.interactable)
            {
                Bar.value = Bar.minValue;
            }
        }

        /// <summary>
        /// Items whose config Function is not 1 hide the rect and return before the slider maximum
        /// or _currentItem is updated. Otherwise the slider spans 0 to Count and starts at 1. The
        /// Behavior then decides which extra widgets show: resource items get an icon and the
        /// resulting total, box items get DropDetail, and all other kinds hide the storage widgets.
        /// </summary>
        public void SetData(ProtoItem data)
        {
            _currentItemData = data;
            Bar.minValue = 0;
            var item = GdsManager.Instance.GetGds<GdsItem>().GetItemById(_currentItemData.ItemId);
            if (item.Function != 1)
            {
                gameObject.SetActive(false);
                return;
            }
            
            // Example: a stack of 20 lets the slider run from 0 to 20. With a Count of 0, the
            // value of 1 clamps to 0, and the use button then does nothing.
            Bar.maxValue = _currentItemData.Count;
            Bar.value = 1;
            // Refreshes the labels directly, since setting value fires onValueChanged only when
            // the value actually changes.
            OnValueChange(1);
            if(DropDetail != null)
            {
                DropDetail.gameObject.SetActive(false);
            }
            _currentItem = item;
            if (item.Behavior == ItemBehavior.ResourceItem.ToString())
            {
                StorageImg.gameObject.SetActive(true);
                StorageTxt.gameObject.SetActive(true);
                StorageImg.sprite = CODAssetManager.Load<Sprite>(CODUtil.GetResIconByType((ResourceType)item.Param1));
                // 1 picks Can, 2 Steel and 3 Oil. Any other value leaves _currentresource as it
                // was.
                switch (_currentItem.Param1)
                {
                    case 1:
                        _currentresource = PlayerModel.PlayerData.Can;
                        break;
                    case 2:
                        _currentresource = PlayerModel.PlayerData.Steel;
                        break;
                    case 3:
                        _currentresource = PlayerModel.PlayerData.Oil;
                        break;
                }
                // Recomputes the preview now that _currentItem and _currentresource hold this
                // item's values.
                OnValueChange(Bar.value);
            }
            else if (item.Behavior == ItemBehavior.ExpItem.ToString() || item.Behavior == ItemBehavior.VipExpItem.ToString() || item.Behavior == ItemBehavior.MachineComponentExpItem.ToString())
            {
                _currentItem = item;
                StorageImg.gameObject.SetActive(false);
                StorageTxt.gameObject.SetActive(false);
            }
            else if (item.Behavior == ItemBehavior.BoxItem.ToString())
            {
                // DropDetail is optional. Without it, box items only hide the storage widgets.
                if(DropDetail != null)
                {
                    DropDetail.gameObject.SetActive(true);
                    DropDetail.SetData(item);
                }
                StorageImg.gameObject.SetActive(false);
                StorageTxt.gameObject.SetActive(false);
            }
            else
            {
                StorageImg.gameObject.SetActive(false);
                StorageTxt.gameObject.SetActive(false);
            }
        }
    }
}
