/*
 * Fills one row of a battle report with an icon, a level and the involved, surviving, injured,
 * lost and kill counts, taken from a troop, trap or city tower entry. Each setter looks up the
 * entry's config for the icon and level, and formats the counts with CommonUtils.Num_CMD.
 */
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using UnityEngine;
using Com.Albetro.Cod.Protocol;
using UnityEngine.UI;
using UFramework;

namespace Assets.CustomAssets.Scripts.View.Ui.Mail
{
    public class BattleHeroCell : MonoBehaviour
    {
        [SerializeField] protected Image ArmyIcon;
        [SerializeField] protected Text ArmyLevelText;
        [SerializeField] protected Text TotalText;
        [SerializeField] protected Text SurviveText;
        [SerializeField] protected Text InjuredText;
        [SerializeField] protected Text LossText;
        [SerializeField] protected Text KillText;


        public void SetData(TroopInfoReport hero)
        {
            // If the arms config is missing, the icon and level text are left as they were; the
            // level label is filled from the config TypeId.
            ArmsData data = GdsManager.Instance.GetGds<GdsArmsData>().GetItemById(hero.ArmyConfigId);
            if (data != null)
            {
                ArmyIcon.sprite = CODUtil.GetSpriteByName(data.IconS,CODUtil.DefaultItemIcon);
                ArmyLevelText.text = LangUtil.GetString("UI_City_Text_Lv", data.TypeId.ToString());
            }

            TotalText.text = CommonUtils.Num_CMD(hero.Invovled);
            SurviveText.text = CommonUtils.Num_CMD(hero.Survive);
            InjuredText.text = CommonUtils.Num_CMD(hero.Injury);
            LossText.text = CommonUtils.Num_CMD(hero.Dead);
            KillText.text = CommonUtils.Num_CMD(hero.Kill);
        }

        public void SetTrapData(TrapInfoReport trapInfo)
        {
            Trap trap = GdsManager.Instance.GetGds<GdsTrap>().GetItemById(trapInfo.TrapConfigId);
            // Level defaults to 1 when the trap config is missing, and the icon is then left
            // unchanged.
            var level = 1;
            if (trap != null)
            {
                ArmyIcon.sprite = CODUtil.GetSpriteByName(trap.TrapIcon);
                level = trap.TrapLevel;
            }
            ArmyLevelText.text = LangUtil.GetString("UI_City_Text_Lv", level.ToString());

            TotalText.text = CommonUtils.Num_CMD(trapInfo.Total);
            // Survivors are total minus loss, so 100 - 30 gives 70; traps always report zero
            // injuries.
            SurviveText.text = CommonUtils.Num_CMD(trapInfo.Total - trapInfo.Loss);
            InjuredText.text = "0";
            LossText.text = CommonUtils.Num_CMD(trapInfo.Loss);
            KillText.text = CommonUtils.Num_CMD(trapInfo.Kill);
        }

        public void SetTowerData(CityTowerInfoReport towerInfo)
        {
            // The config id packs category and level, so 1207 splits into category 12 and level 7;
            // the level label is set even when no building config matches.
            var category = towerInfo.BuildingLevelConfigId / 100;
            var level = towerInfo.BuildingLevelConfigId % 100;
            BuildingLevel building = GdsManager.Instance.GetGds<GdsBuildingLevel>().GetItemById(category, level);
            ArmyLevelText.text = LangUtil.GetString("UI_City_Text_Lv", level.ToString());
            if (building != null)
            {
                ArmyIcon.sprite = CODUtil.GetSpriteByName(building.Icon);
            }

            // A tower counts as one unit with no survivors, injuries or losses; only kills come
            // from the report.
            TotalText.text = "1";
            SurviveText.text = "0";
            InjuredText.text = "0";
            LossText.text = "0";
            KillText.text = CommonUtils.Num_CMD(towerInfo.Kill);
        }
    }
}
