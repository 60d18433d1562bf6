/*
 * Builds a kill announcement naming killer and victim. Names come from the hero table, except for
 * Casemate entities, which use the localized defense tower name. Colours follow the killer's side
 * alone: a killer on selfSide is blue and its victim red, and otherwise the colours are swapped.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.BattleModel;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.PvpHudView
{
    public class PvpKillHeroCell : MonoBehaviour
    {
        [SerializeField]
        protected Text HeroKillInfoText;

        public void SetData(PlayerLogic from, PlayerLogic target, BattleSide selfSide)
        {
            string fromtName = string.Empty;
            if (from.Entity.PlayerType != PlayerType.Casemate) {
                HeroList fromHero = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(from.Entity.PvpArmyConfig.HeroConfigId);
                // A missing hero row is logged as an error, and the name is left empty instead of
                // throwing.
                if (fromHero == null) {
                    EDebug.LogError(string.Format("获取Hero表ID为{0}的数据时为空", from.Entity.PvpArmyConfig.HeroConfigId));
                }
                fromtName = fromHero != null ? LangUtil.GetString(fromHero.Name) : string.Empty;
            } else {
                fromtName = LangUtil.GetString("IDS_Desc_Build_Base_Defense_Tower");
            }
            string targetName = string.Empty;
            if (target.Entity.PlayerType != PlayerType.Casemate) {
                HeroList targetHero = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(target.Entity.PvpArmyConfig.HeroConfigId);
                if (targetHero == null) {
                    EDebug.LogError(string.Format("获取Hero表ID为{0}的数据时为空", target.Entity.PvpArmyConfig.HeroConfigId));
                }
                targetName = targetHero != null ? LangUtil.GetString(targetHero.Name) : string.Empty;
            } else {
                targetName = LangUtil.GetString("IDS_Desc_Build_Base_Defense_Tower");
            }
            // The victim's colour is the opposite of the killer's, and the victim's own side is
            // never checked.
            if (selfSide ==  from.Entity.BattleSide) {
                fromtName = "<color=#00abff>" + fromtName + "</color>";
                targetName = "<color=#ff0000>" + targetName + "</color>";
            } else {
                fromtName = "<color=#ff0000>" + fromtName + "</color>";
                targetName = "<color=#00abff>" + targetName + "</color>";
            }
            // Both coloured names are inserted into the localized doom message template.
            HeroKillInfoText.text = LangUtil.GetString("War_Replace_Report_DoomMessage", fromtName, targetName);
        }
    }
}
