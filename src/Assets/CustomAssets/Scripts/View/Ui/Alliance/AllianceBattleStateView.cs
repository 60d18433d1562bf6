/*
 * Lists the alliance's current battle movements in a TableView, acting as its data source with one
 * AllianceBattleStateCell per entry. RefreshUI takes the movement list from the player's alliance
 * info, toggles the empty-list reminder and rebuilds the table. It runs on enable and on every
 * AllianceBattleStateUpdata event. If the player leaves the alliance while the view is open,
 * windows close back to the home view. The two extra buttons open the counterattack and record
 * windows.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Components;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.UI.TableView;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.ModelView.Ui.Alliance;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf.Collections;
using System;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Alliance
{
    public class AllianceBattleStateView : Window<AllianceBattleStateModelView>, TableViewDataSource
    {
        [SerializeField] protected Button BackButton;
        [SerializeField] protected GameObject CellObj;
        [SerializeField] protected TableView TableView;
        [SerializeField] protected CodOriginalButton RevengeBtn;
        [SerializeField] protected CodOriginalButton RecordBtn;
        [SerializeField] protected Text RemindText;
        /// <summary>
        /// After RefreshUI this points at the alliance info's own list, not a copy, so the indexes
        /// used in tableCellAtIndex follow that list.
        /// </summary>
        RepeatedField<AllianceBattleMovementInfo> CurrentData = new RepeatedField<AllianceBattleMovementInfo>();

        public Vector2 tableCellSizeForIndex(TableView table, int idx)
        {
            // Every row has the same fixed size.
            Vector2 v2 = new Vector2(1888f, 296f);
            return v2;
        }

        public TableViewItem tableCellAtIndex(TableView table, int idx)
        {
            // FreeCell hands back a reusable cell; the CellObj prefab must carry
            // AllianceBattleStateCell for this cast to succeed.
            TableViewItem item = table.FreeCell(idx);
            AllianceBattleStateCell cell = (AllianceBattleStateCell)item;
            cell.SetData(CurrentData[idx]);
            return item;
        }

        private void OnEnable()
        {
            // Fills the table before subscribing; each handler added here is removed in OnDisable,
            // so re-enabling does not stack them.
            RefreshUI();

            EventHelper.AllianceUpdate += AllianceUpdate;
            EventHelper.AllianceBattleStateUpdata += RefreshUI;
            RevengeBtn.onValueChanged += OnRevengeClick;
            RecordBtn.onValueChanged += OnRecordClick;
            BackButton.onClick.AddListener(OnBackClick);
        }

        private void OnDisable()
        {
            EventHelper.AllianceUpdate -= AllianceUpdate;
            EventHelper.AllianceBattleStateUpdata -= RefreshUI;
            RevengeBtn.onValueChanged -= OnRevengeClick;
            RecordBtn.onValueChanged -= OnRecordClick;
            BackButton.onClick.RemoveListener(OnBackClick);
        }

        private void OnBackClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        private void AllianceUpdate()
        {
            if (!PlayerModel.PlayerData.IsInAlliance())
            {
                // Closes windows down to the home view once the player is no longer in an
                // alliance.
                CODWindowManager.Instance.CloseUntil(UiViewEnum.PveHomeNewView);
            }
        }

        private void OnRevengeClick()
        {
            CODWindowManager.Instance.Open(UiViewEnum.AllianceCounterattackView);
        }

        private void OnRecordClick()
        {
            CODWindowManager.Instance.Open(UiViewEnum.AllianceRecordView);
        }

        private void RefreshUI()
        {
            AllianceInfo allianceInfo = PlayerModel.PlayerData.GetAllianceInfo();
            if (allianceInfo == null)
            {
                // Without alliance info, the table and the reminder keep their previous state.
                return;
            }

            CurrentData = allianceInfo.BattleMovementInfo;

            if (CurrentData.Count == 0)
            {
                RemindText.gameObject.SetActive(true);
            }
            else
            {
                RemindText.gameObject.SetActive(false);
            }

            // The count must match CurrentData, since each cell indexes that list directly.
            TableView.UpdateTable(this, CellObj, CurrentData.Count);
        }

        /// <summary>
        /// Left empty; content is driven by OnEnable and the battle-state event rather than by
        /// model view changes.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {

        }
    }
}
