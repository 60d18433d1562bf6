/*
 * Builds a summary list of equipment bonuses. Each SetData overload turns equipment config ids
 * into a map from effect id to summed value. SetEffectIds then groups those effects by the effect
 * group of their class and rebuilds the child cells under EquipBuffContent. Each group gets one
 * title cell followed by one cell per effect, all cloned from the BuffCell template. _buffs holds
 * every cell made by the previous build so they can be destroyed before the next one.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.NetManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Tip;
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
    public class EquipTypeBuffBoard : MonoBehaviour
    {
        [SerializeField] protected EquipTypeBuffCell BuffCell;
        [SerializeField] protected Transform EquipBuffContent;
        /// <summary>
        /// Every cell made by the last SetEffectIds call, title and effect rows alike; it is
        /// cleared and refilled on each rebuild.
        /// </summary>
        private List<EquipTypeBuffCell> _buffs = new List<EquipTypeBuffCell>();

        public void SetData(List<int> configIds)
        {
            Dictionary<int, int> effectIds = new Dictionary<int, int>();
            foreach (var id in configIds)
            {
                SaveEffectId(id, ref effectIds);
            }
            SetEffectIds(effectIds);
        }
        public void SetData(List<GeneralEquipmentInfo> equipList)
        {
            Dictionary<int, int> effectIds = new Dictionary<int, int>();
            foreach (var equip in equipList)
            {
                SaveEffectId(equip.ConfigId, ref effectIds);
            }
            SetEffectIds(effectIds);
        }

        /// <summary>
        /// Adds one equipment's effects into dic and sums values that share an effect id, so two
        /// pieces that both give effect 10101 with values 5 and 3 leave dic[10101] = 8.
        /// </summary>
        private void SaveEffectId(int id,ref Dictionary<int,int> dic)
        {
            var equip = GdsManager.Instance.GetGds<GdsGeneralEquipment>().GetItemById(id);
            // Pairs EffectId and EffectValue by index and stops at the shorter list, so an
            // unmatched trailing entry in either list is ignored.
            for (int i = 0; i < equip.EffectId.Count && i < equip.EffectValue.Count; i++)
            {
                if (dic.ContainsKey(equip.EffectId[i]))
                {
                    dic[equip.EffectId[i]] += equip.EffectValue[i];
                }
                else
                {
                    dic.Add(equip.EffectId[i], equip.EffectValue[i]);
                }
            }
        }

        private void SetEffectIds(Dictionary<int, int> effectIds)
        {
            Dictionary<string, Dictionary<int, int>> effectIds2 = new Dictionary<string, Dictionary<int, int>>();
            foreach (var pair in effectIds)
            {
                // The effect class id is the effect id divided by 100 in integer division, so
                // 10101 and 10102 both look up class 101; effects with no class entry are left off
                // the board.
                var effect = GdsManager.Instance.GetGds<GdsEffectClass>().GetItemById(pair.Key / 100);
                if (effect == null) continue;
                if (effectIds2.ContainsKey(effect.EffectGroup))
                {
                    // Keys in effectIds are unique, so Add inside a group never meets a duplicate
                    // key.
                    effectIds2[effect.EffectGroup].Add(pair.Key, pair.Value);
                }
                else
                {
                    var d = new Dictionary<int, int>
                    { { pair.Key, pair.Value } };
                    effectIds2.Add(effect.EffectGroup, d);
                }
            }
            // Old cells are destroyed before new ones are added, so repeated SetData calls do not
            // stack rows.
            foreach (var buff in _buffs)
            {
                Destroy(buff.gameObject);
            }
            _buffs.Clear();
            foreach (var d in effectIds2)
            {
                var titleCell = Utility.AddChildAsLastSibling(BuffCell, EquipBuffContent);
                titleCell.SetTitle(d.Key);
                _buffs.Add(titleCell);
                foreach (var v in d.Value)
                {
                    var buffCell = Utility.AddChildAsLastSibling(BuffCell, EquipBuffContent);
                    buffCell.SetData(v.Key, v.Value);
                    _buffs.Add(buffCell);
                }
            }
            
        }
    }
}
