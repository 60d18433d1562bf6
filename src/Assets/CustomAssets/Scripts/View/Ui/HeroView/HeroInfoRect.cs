/*
 * Fills the hero header with name, level, power, quality, stars and icon. The hero's own values
 * come from the protocol hero, and the fixed values come from its hero-list row. Each widget is
 * written only when its reference is assigned, so a header variant can leave any of them out.
 */
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.View.Ui.HeroSelect;
using UFramework;

namespace Assets.CustomAssets.Scripts.View.Ui.HeroView
{
    public class HeroInfoRect : MonoBehaviour
    {
        [SerializeField] protected Text QualityText;
        [SerializeField] protected Text Name;
        [SerializeField] protected Text Level;
        [SerializeField] protected Text Power;
        [SerializeField] protected StarGroup Stars;
        [SerializeField] protected Image Icon;
        public void SetData(ProtoHero ph)
        {
            // The row is looked up by TypeId, the same key the detail view and the details box
            // use.
            HeroList hd = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(ph.TypeId);
            if (Name)
            {
                Name.text = LangUtil.GetString(hd.Name);
            }

            if (Level)
            {
                Level.text = ph.Level.ToString();
            }

            if (Power)
            {
                Power.text = ph.Power.ToString();
            }

            if (QualityText)
            {
                // Rarities 5 to 2 map to orange, purple, blue and green text with fixed colors.
                // Any other rarity leaves the text and color from the previous hero in place.
                switch (hd.Rare) {
                    case 5:
                        QualityText.text = LangUtil.GetString("UI_Filter_Orange");
                        QualityText.color = CODUtil.HexToColor("#f07818ff");
                        break;
                    case 4:
                        QualityText.text = LangUtil.GetString("UI_Filter_Purple");
                        QualityText.color = CODUtil.HexToColor("#916bffff");
                        break;
                    case 3:
                        QualityText.text = LangUtil.GetString("UI_Filter_Blue");
                        QualityText.color = CODUtil.HexToColor("#3eaafeff");
                        break;
                    case 2:
                        QualityText.text = LangUtil.GetString("UI_Filter_Green");
                        QualityText.color = CODUtil.HexToColor("#25c757ff");
                        break;
                }
            }

            if (Stars)
            {
                // The star row's maximum comes from the hero type and is set before the hero's
                // current star count.
                Stars.SetMax(hd.StarMax);
                Stars.SetStar(ph.Star);
            }

            if (Icon)
            {
                Icon.sprite = CODUtil.GetHeroIconSpritByName(hd.Icon);
            }
        }
    }
}
