/*
 * Shows one alliance-store entry with its price and remaining count, and drives restocking that
 * entry. SetData stores the entry and fills the item icon and the two texts. When the exchange
 * button is clicked, the code checks alliance income against the price. If income covers at least
 * one unit, it opens a quantity picker; otherwise it shows a no-fund message. The picker calls
 * back StockAllianceStore, which sends the replenish request. The response plays a sound and asks
 * the server for fresh shop data.
 */
namespace Assets.CustomAssets.Scripts.View.Ui.Alliance
{
  using Assets.CustomAssets.Scripts.Foundation.Common;
  using Assets.CustomAssets.Scripts.Foundation.Utils;
  using Assets.CustomAssets.Scripts.Model;
  using Assets.CustomAssets.Scripts.Model.BackPack;
  using Assets.CustomAssets.Scripts.Model.NetManager;
  using Assets.CustomAssets.Scripts.Model.Network.Socket;
  using Assets.CustomAssets.Scripts.Model.Player;
  using Assets.CustomAssets.Scripts.Model.Tip;
  using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
  using Assets.CustomAssets.Scripts.ModelView.Ui.Alliance;
  using Assets.CustomAssets.Scripts.View.UiManager;
  using Com.Albetro.Cod.Protocol;
  using Foundation.Sound.Audio;
  using UnityEngine;
  using UnityEngine.UI;
  using UFramework;

  public class AllianceStockCell : MonoBehaviour
  {
    [SerializeField] protected Text CoinCount;
    [SerializeField] protected Button ExchangeButton;
    [SerializeField] protected Text LeftCount;
    [SerializeField] protected ItemRect Item;

    private AllianceFlag _allianceFlag;
    /// <summary>
    /// Set by SetData and read by every later click and request, so SetData must run before the
    /// button is used.
    /// </summary>
    private AllianceStoreItemInfo _itemData;

    public void SetData(AllianceStoreItemInfo item)
    {
      _itemData = item;
      // Only the item id is filled in. The same ProtoItem backs both the displayed item and the
      // ItemAgent used for its info panel.
      var itemData = new ProtoItem {ItemId = item.ItemId};
      Item.SetData(itemData);

      var r = new ItemAgent();
      r.Type = RewardType.Item;
      r.ItemData = itemData;
      Item.SetData(itemData);
      Item.SetItemInfoData(r);
      this.CoinCount.text = item.ReplenishPrice.ToString();
      this.LeftCount.text = item.Count.ToString();
      this.RefreshBtnState();
    }

    private void Start()
    {
      // Registered once in Start, so re-enabling the cell does not add the listener again.
      this.ExchangeButton.onClick.AddListener(OnClickExchange);
    }

    private void RefreshBtnState()
    {

    }

    private void OnClickExchange()
    {
      var data = PlayerModel.PlayerData.GetAllianceInfo();
      // Counts how many units the income can pay for, rounded down; multiplying by 1f makes the
      // division fractional. For example, income 250 and price 100 give 2.5, floored to 2, so the
      // picker opens. Income 50 gives 0, so the no-fund box is shown.
      int left = (int)System.Math.Floor((double)(data.Income / (_itemData.ReplenishPrice * 1f)));
      if (left > 0)
      {
        var param = new AllianceStoreItemSelectData();
        // The picker calls this back with the chosen amount, which becomes the request count.
        param.comfirmAction = StockAllianceStore;
        param.item = _itemData;
        param.type = AllianceItemSelectType.AllianceItemExchange_Enum;
        CODWindowManager.Instance.Open(UiViewEnum.AllianceShopSelectNumView, param, Foundation.UI.WindowLayer.Popup,
          Foundation.UI.WindowAni.DefaultOpen);
      }
      else
      {
        var messageBoxInfo = new MessageBoxInfo();
        messageBoxInfo.Title = "   ";
        messageBoxInfo.Contents = LangUtil.GetString("UI_Alliance_Error_No_Fund");
        messageBoxInfo.CancelText = LangUtil.GetString("UI_Common_Cancel");
        messageBoxInfo.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
        messageBoxInfo.CancelAction = () => { };
        messageBoxInfo.ConfirnAction = () => { };
        Singleton<MessageBoxManager>.Instance.Show(messageBoxInfo);
      }
    }

    private void StockAllianceStore(int ConfigId, int num)
    {
      var json = new ReqReplenishAllianceStore();
      // The config id is taken from the stored entry; the count is the amount chosen in the
      // picker.
      json.ConfigId = _itemData.ConfigId;
      json.Count = num;
      NoObjSingleton<PomeloClient>.Instance.Request(CmdWrapper.Types.CmdType.ReqReplenishAllianceStore, json,
        ResPurchaseAllianceStore);
    }

    private void ResPurchaseAllianceStore(byte[] data)
    {
      AudioUtil.PlayEffect(AudioNameEnum.UI_Default_AllianceReplenishment.ToString());
      PlayerNetManager.RequestAllianceShopData();
    }
  }
}
