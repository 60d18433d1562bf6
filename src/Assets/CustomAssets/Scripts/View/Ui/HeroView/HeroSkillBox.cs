/*
 * Fills the hero detail skill tab with the leadership value, the arms type name, and two boards of
 * skill slots switched by a PvP toggle and a PvE toggle. SetData stores the hero and calls
 * RefreshSkillData. RefreshSkillData hides all seven slots, then shows only those whose configured
 * skill id appears in the hero's skill lists. Both toggles share one listener, which shows the
 * board for whichever toggle is on.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Components;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.View.Components;
using Assets.CustomAssets.Scripts.View.Ui.HeroSelect;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.HeroView
{
    //英雄详情-技能信息
    public class HeroSkillBox : MonoBehaviour
    {
        [SerializeField] protected CodToggle PvpSkillTog;
        [SerializeField] protected CodToggle PveSkillTog;
        [SerializeField] protected GameObject PvpSkillBoard;
        [SerializeField] protected GameObject PveSkillBoard;
        
        [SerializeField] protected HeroSkillRect Pvp1;
        [SerializeField] protected HeroSkillRect Pvp2;
        [SerializeField] protected HeroSkillRect Pvp3;
        
        [SerializeField] protected HeroSkillRect Pve1;
        [SerializeField] protected HeroSkillRect Pve2;
        [SerializeField] protected HeroSkillRect Pve3;
        [SerializeField] protected HeroSkillRect Pve4;
        
        [SerializeField] protected Text LeadTxt;
        [SerializeField] protected Text ArmyTypeTxt;
        
        private ProtoHero _ph;
        
        public void OnEnable()
        {
            // Both toggles share one handler, which works out the board from their current states
            // rather than from which toggle fired.
            PveSkillTog.onValueChanged += OnValueChange;
            PvpSkillTog.onValueChanged += OnValueChange;
        }
        
        public void OnDisable()
        {
            PveSkillTog.onValueChanged -= OnValueChange;
            PvpSkillTog.onValueChanged -= OnValueChange;
        }
        
        public void SetData(ProtoHero data)
        {
            _ph = data;
            RefreshSkillData();
        }
        
        private void OnValueChange(bool value)
        {
            // Turning a toggle off also fires the event. Ignoring false means the switch happens
            // once, from the toggle being turned on.
            if (!value)
            {
                return;
            }
            if (PvpSkillTog.IsOn)
            {
                PvpSkillBoard.SetActive(true);
                PveSkillBoard.SetActive(false);
            }
            // This is checked after the PvP case, so if both toggles report on, the PvE board ends
            // up shown.
            if (PveSkillTog.IsOn)
            {
                PvpSkillBoard.SetActive(false);
                PveSkillBoard.SetActive(true);
            }
        }

        private void RefreshSkillData()
        {
            var hero  = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(_ph.TypeId);
            // A hero missing from the list is logged, and the slots keep their previous state.
            if (hero == null)
            {
                EDebug.Log("英雄表中不存在id为" + _ph.TypeId + "的英雄", false);
                return;
            }

            var values = CODUtil.GetHeroDataByTypeIdAndStarAndLevel(_ph);
            // w is the same fourth component that the rank page shows as guide.
            LeadTxt.text = values.w.ToString("n0");

            // The arms type name comes from the player's highest unlocked data for the hero's arms
            // type.
            ArmsData DealtArms = ArmyManager.GetMaxUnlockLevelDataByArmyType(PlayerModel.PlayerData, hero.ArmsType);

            ArmyTypeTxt.text = LangUtil.GetString(DealtArms.Name);

            // Every slot is hidden first, so skills the hero lacks, or ids that match no slot,
            // leave their slots hidden.
            DisableAllSkill();

            // Each owned PvP skill is matched by id against the hero's BattleSkill1 to 3, and the
            // first match wins. The matched slot gets the skill's level and open flag, and
            // Position is set to the 1-based slot number.
            foreach (var i in _ph.PvpSkills)
            {
                if (hero.BattleSkill1 == i.SkillId)
                {
                    Pvp1.gameObject.SetActive(true);
                    Pvp1.SetData(hero.BattleSkill1, i.SkillLevel, i.Open, hero);
                    Pvp1.Position = 1;
                }
                else if (hero.BattleSkill2 == i.SkillId)
                {
                    Pvp2.gameObject.SetActive(true);
                    Pvp2.SetData(hero.BattleSkill2, i.SkillLevel, i.Open, hero);
                    Pvp2.Position = 2;
                }
                else if (hero.BattleSkill3 == i.SkillId)
                {
                    Pvp3.gameObject.SetActive(true);
                    Pvp3.SetData(hero.BattleSkill3, i.SkillLevel, i.Open, hero);
                    Pvp3.Position = 3;
                }
            }
            // PvE skills are matched the same way, over four slots, using SetPveData.
            foreach (var i in _ph.PveSkills)
            {
                if (hero.PVESkillId1 == i.SkillId)
                {
                    Pve1.gameObject.SetActive(true);
                    Pve1.SetPveData(hero.PVESkillId1, i.SkillLevel, i.Open, hero);
                    Pve1.Position = 1;
                }
                else if (hero.PVESkillId2 == i.SkillId)
                {
                    Pve2.gameObject.SetActive(true);
                    Pve2.SetPveData(hero.PVESkillId2, i.SkillLevel, i.Open, hero);
                    Pve2.Position = 2;
                }
                else if (hero.PVESkillId3 == i.SkillId)
                {
                    Pve3.gameObject.SetActive(true);
                    Pve3.SetPveData(hero.PVESkillId3, i.SkillLevel, i.Open, hero);
                    Pve3.Position = 3;
                }
                else if (hero.PVESkillId4 == i.SkillId)
                {
                    Pve4.gameObject.SetActive(true);
                    Pve4.SetPveData(hero.PVESkillId4, i.SkillLevel, i.Open, hero);
                    Pve4.Position = 4;
                }
            }
        }

        private void DisableAllSkill()
        {
            Pvp1.gameObject.SetActive(false);
            Pvp2.gameObject.SetActive(false);
            Pvp3.gameObject.SetActive(false);
            
            Pve1.gameObject.SetActive(false);
            Pve2.gameObject.SetActive(false);
            Pve3.gameObject.SetActive(false);
            Pve4.gameObject.SetActive(false);
        }
    }
}
