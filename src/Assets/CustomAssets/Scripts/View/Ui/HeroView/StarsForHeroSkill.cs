/*
 * Shows one star bar per level of a hero skill: bars up to the skill's level are in colour, the
 * rest are grey, and every bar carries a percentage label. SetData finds the skill's table row,
 * then collects every skill row that shares its TypeId, each one giving one effect. Each effect's
 * Parameter1 becomes the label of the bar at the same index. Every call first turns all bars back
 * to colour, so a reused view never keeps grey from earlier data.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.HeroView
{
    /// <summary>
    /// 英雄技能星星效果
    /// </summary>
    public class StarsForHeroSkill : MonoBehaviour
    {
        [SerializeField]
        protected List<GameObject> StarBars;
        private List<int> indexList;
        /// <summary>
        /// 设置数据
        /// </summary>
        public void SetData(HeroSkillInfo heroSkillInfo)
        {
            // The row id combines skill and level as SkillId*100+SkillLevel, so skill 12 at level
            // 3 is looked up as 1203.
            var gdsSkillData = GdsManager.Instance.GetGds<GdsPvpNewSkill>().GetItemById(heroSkillInfo.SkillId*100+heroSkillInfo.SkillLevel);
            // 找出所有typeid跟效果id相同的技能数据
            List<KeyValuePair<int, PvpNewSkill>> skillDatas =
                GdsManager.Instance.GetGds<GdsPvpNewSkill>().GetAllItem().Where(skill => skill.Value.TypeId == gdsSkillData.TypeId).ToList();
            // 找出相对于的效果数据
            List<PvpNewEffect> effects = new List<PvpNewEffect>();
            List<int> tempIndexs=new List<int>();
            foreach (var skillData in skillDatas)
            {
                // Only the first effect id of each sibling skill row is used, and effects follow
                // the order in which GetAllItem yields the rows.
                effects.Add(GdsManager.Instance.GetGds<GdsPvpNewEffect>().GetItemById(skillData.Value.EffectId[0]));
            }
            // Clears grey from every image under every bar before either branch below greys some
            // of them again.
            foreach (var starBar in StarBars)
            {
                Image[] imgs = starBar.GetComponentsInChildren<Image>();
                foreach (var img in imgs)
                {
                    UiEffectTool.SetImageGray(img, false);
                }
            }
            // 未开启时全部置灰
            if (!heroSkillInfo.Open)
            {
                foreach (var starBar in StarBars)
                {
                    Image[] imgs = starBar.GetComponentsInChildren<Image>();
                    foreach (var img in imgs)
                    {
                        UiEffectTool.SetImageGray(img, true);
                    }
                }
            }
            else
            {
                // Bars at index SkillLevel and above stay grey; with level 2 and five bars,
                // indices 2, 3 and 4 are grey.
                for (int i = heroSkillInfo.SkillLevel; i < StarBars.Count; i++)
                {
                    Image[] imgs = StarBars[i].GetComponentsInChildren<Image>();
                    foreach (var img in imgs)
                    {
                        UiEffectTool.SetImageGray(img, true);
                    }
                }
            }
            for (int i = 0; i < StarBars.Count; i++)
            {
                if (i < effects.Count)
                {
                    // Parameter1 is divided by 100 before formatting, so 1500 shows as "15%".
                    StarBars[i].GetComponentInChildren<Text>().text = string.Format("{0}%", effects[i].Parameter1/100);
                }
                else
                {
                    // Bars beyond the number of effects repeat the last effect's percentage.
                    StarBars[i].GetComponentInChildren<Text>().text =  string.Format("{0}%", effects[effects.Count - 1].Parameter1/100);
                }
            }
        }

    }
}
