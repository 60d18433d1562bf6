/*
 * Runs a window for swapping the building at one map position, keeping two cards and a list of
 * choices in step. The CurItem card shows the building already at the position. The SelectedItem
 * card shows the candidate, marked up or down by comparing the two AttackVal values. The list
 * below holds every tower building the player has picked up, plus every tower type that passes the
 * build-count check. Item clicks reach this window through static CityDefenseItem events. A select
 * stores the choice in the model view, and a confirm either swaps in a stored building or opens
 * the build-confirm popup before the window closes.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Building;
using Assets.CustomAssets.Scripts.ModelView.Ui.InnerCity;
using Assets.CustomAssets.Scripts.View.Building;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using UFramework;

namespace Assets.CustomAssets.Scripts.View.Ui.InnerCity
{
    public class CityDefenseView : Window<CityDefenseModelView>
    {
        /// <summary>
        /// Template cloned under Root once for each list entry.
        /// </summary>
        [SerializeField] protected CityDefenseItem Prefab;
        [SerializeField] protected CityDefenseItem CurItem;
        [SerializeField] protected CityDefenseItem SelectedItem;
        [SerializeField] protected Button CloseButton;
        [SerializeField] protected Transform Root;

        /// <summary>
        /// Filled on the first Refresh only, so later refreshes update just the two cards and leave
        /// the list alone.
        /// </summary>
        private readonly List<CityDefenseItem> _items = new List<CityDefenseItem>();

        private void Start()
        {
            // Without the null check the window would fail in Start if no close button is
            // assigned.
            if (CloseButton)
            {
                CloseButton.onClick.AddListener(OnClose);
            }
        }

        private void OnClose()
        {
            Close(WindowAni.CloseAniNone);
        }

        protected override void Refresh(object dataChangedInfos = null)
        {
            CityDefenseModelView.Params config = ModelView.Config;

            CurItem.gameObject.SetActive(config.SrcBuildingId > 0);

            BuildingInfo currentBuildingInfo = null;
            CurItem.gameObject.SetActive(false);
            // If the source id is not in BuildingDic, the card stays visible but keeps whatever
            // data it showed before.
            if (config.SrcBuildingId > 0)
            {
                CurItem.gameObject.SetActive(true);
                PlayerModel.PlayerData.BuildingDic.TryGetValue(config.SrcBuildingId, out currentBuildingInfo);
                if (currentBuildingInfo != null)
                {
                    CurItem.SetData(currentBuildingInfo);
                }
            }

            SelectedItem.gameObject.SetActive(false);
            // A stored building id takes priority over a type id, so TypeId is read only when
            // BuildingId is zero or less.
            if (config.BuildingId > 0)
            {
                SelectedItem.gameObject.SetActive(true);
                BuildingInfo targetBuilding = null;
                PlayerModel.PlayerData.BuildingDic.TryGetValue(config.BuildingId, out targetBuilding);
                if (targetBuilding != null)
                {
                    SelectedItem.SetData(targetBuilding);
                }
            }
            else if (config.TypeId > 0)
            {
                SelectedItem.gameObject.SetActive(true);
                BuildingBasic targetBasic = GdsManager.Instance.GetGds<GdsBuildingBasic>().GetItemById(config.TypeId);
                SelectedItem.SetData(targetBasic);
            }
            else if (config.SrcBuildingId <= 0)
            {
                SelectedItem.gameObject.SetActive(true);
            }

            // Equal attack values use the no-argument overload; otherwise, for example, CurItem
            // 100 and SelectedItem 150 give SetBuffUp(true).
            if (CurItem.AttackVal == SelectedItem.AttackVal)
            {
                SelectedItem.SetBuffUp();
            }
            else
            {
                SelectedItem.SetBuffUp(CurItem.AttackVal < SelectedItem.AttackVal);
            }

            // If both loops below add nothing, _items stays empty and the next Refresh scans
            // again.
            if (_items.Count != 0) return;
            List<BuildingInfo> buildingInfos = FetchAllTowerBuildingInfos();
            foreach (BuildingInfo buildingInfo in buildingInfos)
            {
                // Only buildings currently picked up are offered, since placed towers cannot be
                // moved here.
                if (!buildingInfo.IsPickup) continue;
                CityDefenseItem item = Utility.AddChildAsLastSibling(Prefab, Root);
                item.SetData(buildingInfo);
                _items.Add(item);
            }

            List<BuildingBasic> buildingBasics = FetchAllTowerBasic();
            foreach (BuildingBasic buildingBasic in buildingBasics)
            {
                // A tower type is left out when CheckBuildingMaxNum returns false for the player.
                var legal = BuildingManager.CheckBuildingMaxNum(PlayerModel.PlayerData, buildingBasic.TypeId);
                if (!legal) continue;
                CityDefenseItem item = Utility.AddChildAsLastSibling(Prefab, Root);
                item.SetData(buildingBasic);
                _items.Add(item);
            }
        }

        public void CloseView()
        {
            Close(WindowAni.CloseAniNone);
        }

        /// <summary>
        /// Filters the whole building config table for entries whose Tower flag equals 1.
        /// </summary>
        public List<BuildingBasic> FetchAllTowerBasic()
        {
            var all = GdsManager.Instance.GetGds<GdsBuildingBasic>().GetAllItem();
            var query = from item in all.Values where item.Tower == 1 select item;
            return query.ToList();
        }

        public List<BuildingInfo> FetchAllTowerBuildingInfos()
        {
            // The tower type ids are copied to an array, and each owned building is kept when
            // Array.IndexOf finds its TypeId there.
            var towerBasics = FetchAllTowerBasic();
            var towerIds = new int[towerBasics.Count];
            for (var i = 0; i < towerIds.Length; i++)
            {
                towerIds[i] = towerBasics[i].TypeId;
            }
            var query = from building in PlayerModel.PlayerData.BuildingDic.Values
                    where System.Array.IndexOf(towerIds, building.TypeId) >= 0
                    select building;
            return query.ToList();
        }

        protected void OnDisable()
        {
            // The events are static, so unsubscribing stops a disabled window from handling
            // clicks; pairing this with OnEnable keeps one handler per enable.
            CityDefenseItem.OnConfirm -= OnConfirm;
            CityDefenseItem.OnSelect -= OnSelect;
        }

        protected void OnEnable()
        {
            CityDefenseItem.OnConfirm += OnConfirm;
            CityDefenseItem.OnSelect += OnSelect;
        }

        private void OnSelect(int typeId, long buildingId)
        {
            EDebug.LogFormat("OnSelect > typeId: {0}, buildingId: {1}", typeId, buildingId);
            ModelView.SetData(typeId, buildingId);
        }

        private void OnConfirm(int typeId, long buildingId)
        {
            // A positive id means an existing stored building, which is swapped in at once; zero
            // means a new type that still needs build confirmation.
            if (buildingId > 0)
            {
                ExchangeWithExit(typeId, ModelView.Config.Pos, ModelView.Config.SrcBuildingId, buildingId);
            }
            else
            {
                // A fresh Params carries the position and source across, because this window
                // closes right after the popup opens.
                var param = new CityDefenseModelView.Params();
                param.BuildingId = 0;
                param.TypeId = typeId;
                param.Pos = ModelView.Config.Pos;
                param.SrcBuildingId = ModelView.Config.SrcBuildingId;
                CODWindowManager.Instance.Open(UiViewEnum.BuildConfirmView, param, WindowLayer.Popup);
            }
            EDebug.LogFormat("OnConfirm > typeId: {0}, buildingId: {1}", typeId, buildingId);
            CloseView();
        }

        public static void ExchangeWithCreate(long buildingId, TileCoordinate pos)
        {
            // A found building is marked picked up and packed away before the new one is created
            // at the same position.
            var building = CityModelView.GetBuildingBaseModelViewByUId(buildingId);
            if (building != null)
            {
                building.BuildingInfo.IsPickup = true;
                CityModelView.PackageDecorationBuilding(building);
            }
            // The view is changed locally before the server is notified.
            CityView.CreateBuildingByTypeId(214, pos, Utility.GetServerTime(), true);
            PlayerNetManager.NotifyExchangeBuilding(214, pos.X, pos.Z, BuildingDirection.Down, false, 0, buildingId);
        }

        public static void ExchangeWithExit(int typeId, TileCoordinate pos, long srcId, long desId)
        {
            // The source is picked up first so the tile is free when the destination building is
            // placed at the same position.
            CityView.PickupSrcBuilding(srcId);
            CityView.PlaceDecorationBuildingByTypeId(typeId, desId, pos);
            PlayerNetManager.NotifyExchangeBuilding(typeId, pos.X, pos.Z, BuildingDirection.Down, true, desId, srcId);
        }
    }
}
