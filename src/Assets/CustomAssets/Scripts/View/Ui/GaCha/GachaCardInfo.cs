/*
 * Fills a gacha card's name and quality labels from game data. SetData(RewardInfo) records the
 * reward and dispatches by type to SetItem or SetHero, which look up the record by id through
 * GdsManager. SetData(Item) takes an item record directly. All paths map the record's Rare value
 * to the same localized label keys and colors. Rarity values other than 2 to 5 fall back to the
 * common label in white.
 */
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.GaCha
{
    public class GachaCardInfo : MonoBehaviour
    {
        [SerializeField]
        protected Text NameTxt;

        [SerializeField]
        protected Text QualityText;
        /// <summary>
        /// Holds the last reward passed to SetData(RewardInfo). It is set even when the reward type
        /// is neither Item nor Hero and the labels are left unchanged.
        /// </summary>
        public RewardInfo CurrentInfo;
        /// <summary>
        /// Requires both NameTxt and QualityText to be assigned, because this overload writes them
        /// without null checks.
        /// </summary>
        public void SetData(Item item)
        {
            NameTxt.text = LangUtil.GetString(item.Name);
            // For example, Rare 4 selects the UI_Filter_Purple key, while Rare 1 or 6 reaches the
            // default case.
            switch (item.Rare)
            {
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
                default:
                    QualityText.text = LangUtil.GetString("UI_Filter_Common");
                    QualityText.color = Color.white;
                    break;
            }
        }

        public void SetData(RewardInfo ri)
        {
            CurrentInfo = ri;
            // Reward types other than Item and Hero leave the labels untouched.
            switch (ri.RewardType)
            {
                case RewardType.Item:
                    SetItem(ri.Id);
                    break;
                case RewardType.Hero:
                    SetHero(ri.Id);
                    break;
            }
        }

        /// <summary>
        /// Looks up the hero record by id in GdsHeroList. Each label is written only if its field
        /// is assigned, so a card may leave out either label.
        /// </summary>
        public void SetHero(int id)
        {
            GdsHeroList heroGds = GdsManager.Instance.GetGds<GdsHeroList>();
            HeroList currentHeroData = heroGds.GetItemById(id);
            if (NameTxt != null)
            {
                NameTxt.text = LangUtil.GetString(currentHeroData.Name);
            }

            if (QualityText != null)
            {
                switch (currentHeroData.Rare)
                {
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
                    default:
                        QualityText.text = LangUtil.GetString("UI_Filter_Common");
                        QualityText.color = Color.white;
                        break;
                }
            }
        }

        /// <summary>
        /// Works like SetHero but reads the record from the item table GdsItem.
        /// </summary>
        public void SetItem(int id)
        {
            GdsItem heroGds = GdsManager.Instance.GetGds<GdsItem>();
            Item currentHeroData = heroGds.GetItemById(id);
            if (NameTxt != null)
            {
                NameTxt.text = LangUtil.GetString(currentHeroData.Name);
            }
            if (QualityText != null)
            {
                switch (currentHeroData.Rare)
                {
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
                    default:
                        QualityText.text = LangUtil.GetString("UI_Filter_Common");
                        QualityText.color = Color.white;
                        break;
                }
            }
        }

    }
}
