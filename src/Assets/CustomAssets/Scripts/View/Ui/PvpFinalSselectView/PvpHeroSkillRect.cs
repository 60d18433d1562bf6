/*
 * Shows one PvP skill entry. It looks up the skill's config by an id built from the skill id and
 * level, then fills the icon, title and description. If no entry exists, it shows the default icon
 * and placeholder text instead.
 */
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.PvpFinalSselectView
{
    public class PvpHeroSkillRect : MonoBehaviour
    {
        [SerializeField] protected Image Icon;
        [SerializeField] protected Text TitleTxt;
        [SerializeField] protected Text DesTxt;

        public void SetData(HeroSkillInfo info)
        {
            // The level takes the last two decimal digits. For example, SkillId 12 at SkillLevel 3
            // gives 1203.
            var skillId = info.SkillId * 100 + info.SkillLevel;
            var data = GdsManager.Instance.GetGds<GdsPvpNewSkill>().GetItemById(skillId);
            if (data != null)
            {
                Icon.sprite = CODUtil.GetSpriteByName(data.Icon, CODUtil.DefaultItemIcon);
                TitleTxt.text = LangUtil.GetString(data.Name);
                DesTxt.text = LangUtil.GetString(data.Descript);
            }
            else
            {
                Icon.sprite = CODUtil.GetSpriteByName(CODUtil.DefaultItemIcon);
                TitleTxt.text = "NONAME";
                DesTxt.text = "NONAME";
            }
        }
    }
}
