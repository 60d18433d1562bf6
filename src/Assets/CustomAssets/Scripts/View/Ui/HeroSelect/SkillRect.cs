/*
 * Shows one skill's icon, name and level, reading the icon and name from the PvP skill table by
 * skill id.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using COD.AssetBundles;
using UFramework;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Model;

namespace Assets.CustomAssets.Scripts.View.Ui.HeroSelect
{
    public class SkillRect : MonoBehaviour
    {
        [SerializeField] protected Text SkillName;
        [SerializeField] protected Text SkillLevel;
        [SerializeField] protected Image Icon;

        public void SetData(int skillid, int level)
        {
            // The skill entry is looked up again on every call; nothing is kept between calls.
            var skill = GdsManager.Instance.GetGds<GdsPvpNewSkill>().GetItemById(skillid);
            Icon.sprite = CODUtil.GetSpriteByName(skill.Icon,CODUtil.DefaultItemIcon);
            SkillName.text = skill.Name.GetString();
            // The level is shown as a bare number, without the "Lv." prefix that SoldierRect adds.
            SkillLevel.text = level.ToString();
        }
    }
}
