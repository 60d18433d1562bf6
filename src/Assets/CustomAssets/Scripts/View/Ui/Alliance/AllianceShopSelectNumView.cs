/*
 * Lets the player pick how many units of an alliance shop item to buy or replenish, using a slider
 * with step, minimum and maximum buttons. RefleshData reads the entry and mode from the model
 * view's current data and shows the item's name and description. It also sets the slider's upper
 * bound to what the player's score or the alliance's income can pay for. Confirming passes the
 * entry's config id and the slider's whole value to the caller's callback, then closes the window.
 * If data is missing at refresh, or the count is zero at confirm, the window simply closes.
 */
using System;
using System.Linq;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Components;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.Alliance;
using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Alliance
{
    public class AllianceShopSelectNumView : Window<AllianceShopSelectNumModelView>
    {
        [SerializeField] protected Button BackBtn;
        [SerializeField] protected Text TitleText;
        [SerializeField] protected ItemRect Item;
        [SerializeField] protected Text UseText;
        [SerializeField] protected Text DesText;
        [SerializeField] protected Text NameText;
        [SerializeField] protected Slider Bar;
        [SerializeField] protected CodButton JianBtn;
        [SerializeField] protected CodButton JiaBtn;
        [SerializeField] protected CodButton MinBtn;
        [SerializeField] protected CodButton MaxBtn;
        [SerializeField] protected Button CancleBtn;
        [SerializeField] protected Button UseBtn;
        private string _useCountString;

        public AllianceShopSelectNumView() : base()
        {
        }

        protected override void Refresh(object dataChangedInfos = null)
        {           
            RefleshData();
        }
        private void Start()
        {
            BackBtn.onClick.AddListener(OnBackClick);
            BackBtn.tag = "BackBtn";
            CommonViewUtil.SetBgColor(BackBtn.GetComponent<Image>());
            // The back button and the cancel button both close the window.
            CancleBtn.onClick.AddListener(OnBackClick);
            // These handlers are assigned with =, so each one replaces any handler set before.
            JiaBtn.onValueChanged = OnJiaClick;
            JianBtn.onValueChanged = OnJianClick;
            MinBtn.onValueChanged = OnMinClick;
            MaxBtn.onValueChanged = OnMaxClick;
            UseBtn.onClick.AddListener(OnUseClick);
            Bar.onValueChanged.AddListener(OnValueChange);
            RefleshData();
        }

        private void OnMinClick()
        {
            Bar.value = Bar.minValue;
        }

        private void OnMaxClick()
        {
            Bar.value = Bar.maxValue;
        }

        private void OnValueChange(float arg0)
        {   
            // The slider's minimum is 0, but values under 1 are pushed up to 1 so the shown count
            // is not 0.
            if(arg0 < 1)
            {
                arg0 = 1;
                Bar.value = 1;
            }
            // The shown count is truncated to a whole number, matching the value sent on confirm.
            UseText.text = ((int)arg0).ToString();
        }

        private void OnUseClick()
        {
            var data = ModelView.CurrentData;
            // Nothing is sent when there is no data or the count is under 1. The window just
            // closes.
            if(data == null || (int)Bar.value <= 0)
            {
                OnBackClick();
                return;
            }
            if(data.comfirmAction != null)
                data.comfirmAction(data.item.ConfigId, (int)Bar.value);
            OnBackClick();
        }

        private void OnJianClick()
        {
            if(!Bar.interactable)
            {
                return;
            }
            // The slider keeps its value within its range, so stepping past either end has no
            // effect.
            Bar.value--;
        }

        private void OnJiaClick()
        {   
            if(!Bar.interactable)
            {
                return;
            }
            Bar.value++;
        }

        private void OnBackClick()
        {
            Close();
        }
        private void RefleshData()
        {
            var memberInfo = PlayerModel.PlayerData.GetSelfAllianceMemberInfo();
            var aInfo = PlayerModel.PlayerData.GetAllianceInfo();
            // Closes at once when the selection or the player's alliance data is missing, because
            // the limits below depend on all three.
            if(ModelView.CurrentData == null || memberInfo == null || aInfo == null)
            {
                Close();
                return;
            }
            
            var itemData = ModelView.CurrentData.item;
            var itemInfo = new ProtoItem()
            {
                ItemId = itemData.ItemId,
            };
            var itemSetting = GdsManager.Instance.GetGds<GdsItem>().GetItemById(itemData.ItemId);
            Item.SetData(itemInfo);
            if(NameText != null)
            {
                NameText.text = LangUtil.GetString(itemSetting.Name);
            }
            if(DesText != null)
            {
                DesText.text = LangUtil.GetString(itemSetting.Descript);
            }
            Bar.minValue = 0;
            int draggerCount = 1;
            if(ModelView.CurrentData.type == AllianceItemSelectType.AllianceItemBuy_Enum)
            {
                // In buy mode, the maximum is the smaller of affordable units and stock. For
                // example, score 250, price 100 and stock 1 give 1.
                int selfCanBuyCount = (int)Math.Floor(memberInfo.Score / (itemData.Price * 1f));
                draggerCount = Math.Min(selfCanBuyCount, itemData.Count);
            }else if(ModelView.CurrentData.type == AllianceItemSelectType.AllianceItemExchange_Enum)
            {
                // In replenish mode, the maximum is alliance income divided by the replenish
                // price. For example, income 1000 at price 300 gives 3.
                draggerCount = (int)Math.Floor(aInfo.Income / (itemData.ReplenishPrice * 1f));
            }
            Bar.maxValue = draggerCount;
            // The slider starts at the maximum. When the maximum is 0, it is given 1 instead.
            Bar.value = draggerCount>0? draggerCount:1;
            // Called directly so the count text updates even when the value did not change and the
            // slider raised no event.
            OnValueChange(Bar.value);
        }
    }
}
