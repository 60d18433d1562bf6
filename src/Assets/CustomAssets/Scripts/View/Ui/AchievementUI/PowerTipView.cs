/*
 * Shows a tip for a power gain. Show takes the gained amount as a string and builds a localized
 * "label+amount" line. It fills the inherited tip layout with that line, plays the achievement
 * sound, then runs the base show with a null argument. The jump button does nothing here.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.View.Ui.PveHomeNewView;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.View.Ui.AchievementUI
{
    public class PowerTipView : HomeBaseTipView
    {
        protected override void OnJumpButtonClick()
        {

        }

        public override void Show(object obj)
        {
            EDebug.Log("power show: " + obj);
            // A non-string argument throws at this cast, while a null or empty string returns
            // before any text, sound or show.
            string showStr = (string) obj;
            if (string.IsNullOrEmpty(showStr))
            {
                return;
            }
            var showTxt = string.Format("{0}+{1}", LangUtil.GetString("IDS_UI_Desc_Power"), showStr);
            SetupUI(string.Empty, string.Empty, showTxt);
            AudioUtil.PlayEffect(AudioNameEnum.UI_Default_ObtainAchievement.ToString());
            base.Show(null);
        }
    }
}
