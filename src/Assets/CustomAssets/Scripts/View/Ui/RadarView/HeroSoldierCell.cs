/*
 * Fills one radar report cell with either a hero's star, level and icon or a unit entry's icon,
 * name, level and count, looking up static definitions by id through GdsManager tables. Each
 * public setter writes the values first, then asks RadarManager.IsCanShowByType, with the radar
 * level it was given, whether each detail may be shown. When a detail is not allowed, it hides the
 * star, level and name containers and replaces the count text with a localized message carrying a
 * fixed number. SetData stores the show type and radar level in fields that SetShowContent reads
 * straight afterwards; the other setters work from their arguments alone.
 */
using UnityEngine;
using UnityEngine.UI;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Foundation.Common;
using UFramework;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.RadarCls;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;

namespace Assets.CustomAssets.Scripts.View.Ui.RadarView
{
    public class HeroSoldierCell : MonoBehaviour
    {
        /// <summary>
        /// Inspector-assigned references; the rare board images may be left unassigned, since
        /// SetData checks them for null.
        /// </summary>
        [SerializeField]
        protected Image HeroIconImg;

        [SerializeField]
        protected Image HeroRareBoardImage;

        [SerializeField]
        protected GameObject HeroStarConent;

        [SerializeField]
        protected Text HeroStarText;

        [SerializeField]
        protected GameObject HeroLevelConent;

        [SerializeField]
        protected Text HeroLevelText;

        [SerializeField]
        protected Image SoldierIconImg;

        [SerializeField]
        protected Image SoldierRareBoardImage;

        [SerializeField]
        protected GameObject SoldierNameConent;

        [SerializeField]
        protected Text SoldierNameText;

        [SerializeField]
        protected Text SoldierLevelText;

        [SerializeField]
        protected Text SoldierNumberText;

        /// <summary>
        /// Written only by SetData and read by SetShowContent, so they reflect the most recent hero
        /// bound to this cell.
        /// </summary>
        private int _showType;
        private int _radarLevel;

        /// <summary>
        /// Fields are stored before anything else because SetShowContent, called at the end, reads
        /// them instead of taking parameters.
        /// </summary>
        public void SetData(ProtoHero hero, int showType, int radarLevel)
        {
            _radarLevel = radarLevel;
            _showType = showType;
            HeroStarText.text = hero.Star.ToString();
            HeroLevelText.text = hero.Level.ToString();
            // Hero artwork and rarity come from the hero definition table keyed by the hero's
            // TypeId, not from the ProtoHero itself.
            HeroList heroList = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(hero.TypeId);
            HeroIconImg.sprite = CODUtil.GetHeroIconSpritByName(heroList.Icon);
            if (HeroRareBoardImage != null)
            {
                // The hero's rarity drives both the hero frame and the soldier frame, so the two
                // boards always match.
                HeroRareBoardImage.sprite = CODUtil.GetSpriteByRare(heroList.Rare);
            }
            if (SoldierRareBoardImage != null)
            {
                SoldierRareBoardImage.sprite = CODUtil.GetSpriteByRare(heroList.Rare);
            }

            SetShowContent();
        }

        /// <summary>
        /// Only hides elements and never re-activates them, so a cell reused after a hidden state
        /// keeps those elements off unless another setter turns them back on.
        /// </summary>
        private void SetShowContent()
        {
            int radarCurrentLevel = RadarManager.Instance.GetRadarCurrentLevel();
            // Show type 1 checks the player hero-and-soldier permission and type 2 checks the
            // defence soldier permission; any other value leaves the cell fully visible.
            if (_showType == 1)
            {
                if (!RadarManager.Instance.IsCanShowByType(RadarManager.RadarShowContentType.RadarPlayerHeroSoldierInfo, _radarLevel))
                {
                    HeroStarConent.gameObject.SetActive(false);
                    HeroLevelConent.gameObject.SetActive(false);
                    SoldierNameConent.gameObject.SetActive(false);
                    SoldierLevelText.gameObject.SetActive(false);
                    // The number passed into the message is fixed per branch (13 here, 10 below)
                    // and does not depend on the radar level.
                    SoldierNumberText.text = LangUtil.GetString("UI_Radar_Name_Radar_Upgrade_See_More", new string[] { 13.ToString() });
                }
            }
            else if (_showType == 2)
            {
                if (!RadarManager.Instance.IsCanShowByType(RadarManager.RadarShowContentType.RadarDefenceSoldierInfo, _radarLevel))
                {
                    HeroStarConent.gameObject.SetActive(false);
                    HeroLevelConent.gameObject.SetActive(false);
                    SoldierNameConent.gameObject.SetActive(false);
                    SoldierLevelText.gameObject.SetActive(false);
                    SoldierNumberText.text = LangUtil.GetString("UI_Radar_Name_Radar_Upgrade_See_More", new string[] { 10.ToString() });
                }
            }
        }

