/*
 * Shows one owned equipment piece, picked by the uid in the model view's current data, and offers
 * upgrade, decompose, dress and take-off actions on it. Refresh reloads the piece from the player
 * data, and its config entry, into _currentInfo and _gdsInfo, which the action handlers then read,
 * so they rely on a refresh having run first. Each action either opens another window or sends one
 * network request, and then closes this window. Decompose asks for confirmation first.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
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
    public class EquipDetailView : Window<EquipDetailModelView>
    {
        [SerializeField]
        protected Button BackBtn;

        [SerializeField]
        protected Button UpgradeBtn;

        [SerializeField]
        protected Button DecompondBtn;

        [SerializeField]
        protected Button DressOffBtn;

        [SerializeField]
        protected Button DressBtn;

        [SerializeField]
        protected EquipInfoUI CurEquipUI;

        [SerializeField]
        protected EquipBagCell EquipCell;

        [SerializeField]
        protected EquipBuffBoard BuffBoard;

        [SerializeField]
        protected Transform EquipListContent;

        /// <summary>
        /// The piece on show, reloaded by uid on each refresh. It is null when the uid matches no
        /// owned piece, which the decompose and dress handlers check for.
        /// </summary>
        private GeneralEquipmentInfo _currentInfo;

        private readonly List<EquipBagCell> _equips = new List<EquipBagCell>();

        /// <summary>
        /// Config entry for _currentInfo.ConfigId. The upgrade handler reads its UpgradeId.
        /// </summary>
        private GeneralEquipment _gdsInfo;

        /// <summary>
        /// The back, upgrade and decompose buttons are required. The dress and take-off buttons are
        /// optional, so they are wired only when assigned, and RefreshUI toggles them under the
        /// same check.
        /// </summary>
        private void Start()
        {
            BackBtn.onClick.AddListener(OnBackClick);
            UpgradeBtn.onClick.AddListener(OnUpgradeClick);
            DecompondBtn.onClick.AddListener(OnDecompondBtnClick);
            if (DressBtn)
            {
                DressBtn.onClick.AddListener(OnDressBtnClick);
            }

            if (DressOffBtn)
            {
                DressOffBtn.onClick.AddListener(OnDressOffBtnClick);
            }
        }

        private void OnUpgradeClick()
        {
            // A zero UpgradeId in the config means this kind of piece has no upgrade path, so the
            // tip is shown before any target lookup.
            if (_gdsInfo.UpgradeId == 0)
            {
                MessageBoxManager.Instance.ShowFloatTip(LangUtil.GetString("UI_GeneralEquipment_54"));
                return;
            }

            // A second zero check covers a piece whose config allows upgrades but for which
            // EquipmentManager returns no target config id.
            var upId = EquipmentManager.GetAfterUpgradeId(_currentInfo.ConfigId);
            if (upId == 0)
            {
                MessageBoxManager.Instance.ShowFloatTip(LangUtil.GetString("UI_GeneralEquipment_59"));
                return;
            }

            // The compound window gets the target config id and the uid of this piece. This window
            // then closes.
            var param = new EquipCompoundParam
            {
                CurrentConfigId = upId,
                Uid = _currentInfo.Id
            };
            CODWindowManager.Instance.Open(UiViewEnum.EquipCompoundView, param, WindowLayer.Window);
            Close();
        }

        private void OnDecompondBtnClick()
        {
            ConfirmDecompond();
        }

        private void ConfirmDecompond()
        {
            if (_currentInfo == null)
            {
                return;
            }

            // A piece that is currently worn cannot be decomposed; the player has to take it off
            // first.
            if (_currentInfo.State == GeneralEquipmentState.Dressing)
            {
                MessageBoxManager.Instance.ShowFloatTip(LangUtil.GetString("UI_GeneralEquipment_50"));
                return;
            }

            // Only the confirm action sends a request. The cancel action does nothing, so the
            // window stays open on cancel.
            var info = new MessageBoxInfo
            {
                Contents = LangUtil.GetString("UI_GeneralEquipment_49"),
                ConfirmText = LangUtil.GetString("UI_Common_Confirm"),
                ConfirnAction = ComfirmDecompond,
                CancelText = LangUtil.GetString("UI_Common_Cancel"),
                CancelAction = () => { }
            };
            MessageBoxManager.Instance.Show(info);
        }

        private void ComfirmDecompond()
        {
            // The request carries a list of ids, here holding just the piece on show. The window
            // closes at once without waiting for the server's reply.
            PlayerNetManager.ReqGeneralEquipmentDecompose(new ReqGeneralEquipmentDecompose
            {
                EquipmentIds = {_currentInfo.Id}
            });
            Close();
        }

        private void OnDressBtnClick()
        {
            if (_currentInfo == null)
            {
                return;
            }

            // Dressing a piece that is already worn does nothing; RefreshUI hides the dress button
            // in that state anyway.
            if (_currentInfo.State == GeneralEquipmentState.Dressing)
            {
                return;
            }

            // EquipmentManager picks the grid slot from the player data and the piece's config id.
            // Zero means no slot fits, and the tip is shown instead of a request.
            var gridId = EquipmentManager.GetMatchGridId(PlayerModel.PlayerData, _currentInfo.ConfigId);
            if (gridId == 0)
            {
                MessageBoxManager.Instance.ShowFloatTip(LangUtil.GetString("UI_GeneralEquipment_65"));
                return;
            }

            var item = new GeneralEquipmentOperate
            {
                EquipmentId = _currentInfo.Id,
                GridIndex = gridId,
                OpType = GeneralEquipmentOperateType.Dress
            };
            PlayerNetManager.ReqDressOrDownGeneralEquipment(new ReqDressOrDownGeneralEquipment
            {
                OpEquipments = {item}
            });
            Close();
        }

        private void OnDressOffBtnClick()
        {
            if (_currentInfo == null)
            {
                return;
            }

            if (_currentInfo.State != GeneralEquipmentState.Dressing)
            {
                return;
            }

            // Taking off reuses the slot the piece sits in, its own GridIndex. Dressing, by
            // contrast, has to look up a matching slot.
            var item = new GeneralEquipmentOperate
            {
                EquipmentId = _currentInfo.Id,
                GridIndex = _currentInfo.GridIndex,
                OpType = GeneralEquipmentOperateType.Down
            };
            PlayerNetManager.ReqDressOrDownGeneralEquipment(new ReqDressOrDownGeneralEquipment
            {
                OpEquipments = {item}
            });
            Close();
        }

        private void OnBackClick()
        {
            Close();
        }

        /// <summary>
        /// Every refresh from the window base rebuilds from the player model; dataChangedInfos is
        /// not used.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
            RefreshUI();
        }

        private void RefreshUI()
        {
            // If the uid finds no piece, the method returns before touching the widgets, so they
            // keep whatever they showed last.
            _currentInfo = PlayerModel.PlayerData.GetEquipmentByUid(ModelView.CurrentData.Uid);
            if (_currentInfo == null)
            {
                return;
            }

            _gdsInfo = GdsManager.Instance
                .GetGds<GdsGeneralEquipment>()
                .GetItemById(_currentInfo.ConfigId);

            // When both buttons are assigned, exactly one is visible: take-off while the piece is
            // worn, dress otherwise.
            if (DressOffBtn)
            {
                DressOffBtn.gameObject.SetActive(_currentInfo.State == GeneralEquipmentState.Dressing);
            }

            if (DressBtn)
            {
                DressBtn.gameObject.SetActive(_currentInfo.State != GeneralEquipmentState.Dressing);
            }

            // The info panel and the buff board are both given the freshly loaded _currentInfo.
            RefreshCurEquip();
            RefreshEquips();
            RefreshBuffs();
        }

        private void RefreshCurEquip()
        {
            CurEquipUI.SetData(_currentInfo);
        }

        private void RefreshBuffs()
        {
            BuffBoard.SetData(_currentInfo);
        }

        private void RefreshEquips()
        {
        }
    }
}
