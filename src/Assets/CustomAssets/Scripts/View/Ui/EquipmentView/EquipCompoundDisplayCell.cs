/*
 * Displays one equipment config as a forge or upgrade entry: its info panel, its effect list
 * through EquipBuffBoard, and marks on the recipe's cost slots showing which costs the player can
 * meet. The forge and upgrade buttons both run the same handler. That handler opens the compound
 * window for this config when the config has an exchange recipe, and otherwise shows a tip.
 * SetData must run before any button press, since the handler reads the stored config.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.ModelView.Ui.EquipmentView;
using Assets.CustomAssets.Scripts.View.Ui.BackPackView;
using Assets.CustomAssets.Scripts.View.UiManager;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.EquipmentView
{
    public class EquipCompoundDisplayCell : MonoBehaviour
    {
        [SerializeField] private Text Txt;
        [SerializeField] private EquipInfoUI EquipUI;
        [SerializeField] private Button ForgeBtn;
        [SerializeField] private Button UpgradeBtn;
        [SerializeField] private EquipBuffBoard EffectContent;

        

        private GeneralEquipment _info;

        private int _gridId;
        
        /// <summary>
        /// Cost slots in order: material slots first, then one slot for the equipment cost; each
        /// slot's first child is shown when the player has enough.
        /// </summary>
        [SerializeField] protected List<Transform> MaterialList = new List<Transform>();

        public void SetData(GeneralEquipment info)
        {
            _info = info;
            EquipUI.SetConfigData(_info);
            EffectContent.SetGdsData(info);
            RefreshMaterials();
        }

        void OnEnable()
        {
            if (ForgeBtn)
            {
                ForgeBtn.onClick.AddListener(OnForgeBtnClick);
            }
            if (UpgradeBtn)
            {
                // The upgrade button is wired to the same handler as forge.
                UpgradeBtn.onClick.AddListener(OnForgeBtnClick);
            }
        }


        void OnDisable()
        {
            if (ForgeBtn)
            {
                ForgeBtn.onClick.RemoveListener(OnForgeBtnClick);
            }
            if (UpgradeBtn)
            {
                UpgradeBtn.onClick.RemoveListener(OnForgeBtnClick);
            }
        }

        private void OnForgeBtnClick()
        {
            // An ExchangeId of 0 means there is no recipe, so only a tip is shown.
            if (_info.ExchangeId == 0)
            {
                Singleton<MessageBoxManager>.Instance.ShowFloatTip(Foundation.Utils.LangUtil.GetString("UI_GeneralEquipment_53"));
                return;
            }
            
            EquipCompoundParam param = new EquipCompoundParam();
            param.CurrentConfigId = _info.Id;
            CODWindowManager.Instance.Open(UiViewEnum.EquipCompoundView, param,
                WindowLayer.Window, WindowAni.DefaultOpen);
        }

        

        void RefreshMaterials()
        {
            // If no recipe is found, the slots stay as they were.
            var itemData = GdsManager.Instance.GetGds<GdsItemExchange>().GetItemById(_info.ExchangeId);

            if (itemData == null)
            {
                return;
            }
            var index = 0;
            foreach (var image in MaterialList)
            {
                // Slots within the material count are shown; the rest are hidden unless the next
                // one takes the equipment cost below.
                image.gameObject.SetActive(index < itemData.MaterialId.Count);
                if (index < itemData.MaterialId.Count)
                {
                    image.gameObject.SetActive(true);
                    var numText = image.GetChild(0);
                    if (numText != null)
                    {
                        var itemId =  itemData.MaterialId[index];
                        // MaterialNum is read at the same index as MaterialId, so it needs at
                        // least as many entries.
                        var needNum =  itemData.MaterialNum[index];
                        var num = PlayerModel.PlayerData.GetItemNumByCgfId(itemId);
                        // E.g. needing 5 and owning 3 hides the mark, and owning 5 shows it.
                        numText.gameObject.SetActive(num >= needNum);
                    }
                }


                // The slot right after the materials shows the equipment cost when EquiplId is
                // positive; e.g. 2 materials and 4 slots put materials in slots 0 and 1, the
                // equipment in slot 2, and hide slot 3.
                if (index == itemData.MaterialId.Count && itemData.EquiplId > 0)
                {
                    image.gameObject.SetActive(true);
                    var numText = image.GetChild(0);
                    if (numText != null)
                    {
                        var itemId =  itemData.EquiplId;
                        var num = PlayerModel.PlayerData.GetEquipmentNumbyConfigId(itemId);
                        // Owning one equipment of that config is enough to show the mark.
                        numText.gameObject.SetActive(num >= 1);
                    }
                }

                
                index++;
            }
        }
        
    }
}