        /// <summary>
        /// Despite the parameter name, this looks the id up in the arms table rather than the trap
        /// table.
        /// </summary>
        public void SetArmy(ArmyInfo trapInfo, int radarLevel)
        {
            // Whether the count may be shown and whether the level may be shown are checked
            // against two different permission types, so either can hold without the other.
            bool isShowNum = RadarManager.Instance.IsCanShowByType(RadarManager.RadarShowContentType.RadarDefenceRectInfoAndNum, radarLevel);

            ArmsData armData = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(trapInfo.ArmyId);
            // Stays 1 when no arms record matches the id; in that case the icon and name keep
            // whatever they showed before.
            int lv = 1;
            if (armData != null)
            {
                SoldierIconImg.sprite = CODUtil.GetSpriteByName(armData.IconS, CODUtil.DefaultItemIcon);
                // The displayed level is taken from the record's TypeId field.
                lv = armData.TypeId;
                SoldierNameText.text = LangUtil.GetString(armData.Name);
            }

            SoldierLevelText.text = LangUtil.GetString("UI_City_Text_Lv", new string[] { lv.ToString() });
            SoldierNumberText.text = trapInfo.Count.ToString();

            // The number in the hidden-count message is 12 when level display is allowed and 18
            // otherwise, e.g. a radar that can show levels but not counts produces the message
            // with 12.
            int levelShow = 12;
            bool isShowLevel = RadarManager.Instance.IsCanShowByType(RadarManager.RadarShowContentType.RadarDefenceBuildingLevel, radarLevel);
            if (isShowLevel)
            {
                levelShow = 18;
            }
            if (!isShowNum)
            {
                HeroStarConent.gameObject.SetActive(false);
                HeroLevelConent.gameObject.SetActive(false);
                SoldierNameConent.gameObject.SetActive(false);
                SoldierLevelText.gameObject.SetActive(false);
                SoldierNumberText.text = LangUtil.GetString("UI_Radar_Name_Radar_Upgrade_See_More", new string[] { levelShow.ToString() });
            }
            // Runs after the hide branch, so it can switch the level text back on even when the
            // count was hidden.
            SoldierLevelText.gameObject.SetActive(isShowLevel);
        }

        /// <summary>
        /// Shows a reinforcement unit; both permission checks below use the same
        /// RadarReinforcementsLevel type.
        /// </summary>
        public void SetSupportArmy(ArmyInfo armyInfo, int radarLevel)
        {
            bool isShow = RadarManager.Instance.IsCanShowByType(RadarManager.RadarShowContentType.RadarReinforcementsLevel, radarLevel);

            ArmsData armData = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(armyInfo.ArmyId);
            int lv = 1;
            if (armData != null)
            {
                SoldierIconImg.sprite = CODUtil.GetSpriteByName(armData.IconS, CODUtil.DefaultItemIcon);
                lv = armData.TypeId;
                SoldierNameText.text = LangUtil.GetString(armData.Name);
            }

            SoldierLevelText.text = LangUtil.GetString("UI_City_Text_Lv", new string[] { lv.ToString() });
            SoldierNumberText.text = armyInfo.Count.ToString();

            int levelShow = 16;
            // Because this repeats the isShow check, isShowLevel always equals isShow, so the hide
            // branch runs only when isShowLevel is false and the message always receives 16.
            bool isShowLevel = RadarManager.Instance.IsCanShowByType(RadarManager.RadarShowContentType.RadarReinforcementsLevel, radarLevel);
            if (isShowLevel)
            {
                levelShow = 20;
            }
            if (!isShow)
            {
                HeroStarConent.gameObject.SetActive(false);
                HeroLevelConent.gameObject.SetActive(false);
                SoldierNameConent.gameObject.SetActive(false);
                SoldierLevelText.gameObject.SetActive(false);
                SoldierNumberText.text = LangUtil.GetString("UI_Radar_Name_Radar_Upgrade_See_More", new string[] { levelShow.ToString() });
            }
            SoldierLevelText.gameObject.SetActive(isShowLevel);
        }

        /// <summary>
        /// Same flow as SetArmy, but the definition comes from the trap table and the level from
        /// TrapLevel.
        /// </summary>
        public void SetTrap(ArmyInfo trapInfo, int radarLevel)
        {
            bool isShowNum = RadarManager.Instance.IsCanShowByType(RadarManager.RadarShowContentType.RadarDefenceRectInfoAndNum, radarLevel);

            Trap trap = GdsManager.Instance.GetGds<GdsTrap>().GetItemById(trapInfo.ArmyId);
            int lv = 1;
            if (trap != null)
            {
                SoldierIconImg.sprite = CODUtil.GetSpriteByName(trap.TrapIcon, CODUtil.DefaultItemIcon);
                lv = trap.TrapLevel;
                SoldierNameText.text = LangUtil.GetString(trap.TrapName);
            }

            SoldierLevelText.text = LangUtil.GetString("UI_City_Text_Lv", new string[] { lv.ToString() });
            SoldierNumberText.text = trapInfo.Count.ToString();

            int levelShow = 12;
            bool isShowLevel = RadarManager.Instance.IsCanShowByType(RadarManager.RadarShowContentType.RadarDefenceBuildingLevel, radarLevel);
            if (isShowLevel)
            {
                levelShow = 18;
            }
            if (!isShowNum)
            {
                HeroStarConent.gameObject.SetActive(false);
                HeroLevelConent.gameObject.SetActive(false);
                SoldierNameConent.gameObject.SetActive(false);
                SoldierLevelText.gameObject.SetActive(false);
                SoldierNumberText.text = LangUtil.GetString("UI_Radar_Name_Radar_Upgrade_See_More", new string[] { levelShow.ToString() });
            }
            SoldierLevelText.gameObject.SetActive(isShowLevel);
        }

