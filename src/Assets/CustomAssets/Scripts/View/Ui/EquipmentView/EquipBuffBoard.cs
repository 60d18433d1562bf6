/*
 * Lists an equipment config's effects as one EquipBuffCell per effect under EquipBuffContent. A
 * board can be given a player equipment record, a config id or a config object. All three paths
 * end in RefreshBuffs, which destroys the previous cells and creates new ones from the config's
 * parallel EffectId and EffectValue lists. Each cell resolves its effect's class and function
 * configs to show a name and a formatted value.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.EquipmentView
{
    public class EquipBuffBoard : MonoBehaviour
    {
        [SerializeField] protected EquipBuffCell BuffCell;
        [SerializeField] protected Transform EquipBuffContent;

        private GeneralEquipmentInfo _info;
        private int _configId;
        private List<EquipBuffCell> _buffs = new List<EquipBuffCell>();
        
        public void SetData(GeneralEquipmentInfo info)
        {
            // A null record is ignored and leaves the current buffs as they are.
            if (info == null)
            {
                return;
            }

            _info = info;
            SetConfigId(info.ConfigId);
        }

        public void SetGdsData(GeneralEquipment gdsData)
        {

            // A null config keeps the old _configId but still clears all buff cells.
            if (gdsData != null)
            {
                _configId = gdsData.Id;
            }
            
            RefreshBuffs(gdsData);
        }

        public void SetConfigId(int configId)
        {
            _configId = configId;

            var itemData = GdsManager.Instance.GetGds<GdsGeneralEquipment>().GetItemById(_configId);

            RefreshBuffs(itemData);
        }

        private void RefreshBuffs(GeneralEquipment gdsData)
        {
            foreach (var cell in _buffs)
            {
                Destroy(cell.gameObject);
            }
            _buffs.Clear();
            if (gdsData == null)
            {
                return;
            }

            // Stops at the shorter of the two lists, e.g. 3 effect ids with 2 values make 2 cells.
            for (int i = 0; i < gdsData.EffectId.Count && i < gdsData.EffectValue.Count; i++)
            {
                var item = BuffCell.AddChildAsLastSibling<EquipBuffCell>(EquipBuffContent);
                
                item.SetData(gdsData.EffectId[i], gdsData.EffectValue[i]);
                _buffs.Add(item);
            }
            
        }
        
        
    }
    
    public class EquipBuffCell : MonoBehaviour
    {
        [SerializeField] private Text BuffNameTxt;
        [SerializeField] private Text BuffNumTxt;
        public void SetData(int effectId, int num)
        {
            // The class config is keyed by the effect id divided by 100 with integer division,
            // e.g. 10203 maps to class 102.
            var effectClass = GdsManager.Instance.GetGds<GdsEffectClass>().GetItemById(effectId/100);
            var effectFunction = GdsManager.Instance.GetGds<GdsEffectFunction>().GetItemById(effectId);
            
            // When either config is missing, both texts keep whatever they showed before.
            if (effectClass == null || effectFunction == null)
            {
                return;
            }
            BuffNameTxt.text = LangUtil.GetString(effectClass.Description);
            if (effectFunction.Type == 1)
            {
                BuffNumTxt.text = $"+{num}";
            }
            else
            {
                // Other types show a percentage with the value in hundredths, e.g. 1550 formats as
                // +15.50% when the culture's default for F is two decimals.
                BuffNumTxt.text = $"+{(num/100.0f):F}%";
            }
            
            //Type		作用类型	0 百分比	1 静态数据
        }
    }
}
