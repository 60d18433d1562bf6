/*
 * Drives the window that turns one material into the next along a chain of item ids in
 * ModelView.CurrentData.Param10, or breaks it back down. The two toggles set _composeStatu. Every
 * redraw first works out which chain entries are the origin and the result from the selected id,
 * then fills the material cells, the description and the confirm label. Selections arrive through
 * EventHelper.OnMaterialSelectAction and inventory changes through EventHelper.ItemUpdate, both
 * only while the object is enabled. The confirm button sends a compound or a decompound request
 * for the current origin item.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.ModelView.Ui.EquipmentView;
using Assets.CustomAssets.Scripts.View.Components;
using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Foundation.Utils;

namespace Assets.CustomAssets.Scripts.View.Ui.EquipmentView
{
    public class MaterialCompoundView : Window<MaterialCompoundModelView>
    {
        [SerializeField] protected Button CloseBtn;
        [SerializeField] protected Button ConfirmBtn;
        [SerializeField] protected Button CancelBtn;
        [SerializeField] protected CodToggle CompoundTog;
        [SerializeField] protected CodToggle DeCompoundTog;
        [SerializeField] protected List<EquipBagMartiralCell> MartiralList=new List<EquipBagMartiralCell>();

        [SerializeField] protected ItemRect CurrentMaterial;
        [SerializeField] protected Transform CompoundTwoTrans;
        [SerializeField] protected Transform DecompondTwoTrans;
        [SerializeField] protected Text MateralDesc;
        [SerializeField] protected Text ConfirmBtnText;

        /// <summary>
        /// True when the compound toggle is on; every redraw and the confirm button read it to pick
        /// the direction.
        /// </summary>
        private bool _composeStatu;


        private Item _originItem;
        private Item _resultItem;
        private int _originItemId;
        private int _resultItemId;
        /// <summary>
        /// Item id of the chain entry the player picked; zero means nothing is picked yet, and
        /// Refresh then falls back to the current data's Id.
        /// </summary>
        private int _selectId;

        private void Start()
        {
            CloseBtn.onClick.AddListener(OnCloseClick);
            ConfirmBtn.onClick.AddListener(OnConfirmBtnClick);
            CancelBtn.onClick.AddListener(OnCloseClick);
            CompoundTog.onValueChanged = OnTogChange;
            DeCompoundTog.onValueChanged = OnTogChange;
        }

        private void OnEnable()
        {
            // Handlers are added here and removed in OnDisable, so a hidden window does not redraw
            // on selection or item changes.
            EventHelper.OnMaterialSelectAction += OnMaterialSelectAction;
            EventHelper.ItemUpdate += RefreshUI;
        }
        private void OnDisable()
        {
            EventHelper.OnMaterialSelectAction -= OnMaterialSelectAction;
            EventHelper.ItemUpdate -= RefreshUI;
        }
        private void OnMaterialSelectAction(int itemId)
        {
            _selectId = itemId;
            RefreshUI();
        }

        private void OnConfirmBtnClick()
        {
            if (_composeStatu)
            {
                OnCompoundBtnClick();
            }
            else
            {
                OnDeCompoundBtnClick();
            }
        }

        private void OnCompoundBtnClick()
        {
            // The request carries the origin item's Param2, the same key GetNeedNum uses for the
            // exchange lookup.
            var req = new ReqMaterialsCompound()
            {
                ConfigId = _originItem.Param2,
                Type =MaterialsCompoundType.MaterialCompound
            };
            
            PlayerNetManager.ReqMaterialsCompound(req);
        }
        private void OnDeCompoundBtnClick()
        {
            var protoItem = PlayerModel.PlayerData.GetProtoItemByCfgId(_originItemId);
            // Nothing is sent unless the player holds at least one origin item, and each request
            // breaks down exactly one.
            if (protoItem == null || protoItem.Count == 0)
            {
                return;
            }
            var req = new ReqMaterialsDecompound()
            {
                ItemConfigId = _originItemId,
                ItemNumber =1
            };
            PlayerNetManager.ReqMaterialsDecompound(req);
        }
        private void OnTogChange(bool arg0)
        {
            // Both toggles share this handler and the argument is ignored; the state is read from
            // CompoundTog, so a change on either toggle gives the same result.
            _composeStatu = CompoundTog.IsOn;
            RefreshUI();
        }

        /// <summary>
        /// Finds the selected id in the chain and pairs it with a neighbour. With chain [A, B, C],
        /// compounding with B selected gives origin A and result B, and with A selected also gives
        /// origin A and result B. Decomposing with B selected gives origin C and result B, and with
        /// C selected also gives origin C and result B. If the selected id is not in the chain, the
        /// previous origin and result ids are kept.
        /// </summary>
        private void RefreshOringinAndResultMaterial()
        {
            int martiralCount = ModelView.CurrentData.Param10.Count;
            for (int i = 0; i < martiralCount; i++)
            {
                var itemId = ModelView.CurrentData.Param10[i];
                if (itemId == _selectId)
                {
                    if (_composeStatu)
                    {
                        if (i == 0)
                        {
                            _resultItemId = ModelView.CurrentData.Param10[i + 1];
                            _originItemId = itemId;
                        }
                        else
                        {
                            _originItemId = ModelView.CurrentData.Param10[i - 1];
                            _resultItemId = itemId;
                        }
                    }
                    else
                    {
                        if (i == ModelView.CurrentData.Param10.Count - 1)
                        {
                            _resultItemId = ModelView.CurrentData.Param10[i - 1];
                            _originItemId = itemId;
                        }
                        else
                        {
                            _originItemId = ModelView.CurrentData.Param10[i + 1];
                            _resultItemId = itemId;
                        }
                    }

                    break;
                }
            }

            _originItem = GdsManager.Instance.GetGds<GdsItem>().GetItemById(_originItemId);
            _resultItem = GdsManager.Instance.GetGds<GdsItem>().GetItemById(_resultItemId);
        }

        /// <summary>
        /// Returns the first MaterialNum of the exchange entry keyed by the origin item's Param2,
        /// or 0 when that list is empty.
        /// </summary>
        private int GetNeedNum()
        {
            Debug.Log($"Material itemExchange ==== {_originItem.Param2}");
            var itemExchange = GdsManager.Instance.GetGds<GdsItemExchange>().GetItemById(_originItem.Param2);

            if (itemExchange.MaterialNum.Count>0)
            {
                return itemExchange.MaterialNum[0];
            }
            return 0;
        }

        private void RefreshUI()
        {
            // Without current data there is no chain to lay out, so the window is left as it is.
            if (ModelView.CurrentData == null)
            {
                return;
            }
            RefreshOringinAndResultMaterial();
            if (CompoundTwoTrans)
            {
                CompoundTwoTrans.gameObject.SetActive(_composeStatu);
            }
            if (DecompondTwoTrans)
            {
                DecompondTwoTrans.gameObject.SetActive(!_composeStatu);
            }

            ConfirmBtnText.text = _composeStatu? LangUtil.GetString("UI_GeneralEquipment_32"):LangUtil.GetString("UI_GeneralEquipment_33");
            CurrentMaterial.SetItemId(ModelView.CurrentData.Id);
            MateralDesc.text = LangUtil.GetString(_resultItem.Descript);
            int index = 0;
            Vector3 originPos = Vector3.zero;
            Vector3 resultPos = Vector3.zero;
            Debug.Log($"==============martiral { ModelView.CurrentData.Param10}");
            foreach (var v in MartiralList)
            {
                // Cells beyond the chain length are hidden, so the list must hold at least as many
                // cells as the longest chain to show all of it.
                v.gameObject.SetActive(index < ModelView.CurrentData.Param10.Count);
                if (index<ModelView.CurrentData.Param10.Count)
                {
                    var itemId = ModelView.CurrentData.Param10[index];
                    // Only the origin cell in compound mode shows the amount needed; every other
                    // cell gets the one-argument SetData.
                    if (_composeStatu&&_originItemId==itemId)
                    {
                        v.SetData(itemId, GetNeedNum());
                    }
                    else
                    {
                        v.SetData(itemId);
                    }
                    if (itemId==_originItemId)
                    {
                        originPos = v.transform.localPosition;
                    }

                    if (itemId == _resultItemId)
                    {
                        resultPos= v.transform.localPosition;
                    }
                }
                index++;
            }

            // The arrow sits midway between the origin and result cells: origin at (0, 0) and
            // result at (200, 0) place it at (100, 0). A cell that is not found leaves its
            // position at zero.
            if (CompoundTwoTrans)
            {
                CompoundTwoTrans.localPosition = (originPos + resultPos) / 2;
            }

            if (DecompondTwoTrans)
            {
                DecompondTwoTrans.localPosition = (originPos + resultPos) / 2;
            }
        }

        private void OnCloseClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        /// <summary>
        /// Redraws through OnTogChange, so _composeStatu is read from the toggle before the layout
        /// is computed.
        /// </summary>
        protected override void Refresh(object dataChangedInfos = null)
        {
            if (_selectId==0)
            {
                _selectId = ModelView.CurrentData.Id;
            }

            OnTogChange(false);
        }
    }
}
