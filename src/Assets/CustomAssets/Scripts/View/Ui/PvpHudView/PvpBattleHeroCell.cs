/*
 * Formats one line of the live PVP battle log from a damage event: a grey minutes:seconds
 * timestamp, then a localized sentence about the other party. Hero names come from the hero table
 * by each entity's hero config id. A name is tinted blue when its entity is on selfSide and red
 * otherwise. The sentence depends on whether the selected player dealt or received the event, and
 * on whether Damage is positive.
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
    public class PvpBattleHeroCell : MonoBehaviour
    {
        [SerializeField]
        protected Text InfoText;

        public void SetData(PvpDamageInfo pvpDamageInfo, PlayerLogic selectPlayerLogic, BattleSide selfSide)
        {
            // Assigning the text, rather than appending to it, clears whatever an earlier event
            // left in this cell. The time is truncated to whole seconds.
            InfoText.text = "<color=#9A9B9C>" + Utility.FormatTimeToMinFromSeconds((int) pvpDamageInfo.Time) + "</color> ";
            HeroList fromhero = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(pvpDamageInfo.From.Entity.PvpArmyConfig.HeroConfigId);
            HeroList targetHero = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(pvpDamageInfo.Target.Entity.PvpArmyConfig.HeroConfigId);

            string fromName = string.Empty;
            string targetName = string.Empty;
            // With no hero row, the name stays an empty string inside the sentence.
            if (null != fromhero) {
                if (selfSide == pvpDamageInfo.From.Entity.BattleSide) {
                    fromName = "<color=#00abff>" + LangUtil.GetString(fromhero.Name) + "</color>";
                } else {
                    fromName = "<color=#ff0000>" + LangUtil.GetString(fromhero.Name) + "</color>";
                }
            }
            if (null != targetHero) {
                if (selfSide == pvpDamageInfo.Target.Entity.BattleSide) {
                    targetName = "<color=#00abff>" + LangUtil.GetString(targetHero.Name) + "</color>";
                } else {
                    targetName = "<color=#ff0000>" + LangUtil.GetString(targetHero.Name) + "</color>";
                }
            }

            // The damage figure is shown in yellow.
            string damageStr = "<color=#ffe200>" + pvpDamageInfo.Damage + "</color>";

            //分为4种情况
            if (pvpDamageInfo.From.Equals(selectPlayerLogic))
            {
                // The selected player dealt this event. A positive Damage reads as damage to the
                // target; zero or less reads as killing it.
                if (pvpDamageInfo.Damage > 0)
                {
                    InfoText.text += LangUtil.GetString("War_Replace_Report_CauseDamage", targetName, damageStr);
                }
                else
                {
                    InfoText.text += LangUtil.GetString("War_Replace_Report_Kill", targetName);
                }
            }
            else
            {
                // The selected player received this event, so the sentence names the attacker
                // instead. Zero or negative Damage reads as being killed.
                if (pvpDamageInfo.Damage > 0)
                {
                    InfoText.text += LangUtil.GetString("War_Replace_Report_GetDamage", fromName, damageStr);
                }
                else
                {
                    InfoText.text += LangUtil.GetString("War_Replace_Report_BeKilled", fromName);
                }
            }
        }
    }
}
