/*
 * Fills one hero row of a PVE experience display: the experience value, the level, the hero info
 * card, an experience bar towards the next level and a rarity background. SetDate does all of this
 * from a PveHeroExp and does nothing when given null.
 */
using UnityEngine;
using UnityEngine.UI;
using Com.Albetro.Cod.Protocol;
using UFramework;
using LangUtil = Assets.CustomAssets.Scripts.Foundation.Utils.LangUtil;
using CODUtil = Assets.CustomAssets.Scripts.Model.CODUtil;

namespace Assets.CustomAssets.Scripts.View.Ui.HeroView
{
    public class PveHeroRect : MonoBehaviour
    {
        [SerializeField] protected HeroInfoRect HeroRect;
        [SerializeField] protected Text HeroUpExpText;
        [SerializeField] protected Text LevelText;
        [SerializeField] protected Slider ExpSlider;


        [SerializeField] protected Image QualityBg;

        public void SetDate(PveHeroExp phe)
        {
            if (phe == null)
            {
                return;
            }

            if (HeroUpExpText)
            {
                HeroUpExpText.text = phe.Exp.ToString();
            }

            // The level needs HeroInfo; when HeroInfo is null the card, bar and background below
            // are skipped too and keep their previous values.
            if (LevelText && phe.HeroInfo != null)
            {
                LevelText.text = LangUtil.GetString("UI_Account_Text_CommandCenter_Level", phe.HeroInfo.Level.ToString());
            }

            if (phe.HeroInfo != null)
            {
                HeroRect.SetData(phe.HeroInfo);
                // Reads the entry for the next level; a null result, such as past the top level,
                // fills the bar.
                HeroLevelData herolevel = Assets.CustomAssets.Scripts.Model.ClientSync.Gds.GdsManager.Instance.GetGds<Assets.CustomAssets.Scripts.Model.Gds.GdsHeroLevelData>().GetItemById(phe.HeroInfo.Level + 1);
                if (herolevel == null)
                {
                    ExpSlider.value = 1;
                }
                else
                {
                    // 1 - (need - exp) / need equals exp / need, and the 1.0f keeps the division
                    // in float; e.g. need 200 with exp 50 gives 1 - 150/200 = 0.25. The clamp
                    // keeps any result outside 0..1 in range.
                    var value = 1 - (herolevel.HeroExp - phe.HeroInfo.Exp * 1.0f) / herolevel.HeroExp;
                    var result = Mathf.Clamp(value, 0f, 1f);
                    ExpSlider.value = result;
                }

                HeroList hero = Assets.CustomAssets.Scripts.Model.ClientSync.Gds.GdsManager.Instance.GetGds<Assets.CustomAssets.Scripts.Model.Gds.GdsHeroList>().GetItemById(phe.HeroInfo.TypeId);
                // Rarity 1 to 5 picks the card background; any other value leaves the sprite
                // unchanged.
                switch (hero.Rare)
                {
                    case 5://GOD
                        QualityBg.sprite = CODUtil.GetSpriteByName("Final_Bg_Hero_Card_Legendary");
                        break;
                    case 4://EPIC
                        QualityBg.sprite = CODUtil.GetSpriteByName("Final_Bg_Hero_Card_Epic");
                        break;
                    case 3://RARE
                        QualityBg.sprite = CODUtil.GetSpriteByName("Final_Bg_Hero_Card_Rare");
                        break;
                    case 2://UNCOMMON
                        QualityBg.sprite = CODUtil.GetSpriteByName("Final_Bg_Hero_Card_Uncommon");
                        break;
                    case 1://COMMON
                        QualityBg.sprite = CODUtil.GetSpriteByName("Final_Bg_Hero_Card_Common");
                        break;
                }
            }
        }
    }
}
