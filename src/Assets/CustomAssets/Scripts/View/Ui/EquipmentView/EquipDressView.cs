/*
 * Chooses which owned piece goes into one equipment grid slot, given by the model view's GridId
 * and TypeId. It lists the player's pieces of that type, keeps one selected in _currentInfo, and
 * shows its details and buffs. EditType decides what the dress and take-off buttons do. With 1
 * they send a dress or take-off request to the server. With any other value they edit
 * EquipmentManager.TempEquipPlan, a map from grid to equipment id, and send no request. While the
 * view is enabled, equipment, grid and dress-plan change events rebuild it, and the select event
 * changes the selection.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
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
    public class EquipDressView : Window<EquipDressModelView>
    {
        [SerializeField]
        protected Button BackBtn;

        [SerializeField]
        protected Button DressOffBtn;

        [SerializeField]
        protected Button DressBtn;

        [SerializeField]
        protected Button DetailBtn;

        [SerializeField]
        protected EquipBagCell EquipCell;

        [SerializeField]
        protected EquipBuffBoard BuffBoard;

        [SerializeField]
        protected EquipInfoUI RightInfo;

        [SerializeField]
        protected Transform EquipListContent;

        /// <summary>
        /// Selected piece. While null, the next list rebuild selects the first listed piece.
        /// </summary>
        private GeneralEquipmentInfo _currentInfo;

        /// <summary>
        /// Cells made for the current list, kept so that the next rebuild can destroy them.
        /// </summary>
        private readonly List<EquipBagCell> _equips = new List<EquipBagCell>();

        /// <summary>
        /// Only the back button is required; the other three are wired only when assigned.
        /// </summary>
        private void Start()
        {
            BackBtn.onClick.AddListener(OnBackClick);
            if (DressOffBtn)
            {
                DressOffBtn.onClick.AddListener(OnDressOffBtnClick);
            }

            if (DressBtn)
            {
                DressBtn.onClick.AddListener(OnDressBtnClick);
            }

            if (DetailBtn)
            {
                DetailBtn.onClick.AddListener(OnDetailBtnClick);
            }
        }

        private void OnDetailBtnClick()
        {
            if (_currentInfo == null)
            {
                return;
            }

            var param = new EquipDetailParam
            {
                Uid = _currentInfo.Id
            };
            // The detail window opens as a popup, and this view stays open under it.
            CODWindowManager.Instance.Open(UiViewEnum.EquipDetailView, param, WindowLayer.Popup);
        }

        private void OnEnable()
        {
            // Each subscription is removed again in OnDisable, so a disabled view gets no
            // refreshes.
            EventHelper.OnGeneralEquipChangeAciton += RefreshUI;
            EventHelper.OnGeneralEquipGridChange += RefreshUI;
            EventHelper.OnGeneralEquipDressPlanChange += RefreshUI;
            EventHelper.OnEquipSelectAction += OnEquipSelectAction;
        }

        private void OnDisable()
        {
            EventHelper.OnGeneralEquipChangeAciton -= RefreshUI;
            EventHelper.OnGeneralEquipGridChange -= RefreshUI;
            EventHelper.OnGeneralEquipDressPlanChange -= RefreshUI;
            EventHelper.OnEquipSelectAction -= OnEquipSelectAction;
        }

        /// <summary>
        /// Runs whenever the select event carries a uid, including the one RefreshEquips posts. It
        /// updates only the right panel, the buttons and the buffs, and leaves the list cells as
        /// they are.
        /// </summary>
        private void OnEquipSelectAction(long uid)
        {
            _currentInfo = PlayerModel.PlayerData.GetEquipmentByUid(uid);
            RefreshCurEquip();
            RefreshBuffs();
        }

        private void OnGeneralDressReq()
        {
            if (_currentInfo == null ||
                _currentInfo.State == GeneralEquipmentState.Dressing)
            {
                return;
            }

            // Only the dress path closes the view; the take-off path below leaves it open.
            OnGeneralDressOfOffReq(true);
            Close();
        }

        private void OnGeneralDressOffReq()
        {
            if (_currentInfo == null ||
                _currentInfo.State != GeneralEquipmentState.Dressing)
            {
                return;
            }

            OnGeneralDressOfOffReq(false);
        }

        private void OnGeneralDressOfOffReq(bool dress)
        {
            // Taking off is checked against the same dress condition as dressing. On failure the
            // tip is given the piece's EquipLevel from its config entry, and no request is sent.
            var result = EquipmentManager.CheckDressCondition(PlayerModel.PlayerData, _currentInfo.ConfigId);
            if (!result)
            {
                var info = GdsManager.Instance
                    .GetGds<GdsGeneralEquipment>()
                    .GetItemById(_currentInfo.ConfigId);
                MessageBoxManager.Instance.ShowFloatTip(LangUtil.GetString("UI_GeneralEquipment_51", info.EquipLevel.ToString()));
                return;
            }

            // The slot comes from the view's parameters, not from the piece, so both dress and
            // take-off act on the grid that opened this view.
            var item = new GeneralEquipmentOperate
            {
                EquipmentId = _currentInfo.Id,
                GridIndex = ModelView.CurrentData.GridId,
                OpType = dress ? GeneralEquipmentOperateType.Dress : GeneralEquipmentOperateType.Down
            };
            PlayerNetManager.ReqDressOrDownGeneralEquipment(new ReqDressOrDownGeneralEquipment
            {
                OpEquipments = {item}
            });
        }

        private void SaveToCurrentPlan()
        {
            if (_currentInfo == null)
            {
                return;
            }

            // Maps the grid to the selected piece in the temporary plan and replaces any piece
            // already planned there. For example, with grid 3 mapped to piece 100, choosing piece
            // 200 leaves grid 3 mapped to 200. Other grids that map to the same piece are left
            // unchanged.
            if (EquipmentManager.TempEquipPlan.ContainsKey(ModelView.CurrentData.GridId))
            {
                EquipmentManager.TempEquipPlan[ModelView.CurrentData.GridId] = _currentInfo.Id;
            }
            else
            {
                EquipmentManager.TempEquipPlan.Add(ModelView.CurrentData.GridId, _currentInfo.Id);
            }

            Close();
        }

        private void RemoveFormCurrentPlan()
        {
            // Removes every grid whose planned piece is the selection. The keys are copied with
            // ToList first, so the removals do not change the collection being enumerated.
            foreach (var gridId in EquipmentManager.TempEquipPlan.Where(p => p.Value == _currentInfo.Id).Select(p => p.Key).ToList())
            {
                EquipmentManager.TempEquipPlan.Remove(gridId);
            }

            Close();
        }

        private void OnDressBtnClick()
        {
            if (_currentInfo == null)
            {
                return;
            }

            // EditType 1 sends real requests; any other value only edits the temporary plan.
            if (ModelView.CurrentData.EditType == 1)
            {
                OnGeneralDressReq();
            }
            else
            {
                SaveToCurrentPlan();
            }
        }

        private void OnDressOffBtnClick()
        {
            if (_currentInfo == null)
            {
                return;
            }

            if (ModelView.CurrentData.EditType == 1)
            {
                OnGeneralDressOffReq();
            }
            else
            {
                RemoveFormCurrentPlan();
            }
        }

        private void OnBackClick()
        {
            Close();
        }

        protected override void Refresh(object dataChangedInfos = null)
        {
            RefreshUI();
        }

        private void RefreshUI()
        {
            // The selection is looked up again: a change replaces the player's pieces with new ones.
            _currentInfo = _currentInfo == null ? null : PlayerModel.PlayerData.GetEquipmentByUid(_currentInfo.Id);
            // The list is rebuilt first because it may pick a selection when none is set, and the
            // right panel and buffs then show that selection.
            RefreshEquips();
            RefreshCurEquip();
            RefreshBuffs();
        }

        private void RefreshCurEquip()
        {
            // With no selection, both dress buttons and the detail button are hidden and the right
            // panel is turned off, so SetData is only called with a piece.
            var isUsing = IsUsing(_currentInfo);

            if (DressBtn)
            {
                DressBtn.gameObject.SetActive(!isUsing && _currentInfo != null);
            }

            if (DressOffBtn)
            {
                DressOffBtn.gameObject.SetActive(isUsing && _currentInfo != null);
            }

            if (DetailBtn)
            {
                DetailBtn.gameObject.SetActive(_currentInfo != null);
            }

            RightInfo.gameObject.SetActive(_currentInfo != null);

            if (_currentInfo != null)
            {
                RightInfo.SetData(_currentInfo);
            }
        }

        private bool IsUsing(GeneralEquipmentInfo info)
        {
            if (info == null)
            {
                return false;
            }

            // "In use" means different things per mode. With EditType 1 it is the server-side
            // state Dressing, and with 2 it is membership among the TempEquipPlan values. Any
            // other EditType treats nothing as in use.
            if (ModelView.CurrentData.EditType == 1 && info.State == GeneralEquipmentState.Dressing)
            {
                return true;
            }

            if (ModelView.CurrentData.EditType == 2 && EquipmentManager.TempEquipPlan.Values.Contains(info.Id))
            {
                return true;
            }

            return false;
        }

        private void RefreshBuffs()
        {
            BuffBoard.SetData(_currentInfo);
        }

        private void RefreshEquips()
        {
            // Old cells are destroyed before the null check on CurrentData, so a view with no
            // parameters ends with an empty list.
            foreach (var cell in _equips)
            {
                Destroy(cell.gameObject);
            }

            _equips.Clear();

            if (ModelView.CurrentData == null)
            {
                return;
            }

            // Each cell is marked in use by the same IsUsing test that decides which button
            // RefreshCurEquip shows.
            var list = EquipmentManager.GetEquipmentListByTypeId(PlayerModel.PlayerData, ModelView.CurrentData.TypeId);

            foreach (var info in list)
            {
                var tmpCell = EquipCell.AddChildAsLastSibling(EquipListContent);
                var tmpUsing = IsUsing(info);
                tmpCell.SetDressData(info, tmpUsing);
                _equips.Add(tmpCell);

                // With no selection, the first listed piece becomes selected and the select event
                // is posted with its id; this view handles that event itself while enabled. Later
                // pieces leave the selection alone.
                if (_currentInfo == null)
                {
                    _currentInfo = info;
                    Utility.SafePostEvent(EventHelper.OnEquipSelectAction, _currentInfo.Id);
                }
            }
        }
    }
}
