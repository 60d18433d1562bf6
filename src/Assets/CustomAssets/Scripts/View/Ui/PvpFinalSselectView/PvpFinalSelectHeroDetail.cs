/*
 * Shows one chosen hero in the final selection: its PvpHeroRect card, the army sub-type icon from
 * GdsHeroList, and its PvP skills. Slot i is shown only when the hero has an i-th skill and that
 * skill is open. Slots beyond the hero's skill count, or for closed skills, are hidden. A hero
 * with no PvP skills hides every slot.
 */
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Utils;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.World;
using Assets.CustomAssets.Scripts.View.Components;
using Assets.CustomAssets.Scripts.View.Ui.Components;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Model;

namespace Assets.CustomAssets.Scripts.View.Ui.PvpFinalSselectView
{
    public class PvpFinalSelectHeroDetail : MonoBehaviour
    {
        [SerializeField] protected PvpHeroRect Herorect;
        [SerializeField] protected Image ArmyTypeIcon;
        [SerializeField] protected PvpHeroSkillRect[] Skills;
        [SerializeField] [Header("这个按钮不要添加事件，事件已经在主类中监听了。")] protected Button Btn;

        public void SetData(ProtoHero hero)
        {
            Herorect.SetData(hero);
            var gds = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(hero.TypeId);
            // The icon depends on the hero's ArmsType in GdsHeroList; an unknown TypeId leaves gds
            // null here.
            ArmyTypeIcon.sprite = CODUtil.GetArmySecondTypeIcon(gds.ArmsType);
            if (hero.PvpSkills != null && hero.PvpSkills.Count > 0)
            {
                for (int i = 0; i < Skills.Length; i++)
                {
                    // Slots map to skill positions by index, so a closed skill leaves a hidden gap
                    // instead of moving later skills forward.
                    if (hero.PvpSkills.Count > i && hero.PvpSkills[i].Open)
                    {
                        Skills[i].gameObject.SetActive(true);
                        Skills[i].SetData(hero.PvpSkills[i]);
                    }
                    else
                    {
                        Skills[i].gameObject.SetActive(false);
                    }
                }
            }
            else
            {
                for (int i = 0; i < Skills.Length; i++)
                {
                    Skills[i].gameObject.SetActive(false);
                }
            }
        }
    }
}