        /// <summary>
        /// The id packs the building id in its upper digits and the level in its last two, e.g.
        /// 50312 gives building 503 at level 12.
        /// </summary>
        public void SetTower(int buildingLevelId, int radarLevel)
        {
            bool isShowNum = RadarManager.Instance.IsCanShowByType(RadarManager.RadarShowContentType.RadarDefenceRectInfoAndNum, radarLevel);

            int id = buildingLevelId / 100;
            int lv = buildingLevelId % 100;
            // The level record is looked up by building id and level together, while the name
            // below comes from the basic building table by id alone.
            BuildingLevel buildingLevel = GdsManager.Instance.GetGds<GdsBuildingLevel>().GetItemById(id, lv);
            if (buildingLevel != null)
            {
                SoldierIconImg.sprite = CODUtil.GetSpriteByName(buildingLevel.Icon);
                BuildingBasic buildingBasic = GdsManager.Instance.GetGds<GdsBuildingBasic>().GetItemById(id);
                SoldierNameText.text = LangUtil.GetString(buildingBasic.Name);
            }

            // A tower entry always represents a single building, so the count is fixed at 1.
            SoldierNumberText.text = "1";
            // Unlike the unit setters, the level shown here is the one decoded from the id, even
            // when no level record is found.
            SoldierLevelText.text = LangUtil.GetString("UI_City_Text_Lv", new string[] { lv.ToString() });

            int levelShow = 12;
            bool isShowLevel = RadarManager.Instance.IsCanShowByType(RadarManager.RadarShowContentType.RadarDefenceBuildingLevel, radarLevel);
            if (isShowLevel)
            {
                levelShow = 18;
            }
            if (!isShowNum)
            {
                int currentLevel = RadarManager.Instance.GetRadarCurrentLevel();
                HeroStarConent.gameObject.SetActive(false);
                HeroLevelConent.gameObject.SetActive(false);
                SoldierNameConent.gameObject.SetActive(false);
                SoldierLevelText.gameObject.SetActive(false);
                SoldierNumberText.text = LangUtil.GetString("UI_Radar_Name_Radar_Upgrade_See_More", new string[] { levelShow.ToString() });
            }
            SoldierLevelText.gameObject.SetActive(isShowLevel);
        }

        /// <summary>
        /// Used for an army in a player report; the count may be shown under the
        /// RadarPlayerSoldierNum permission.
        /// </summary>
        public void SetRadarArmy(int armyId, int num, int radarLevel)
        {
            bool isShow = RadarManager.Instance.IsCanShowByType(RadarManager.RadarShowContentType.RadarPlayerSoldierNum, radarLevel);

            ArmsData armData = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(armyId);
            int lv = 1;
            if (armData != null)
            {
                SoldierIconImg.sprite = CODUtil.GetSpriteByName(armData.IconS, CODUtil.DefaultItemIcon);
                lv = armData.TypeId;
                SoldierNameText.text = LangUtil.GetString(armData.Name);
            }

            SoldierLevelText.text = LangUtil.GetString("UI_City_Text_Lv", new string[] { lv.ToString() });
            SoldierNumberText.text = num.ToString();

            // The level text follows the hero-and-soldier info permission, the same type
            // SetShowContent uses for show type 1, and the hidden-count message carries 13 when
            // that is allowed and 11 otherwise.
            int levelShow = 11;
            bool isShowLevel = RadarManager.Instance.IsCanShowByType(RadarManager.RadarShowContentType.RadarPlayerHeroSoldierInfo, radarLevel);
            if (isShowLevel)
            {
                levelShow = 13;
            }
            if (!isShow)
            {
                HeroStarConent.gameObject.SetActive(false);
                HeroLevelConent.gameObject.SetActive(false);
                SoldierNameConent.gameObject.SetActive(false);
                SoldierLevelText.gameObject.SetActive(false);
                SoldierNumberText.text = LangUtil.GetString("UI_Radar_Name_Radar_Upgrade_See_More", new string[] { levelShow.ToString() });
            }
            // As in the other setters, this final call decides the level text's visibility
            // regardless of the hide branch above.
            SoldierLevelText.gameObject.SetActive(isShowLevel);
        }
    }
}
