/*
 * Fills one PvP skill bonus row: the skill name comes from GdsPvpNewSkill, and the summed value is
 * shown divided by 100 as a percent.
 */
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;

namespace Assets.CustomAssets.Scripts.View.Ui.PvpFinalSselectView
{
    public class PvpFinalHeroList2Rect : MonoBehaviour
    {
        [SerializeField] protected Text TitleTxt;
        [SerializeField] protected Text NumTxt;

        public void SetData(HeroSkillInfo info)
        {
        }

        public void SetData(int skillid, float value)
        {
            // skillid is the combined SkillId * 100 + level key; an unknown key leaves gds null
            // here.
            var gds = GdsManager.Instance.GetGds<GdsPvpNewSkill>().GetItemById(skillid);
            TitleTxt.text = LangUtil.GetString(gds.Name);
            // For example, 500 is shown as "5%" and 250 as "2.5%".
            NumTxt.text = value / 100f + "%";
        }
    }
}
