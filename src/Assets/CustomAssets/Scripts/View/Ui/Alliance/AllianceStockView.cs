/*
 * Lists the alliance store's entries as AllianceStockCell copies and shows the current alliance
 * income. The cells are rebuilt from ModelView.CurrentData on Start and whenever a store update
 * event arrives; that event first replaces CurrentData. The income text is redrawn on alliance
 * update events. Both event handlers are attached only while the window is enabled.
 */
namespace Assets.CustomAssets.Scripts.View.Ui.Alliance
{
  using System.Collections.Generic;
  using Assets.CustomAssets.Scripts.Foundation.Common;
  using Assets.CustomAssets.Scripts.Foundation.ModelView;
  using Assets.CustomAssets.Scripts.Foundation.Utils;
  using Assets.CustomAssets.Scripts.Model;
  using Assets.CustomAssets.Scripts.Model.ClientSync;
  using Assets.CustomAssets.Scripts.Model.Player;
  using Assets.CustomAssets.Scripts.ModelView.Ui.Alliance;
  using Assets.CustomAssets.Scripts.View.UiManager;
  using Com.Albetro.Cod.Protocol;
  using UnityEngine;
  using UnityEngine.UI;

  public class AllianceStockView : Window<AllianceStockModelView>
  {
    [SerializeField] protected Button CloseBtn;
    [SerializeField] protected Button CancelBtn;
    [SerializeField] protected Button ConfirmBtn;
    [SerializeField] protected Text AllianceCoinText;
    [SerializeField] protected Transform GridList;
    [SerializeField] protected AllianceStockCell Rect;
    [SerializeField] protected Button DetailBtn;
    private List<AllianceStockCell> _list = new List<AllianceStockCell>();

    private void Start()
    {
      this.CloseBtn.onClick.AddListener(OnCancelClick);
      this.CancelBtn.onClick.AddListener(OnCancelClick);
      // Close, cancel and confirm all just close the window.
      this.ConfirmBtn.onClick.AddListener(OnCancelClick);
      this.DetailBtn.onClick.AddListener(OnDetailClick);
      this.RefreshItemList();
    }

    private void OnDetailClick()
    {
      CODWindowManager.Instance.Open(UiViewEnum.AllianceResourcesTipsView, null, Foundation.UI.WindowLayer.Popup,
        Foundation.UI.WindowAni.DefaultOpen);
    }

    private void OnCancelClick()
    {
      Close();
    }

    private void OnEnable()
    {
      // Subscribing here and unsubscribing in OnDisable means a disabled window does not react to
      // events. It also avoids duplicate handlers when the window is re-enabled.
      EventHelper.AllianceStoreUpdata += this.AllianceStoreUpdata;
      EventHelper.AllianceUpdate += RefreshData;
    }

    private void OnDisable()
    {
      EventHelper.AllianceStoreUpdata -= this.AllianceStoreUpdata;
      EventHelper.AllianceUpdate -= RefreshData;
    }

    private void AllianceStoreUpdata(ResGainAllianceStore res)
    {
      // CurrentData must be replaced before Refresh, because RefreshItemList reads it to build the
      // cells.
      this.ModelView.CurrentData = res.AllianceStoreItem;
      Refresh();
    }

    protected override void Refresh(object dataChangedInfos = null)
    {
      this.RefreshItemList();
      RefreshData();
    }

    private void RefreshData()
    {
      var json = PlayerModel.PlayerData.GetAllianceInfo();
      this.AllianceCoinText.text = json.Income.ToString();
    }

    private void RefreshItemList()
    {
      foreach (var cell in this._list)
      {
        // Old cells are destroyed and the list is cleared before rebuilding, so repeated refreshes
        // do not stack duplicates. Unity removes destroyed objects at the end of the frame.
        Object.Destroy(cell.gameObject);
      }

      this._list.Clear();
      foreach (var itemInfo in ModelView.CurrentData)
      {
        // Each cell is a copy of the Rect template appended under GridList, so cell order follows
        // the order of CurrentData.
        AllianceStockCell cell = Rect.AddChildAsLastSibling(GridList);
        cell.SetData(itemInfo);
        this._list.Add(cell);
      }
    }
  }
}
