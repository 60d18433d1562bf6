/*
 * Fills one row with a defense hero's skill name and bonus percentage, looked up from the PvP
 * skill table and then the PvP effect table.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using UnityEngine;
using UnityEngine.UI;
using UFramework;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Foundation.Utils;

namespace Assets.CustomAssets.Scripts.View.Ui.CityWallView
{
    public class DefendHeroBonusCell : MonoBehaviour
    {
        [SerializeField]
        protected Text NameText;
        [SerializeField]
        protected Text BonusText;

        public void SetHeroSkill(HeroSkillInfo heroSkill)
        {
            SetData(heroSkill.SkillId, heroSkill.SkillLevel, heroSkill.Open);
        }

        public void SetData(int ids, int level, bool isOn)
        {
            // Skill rows are keyed by skill id times 100 plus level, so skill 12 at level 3 reads
            // row 1203.
            PvpNewSkill _skillItem = GdsManager.Instance.GetGds<GdsPvpNewSkill>().GetItemById(ids * 100 + level);
            if (_skillItem == null)
            {
                EDebug.LogErrorFormat("尝试获取ID为{0}的技能表数据失败", ids);
                return;
            }

            // With no effect ids, both texts keep their previous values; the name is still set
            // when the effect row is missing.
            if (_skillItem.EffectId.Count > 0)
            {
                var _effectItem =
                    GdsManager.Instance.GetGds<GdsPvpNewEffect>().GetItemById(_skillItem.EffectId[0]);
                var _nameTxt = LangUtil.GetString(_skillItem.Name);
                NameText.text = _nameTxt;
                if (_effectItem != null)
                {
                    // Integer division drops the remainder: a Parameter1 of 1500 shows "+15%", and
                    // 150 shows "+1%".
                    int _value = _effectItem.Parameter1 / 100;
                    BonusText.text = "+" + _value + "%";
                }
            }
        }
    }
}
