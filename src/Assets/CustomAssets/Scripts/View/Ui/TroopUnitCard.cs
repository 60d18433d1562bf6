/*
 * Shows one troop slot as either a hero card or a soldier card. Each SetData overload stores its
 * data, fills the matching child and hides the other, so the card shows whichever was set last.
 */
using UnityEngine;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.View.Ui.PvpFinalSselectView;
using Assets.CustomAssets.Scripts.View.Ui.SoldierProduction;

namespace Assets.CustomAssets.Scripts.View.Ui
{
    public class TroopUnitCard : MonoBehaviour
    {
        [SerializeField] protected PvpHeroRect Hero;
        [SerializeField] protected SoldierCard Soldier;
        private ProtoHero _hero;
        private ArmyInfo _ai;

        public void SetData(ProtoHero hero)
        {
            _hero = hero;
            Hero.SetData(hero);
            Hero.gameObject.SetActive(true);
            Soldier.gameObject.SetActive(false);
        }

        public void SetData(ArmyInfo ai)
        {
            _ai = ai;
            Soldier.SetArmsData(ai);
            Soldier.gameObject.SetActive(true);
            Hero.gameObject.SetActive(false);
        }
    }
}
