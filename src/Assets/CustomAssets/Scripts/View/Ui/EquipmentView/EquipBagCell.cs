/*
 * A single equipment slot that holds one player equipment record and a grid index, shows the
 * record through EquipInfoUI, and turns button presses into actions. Selection is shared through
 * the OnEquipSelectAction event: a press posts this cell's equipment id, and every enabled cell
 * holding a record compares that id with its own to toggle its highlight, so selecting one clears
 * the others. Dressing and taking off both send a ReqDressOrDownGeneralEquipment request through
 * PlayerNetManager, and both need SetGridId to have set a nonzero grid first. Button listeners and
 * the event subscription are added in OnEnable and removed in OnDisable.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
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
using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using EventHelper = Assets.CustomAssets.Scripts.Model.ClientSync.EventHelper;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.EquipmentView
{
    public class EquipBagCell : MonoBehaviour
    {
        [SerializeField] private Text Txt;
        [SerializeField] private EquipInfoUI EquipUI;
        [SerializeField] private Button DressEquipBtn;
        [SerializeField] private Button DwonEquipBtn;
        [SerializeField] private Button DetailBtn;
        [SerializeField] private Button SelectBtn;
        [SerializeField] private Button LockBtn;
        
        [SerializeField] private Transform Using;
        [SerializeField] private Transform SelectTrans;
        
        
        /// <summary>
        /// Equipment shown by this cell; null means an empty slot, which makes every handler except
        /// the lock tip return without doing anything.
        /// </summary>
        private GeneralEquipmentInfo _info;
        
        /// <summary>
        /// Grid index sent with dress and take-off requests; 0 means unset and blocks both actions.
        /// </summary>
        private int _gridId;

        public void SetData(GeneralEquipmentInfo info)
        {
            _info = info;
            if (Using)
            {
                // Marks the slot as in use only when a record is present and its state is
                // Dressing.
                Using.gameObject.SetActive(info != null && info.State == GeneralEquipmentState.Dressing);
            }
            EquipUI.SetData(info);
        }
        
        public void SetDressData(GeneralEquipmentInfo info, bool useing)
        {
            _info = info;
            if (Using)
            {
                // Unlike SetData, the caller sets the in-use marker directly instead of it being
                // read from the record's state.
                Using.gameObject.SetActive(useing);
            }
            EquipUI.SetData(info);
        }

        public void SetGridId(int gridId)
        {
            _gridId = gridId;
        }
        

        void OnEnable()
        {
            if (DressEquipBtn)
            {
                DressEquipBtn.onClick.AddListener(OnDressEquipBtnClick);
            }

            if (DwonEquipBtn)
            {
                DwonEquipBtn.onClick.AddListener(OnDownEquipBtnClick);
            }

            if (DetailBtn)
            {
                DetailBtn.onClick.AddListener(OnDetailBtnClick);
            }

            if (SelectBtn)
            {
                SelectBtn.onClick.AddListener(OnSelectBtnClick);
            }

            if (LockBtn)
            {
                LockBtn.onClick.AddListener(OnLockTipBtnClick);
            }
            
            EventHelper.OnEquipSelectAction += OnEquipSelectAction;
        }
        

        void OnDisable()
        {
            if (DressEquipBtn)
            {
                DressEquipBtn.onClick.RemoveListener(OnDressEquipBtnClick);
            }

            if (DwonEquipBtn)
            {
                DwonEquipBtn.onClick.RemoveListener(OnDownEquipBtnClick);
            }

            if (DetailBtn)
            {
                DetailBtn.onClick.RemoveListener(OnDetailBtnClick);
            }

            if (SelectBtn)
            {
                SelectBtn.onClick.RemoveListener(OnSelectBtnClick);
            }

            if (LockBtn)
            {
                LockBtn.onClick.RemoveListener(OnLockTipBtnClick);
            }
            EventHelper.OnEquipSelectAction -= OnEquipSelectAction;
            
        }


        private void OnEquipSelectAction(long id)
        {
            // Empty slots keep their highlight as it was, since there is no id to compare.
            if (_info == null)
            {
                return;
            }

            if (SelectTrans != null)
            {
                SelectTrans.gameObject.SetActive(id == _info.Id);
            }
        }
        
        private void OnSelectBtnClick()
        {
            if (_info == null)
            {
                return;
            }
            // The event also reaches this cell's own OnEquipSelectAction, which turns its
            // highlight on while every other cell turns its own off.
            Utility.SafePostEvent(EventHelper.OnEquipSelectAction, _info.Id);
        }

        private void OnDetailBtnClick()
        {
            if (_info == null)
            {
                return;
            }

            EquipDetailParam param = new EquipDetailParam();
            param.Uid = _info.Id;
            CODWindowManager.Instance.Open(UiViewEnum.EquipDetailView, param,
                WindowLayer.Popup, WindowAni.DefaultOpen);

        }

        private void OnDressEquipBtnClick()
        {
            OnDressOrDown(true);
        }

        private void OnDownEquipBtnClick()
        {
            OnDressOrDown(false);
        }

        private void OnLockTipBtnClick()
        {
            // Only shows a tip; no request is made.
            Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("UI_GeneralEquipment_55"));
        }

        private void OnDressOrDown(bool dress)
        {
            // Needs both an equipment record and a grid index set through SetGridId.
            if (_info == null || _gridId == 0)
            {
                return;
            }

            // The same condition guards taking equipment off as well as putting it on; when it
            // fails, the tip carries the config's EquipLevel value.
            if (!EquipmentManager.CheckDressCondition(PlayerModel.PlayerData, _info.ConfigId))
            {
                var eData = GdsManager.Instance.GetGds<GdsGeneralEquipment>().GetItemById(_info.ConfigId);
                
                Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("UI_GeneralEquipment_51", eData.EquipLevel.ToString()));
                return;
            }
            // One operation per request; the op type is the only difference between dressing and
            // taking off.
            GeneralEquipmentOperate oper = new GeneralEquipmentOperate();
            oper.EquipmentId = _info.Id;
            oper.GridIndex = _gridId;
            oper.OpType = dress ? GeneralEquipmentOperateType.Dress
                : GeneralEquipmentOperateType.Down;
            // Nothing local changes here; the cell keeps its current record until SetData or
            // SetDressData is called again.
            PlayerNetManager.ReqDressOrDownGeneralEquipment(new ReqDressOrDownGeneralEquipment()
            {
                OpEquipments = {oper}
            });
        }
        
        
    }
}
