/*
 * Builds the PvP skill bonus list for a group of heroes. Only open skills count, and each one is
 * keyed as SkillId * 100 + SkillLevel. For each key it sums Parameter1 of the first effect linked
 * in GdsPvpNewEffect and adds one PvpFinalHeroList2Rect row. For example, two heroes with skill 12
 * at level 3 give key 1203; with Parameter1 250 each, the row gets 500. Skills missing from either
 * table are skipped.
 */
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.View.Ui.Components;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.PvpFinalSselectView
{
    public class PvpFinalHeroList2Detail : MonoBehaviour
    {
        [SerializeField] protected Text SoldierNum;
        [SerializeField] protected ScrollRect Scroll;
        [SerializeField] protected PvpFinalHeroList2Rect Rect;   // 预设
        private readonly List<PvpFinalHeroList2Rect> _list = new List<PvpFinalHeroList2Rect>();

        public void SetMaxSoldier(int value)
        {
            SoldierNum.text = "+" + value;
        }
        
        public void SetHeroList(List<ProtoHero> list)
        {
            // Old rows are destroyed and the tracked list emptied before rebuilding, so repeated
            // calls do not stack rows.
            Scroll.content.DestroyAllChildren();
            _list.Clear();

            Dictionary<int, float> _dic = new Dictionary<int, float>();

            for (int i = 0; i < list.Count; i++)
            {
                var hero = list[i];
                if (hero.PvpSkills == null) continue;
                for (int j = 0; j < list[i].PvpSkills.Count; j++)
                {
                    if (!list[i].PvpSkills[j].Open) continue;
                    var id = list[i].PvpSkills[j].SkillId * 100 + list[i].PvpSkills[j].SkillLevel;
                    var gds = GdsManager.Instance.GetGds<GdsPvpNewSkill>().GetItemById(id);
                    if (gds == null) continue;
                    var gds_effect = GdsManager.Instance.GetGds<GdsPvpNewEffect>().GetItemById(gds.EffectId[0]);
                    if (gds_effect == null) continue;
                    // Equal skill and level across heroes merge into one row; the same skill at
                    // different levels gives separate rows.
                    if (_dic.ContainsKey(id))
                    {
                        _dic[id] += gds_effect.Parameter1;
                    }
                    else
                    {
                        _dic[id] = gds_effect.Parameter1;
                    }
                }
            }

            // Row order follows the dictionary's enumeration, not hero order.
            foreach (var item in _dic)
            {
                var tmp = Rect.AddChildAsLastSibling(Scroll.content);
                tmp.SetData(item.Key, item.Value);
                _list.Add(tmp);

            }
        }

    }
}
