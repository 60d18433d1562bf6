/*
 * Lists the alliance shop's entries and the player's alliance score, and rebuilds the list each
 * time the store update event delivers fresh data. Enabling the window requests shop data and
 * subscribes to that event. Each update stores the entries in the model view, replaces every cell
 * with a new copy of the template cell, and refreshes the score. The stock button appears only for
 * members with replenish permission and opens the replenishment window with the stored entries.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.Alliance;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf.Collections;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Alliance
{
    public class AllianceShopView : Window<AllianceShopModelView>
    {   
        [SerializeField] protected Button CloseBtn;
        [SerializeField] protected Button StockBtn;
        [SerializeField] protected Text SelfCoinText;
        [SerializeField] protected Transform GridList;
        [SerializeField] protected Transform StockObj;
        [SerializeField] protected AllianceShopCell Rect;
        [SerializeField] protected Button DetailBtn;
        private List<AllianceShopCell> _list = new List<AllianceShopCell>();
        void Start()
        {
           CloseBtn.onClick.AddListener(OnCancelClick);
           StockBtn.onClick.AddListener(OnStockClick);
           DetailBtn.onClick.AddListener(OnDetailClick);
           // Permission is checked once, in Start, not on every enable.
           CheckStockPermision();
        }

        private void OnDetailClick()
        {
            CODWindowManager.Instance.Open(UiViewEnum.AllianceResourcesTipsView, null, WindowLayer.Popup, WindowAni.DefaultOpen, true);
        }

        void OnEnable()
        {   
            // Each enable asks the server for current stock. The cells are built only when the
            // update event brings the answer.
            PlayerNetManager.RequestAllianceShopData();
            RefreshScore();
            EventHelper.AllianceStoreUpdata += AllianceStoreUpdata;
        }

        void OnDisable()
        {
            EventHelper.AllianceStoreUpdata -= AllianceStoreUpdata;
        }

        private void CheckStockPermision()
        {   
            StockObj.gameObject.SetActive(PlayerModel.PlayerData.CheckAlliancePermission(AlliancePermissionType.PermissionTypeReplenish));
        }

        private void RefreshScore()
        {
            if (PlayerModel.PlayerData.GetSelfAllianceMemberInfo() != null)
            {
                // The score keeps its last shown value while there is no member info.
                SelfCoinText.text = PlayerModel.PlayerData.GetSelfAllianceMemberInfo().Score.ToString();
            }
        }

        private void OnCancelClick()
        {
            AudioUtil.PlayEffect(AudioNameEnum.Ui_BackSound.ToString());
            Close();
        }

        private void OnStockClick()
        {
            // Passes the entries from the latest update. Before any update arrives, this is
            // whatever the model view already held.
            CODWindowManager.Instance.Open(UiViewEnum.AllianceShopReplenishmentView, ModelView.CurrentData);
        }

        protected override void Refresh(object dataChangedInfos = null)
        {
            
        }

        private void AllianceStoreUpdata(ResGainAllianceStore res)
        {
            ModelView.CurrentData = res.AllianceStoreItem;
            RefreshItemList(res.AllianceStoreItem);
            RefreshScore();
        }

        private void RefreshItemList(RepeatedField<AllianceStoreItemInfo> data)
        {   
            // All previous cells are destroyed before rebuilding, so the grid matches the latest
            // entry list.
            foreach (var item in _list)
            {
                Destroy(item.gameObject);
            }
            _list.Clear();
            foreach (var itemData in data)
            {   
                // Each cell is a copy of the template Rect placed last under GridList, so cells
                // appear in the order of the entries.
                var cell = Utility.AddChildAsLastSibling(Rect, GridList);
                cell.SetData(itemData);
                _list.Add(cell);
            }
        }
    }
}
