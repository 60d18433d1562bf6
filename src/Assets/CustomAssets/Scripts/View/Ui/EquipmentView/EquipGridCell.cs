/*
 * Shows one equipment grid slot, GridID, with its lock state and the piece in it, and opens the
 * dress window for that slot when its detail button is clicked. In EditType 1 the piece is read
 * from the player's worn equipment on every refresh. In other modes it is the piece last passed to
 * SetData. Grid and equipment change events re-run Refresh while the cell is enabled.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.ModelView.Ui.EquipmentView;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.EquipmentView
{
    public class EquipGridCell : MonoBehaviour
    {
        [SerializeField] private Text Txt;

        [SerializeField] private EquipInfoUI EquipCell;

        [SerializeField] private Button DetailBtn;

        [SerializeField] private EquipBagCellStatu EquipStatu;

        [SerializeField] private Button LockBtn;

        private GeneralEquipmentInfo _info;

        /// <summary>
        /// Must be set before SetData or Refresh, which look the slot up in the grid config by this
        /// id.
        /// </summary>
        public int GridID;

        public int TypeId;

        /// <summary>
        /// Set by Refresh from the slot's unlock level; while true, the detail click does nothing.
        /// </summary>
        public bool _locked = false;
        /// <summary>
        /// 1 makes Refresh read the worn piece from the player, and 3 makes the detail click do
        /// nothing. The value is passed on to the dress window.
        /// </summary>
        public int EditType = 1;
        /// <summary>
        /// Filled only when Refresh finds the slot locked; the lock button shows it as a tip.
        /// </summary>
        private string lockTip = string.Empty;

        private void OnEnable()
        {
            Refresh();
            DetailBtn.onClick.AddListener(OnDetailBtnClick);
            if (LockBtn)
            {
                LockBtn.onClick.AddListener(OnLockBtnClick);
            }

            EventHelper.OnGeneralEquipGridChange += Refresh;
            EventHelper.OnGeneralEquipChangeAciton += Refresh;
        }

        private void OnDisable()
        {
            DetailBtn.onClick.RemoveListener(OnDetailBtnClick);
            if (LockBtn)
            {
                LockBtn.onClick.RemoveListener(OnLockBtnClick);
            }

            EventHelper.OnGeneralEquipGridChange -= Refresh;
            EventHelper.OnGeneralEquipChangeAciton -= Refresh;
        }

        private void OnLockBtnClick()
        {
            MessageBoxManager.Instance.ShowFloatTip(lockTip);
        }

        private void OnDetailBtnClick()
        {
            if (EditType == 3 || _locked)
            {
                return;
            }

            var param = new EquipDressParam
            {
                GridId = GridID,
                TypeId = TypeId,
                EditType = EditType,
            };
            CODWindowManager.Instance.Open(UiViewEnum.EquipDressView, param, WindowLayer.Window);
        }

        public void SetData(GeneralEquipmentInfo info)
        {
            _info = info;
            // TypeId comes from the grid config, and the detail click passes it on to the dress
            // window.
            TypeId = GdsManager.Instance.GetGds<GdsEquipmentGrid>().GetItemById(GridID).TypeId;
            Refresh();
        }

        private void Refresh()
        {
            if (EditType == 1)
            {
                _info = PlayerModel.PlayerData.GetEquipmentInfobyPosId(GridID);
            }

            var item = GdsManager.Instance
                .GetGds<GdsEquipmentGrid>()
                .GetItemById(GridID);

            // The slot is locked while its Unlock value exceeds the player's level for building
            // type 412. For example, Unlock 5 with that building at level 4 locks the slot and
            // puts 5 into the tip.
            var curLevel = PlayerModel.PlayerData.GetBuildingLevelByTypeId(412);
            if (item.Unlock > curLevel)
            {
                lockTip = LangUtil.GetString("UI_GeneralEquipment_61", item.Unlock.ToString());
                _locked = true;
                EquipStatu.SetStatu(2);
            }
            else
            {
                _locked = false;
                // Unlocked slots get status 4 when empty and 1 when filled; locked ones get 2.
                if (_info == null)
                {
                    EquipStatu.SetStatu(4);
                }

                if (_info != null)
                {
                    EquipStatu.SetStatu(1);
                }
            }

            // The equipment widget is only updated when there is a piece. For an empty slot, only
            // the status marker changes.
            if (_info != null)
            {
                EquipCell.SetData(_info);
            }
        }
    }
}
