/*
 * Shows one alliance shop entry: the item, the stock left and the price. Its exchange button works
 * only when the player's alliance score covers at least one unit and stock remains. SetData stores
 * the entry and redraws it, and it runs again whenever the item update event fires while the cell
 * is enabled. Tapping exchange opens the quantity window with PurchaseAllianceStore as its confirm
 * callback, and the reply to the purchase request asks the server for fresh shop data.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.Alliance;
using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UFramework;

namespace Assets.CustomAssets.Scripts.View.Ui.Alliance
{
    public class AllianceShopCell : MonoBehaviour
    {   
        [SerializeField] protected Text LeftCount;
        [SerializeField] protected Image IconColor;
        [SerializeField] protected Text CoinCount;
        [SerializeField] protected Button ExchangeButton;
        [SerializeField] protected ItemRect Item;
        private AllianceFlag _allianceFlag;
        private AllianceStoreItemInfo _itemData;
        /// <summary>
        /// Text colors saved the first time each text is grayed, so they can be put back when the
        /// row becomes usable again.
        /// </summary>
        private readonly Dictionary<Text, Color> _textColors = new Dictionary<Text, Color>();
        public void SetData(AllianceStoreItemInfo item)
        {   
            _itemData = item;
            var rewardInfo = new RewardInfo()
            {
                RewardType = RewardType.Item,
                Id = item.ItemId,
                Value = 1,
            };
            Item.SetData(rewardInfo);
            LeftCount.text = item.Count.ToString();
            CoinCount.text = item.Price.ToString();
            var memberInfo = PlayerModel.PlayerData.GetSelfAllianceMemberInfo();
            // Units the member's score can pay for, rounded down. Score 250 at price 100 gives 2,
            // and score 90 gives 0.
            int selfCanBuyCount = (int)Mathf.Floor(memberInfo.Score/ (_itemData.Price* 1f));
            // Buying needs both at least one affordable unit and stock above zero.
            bool canBuy = selfCanBuyCount != 0 && item.Count > 0;
            ExchangeButton.interactable = canBuy;
            IconColor.SetImageGray(!canBuy);
            SetGray(!canBuy);
        }

        private void SetGray(bool value)
        {   
            // When the row is not grayed, images are restored and texts get back the colors they
            // had before graying.
            if(!value)
            {
                foreach (var image in gameObject.GetComponentsInChildren<Image>())
                {
                    image.SetImageGray(false);
                }
                foreach (var text in gameObject.GetComponentsInChildren<Text>())
                {
                    Color original;
                    // A text that was never grayed has no saved color and keeps its current one.
                    if (_textColors.TryGetValue(text, out original))
                    {
                        text.color = original;
                    }
                }
                return;
            }
            Text[] texts = gameObject.GetComponentsInChildren<Text>();
            Image[] images = gameObject.GetComponentsInChildren<Image>();
            foreach (var item in images)
            {
                item.SetImageGray(value);
            }
            foreach (var item in texts)
            {
                // Only the first graying records a color, so graying twice does not save white
                // over the original.
                if (!_textColors.ContainsKey(item))
                {
                    _textColors[item] = item.color;
                }
                item.color = Color.white;
            }
        }

        void OnEnable()
        {
            EventHelper.ItemUpdate += ItemUpdate;
        }

        void OnDisable()
        {
            EventHelper.ItemUpdate -= ItemUpdate;
        }

        private void ItemUpdate()
        {   
            // Redraws with the stored entry so the button and gray state follow changes in score.
            SetData(_itemData);
        }

        private void Start()
        {
            ExchangeButton.onClick.AddListener(OnClickExchange);
        }

        private void OnClickExchange()
        {
            AudioUtil.PlayEffect(AudioNameEnum.Ui_Default_NormalSound.ToString());
            var memberInfo = PlayerModel.PlayerData.GetSelfAllianceMemberInfo();
            // Affordability is checked again here because the score may have changed since the
            // cell was drawn.
            int selfCanBuyCount = (int)Mathf.Floor(memberInfo.Score/(_itemData.Price*1f));
            if(selfCanBuyCount == 0)
            {
                return;
            }
            AllianceStoreItemSelectData selectData = new AllianceStoreItemSelectData();
            // The quantity window calls this back with the chosen count.
            selectData.comfirmAction = PurchaseAllianceStore;
            selectData.item = _itemData;
            selectData.type = AllianceItemSelectType.AllianceItemBuy_Enum;
            CODWindowManager.Instance.Open(UiViewEnum.AllianceShopSelectNumView, selectData);
        }

        private void PurchaseAllianceStore(int configId, int num)
        {
            var req = new ReqPurchaseAllianceStore();
            // The config id comes from the stored entry, not from the callback's first argument.
            req.ConfigId = _itemData.ConfigId;
            req.Count = num;
            NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqPurchaseAllianceStore, req, ResPurchaseAllianceStore);
        }

        private void ResPurchaseAllianceStore(byte[] data)
        {
            // The reply body is not read. A new shop data request lets the shop view rebuild its
            // cells with the updated stock.
            PlayerNetManager.RequestAllianceShopData();
        }
    }
}
