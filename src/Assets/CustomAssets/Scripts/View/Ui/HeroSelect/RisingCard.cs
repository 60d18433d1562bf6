/*
 * Shows a hero's icon and star row from a ProtoHero, looking the hero up in the hero list by its
 * TypeId. The star count can be shown one above the hero's current stars, optionally animated.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;
using Utility = Assets.CustomAssets.Scripts.Model.CODUtil;

namespace Assets.CustomAssets.Scripts.View.Ui.HeroSelect
{
    public class RisingCard : MonoBehaviour
    {
        [SerializeField] protected Text HeroParam;
        [SerializeField] protected Text PresideParam;
        [SerializeField] protected Text AttackParam;
        [SerializeField] protected Text DefenseParam;
        [SerializeField] protected Text LifeParam;
        [SerializeField] protected Text ShieldParam;
        [SerializeField] protected Image HeroPic;

        [SerializeField] protected StarGroup Stars;

        public void SetData(ProtoHero ph, bool isUp = false, bool isAni = false)
        {
            var heroInfo = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(ph.TypeId);
            int star;
            // isUp previews the next star, so a hero at 3 stars is shown with 4.
            if (isUp)
            {
                star = ph.Star + 1;
            }
            else
            {
                star = ph.Star;
            }

            var sa = GdsManager.Instance.GetGds<GdsStarAttribute>().GetItemById(star);
            HeroPic.sprite = Utility.GetHeroIconSpritByName(heroInfo.Icon);
            Stars.SetMax(heroInfo.StarMax);
            // With animation the row starts one short and animates to the target: with star 4 it
            // is set to 3, and AniStar(4) plays the fourth.
            if (isAni)
            {
                Stars.SetStar(star - 1);
                Stars.AniStar(star);
            }
            else
            {
                Stars.SetStar(star);
            }
        }
    }
}
