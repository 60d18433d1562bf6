/*
 * A pop-up tip announcing either a completed achievement or an earned medal, built from a string
 * argument. Show parses "flag;id", where flag "1" means an achievement and any other value means a
 * medal. It looks the id up in the matching config, fills the tip through SetupUI, plays the
 * matching sound, and calls base.Show to display it. Malformed input or a missing config returns
 * before base.Show, so nothing is shown. The jump button opens the achievement window unless it is
 * already open.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.PlatformLogin;
using Assets.CustomAssets.Scripts.Foundation.Sound.Audio;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.View.Ui.PveHomeNewView;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

namespace Assets.CustomAssets.Scripts.View.Ui.AchievementUI
{
    public class AchievementTipView : HomeBaseTipView
    {

        protected override void OnJumpButtonClick()
        {
            if (CODWindowManager.Instance.CheckOpenWindow(UiViewEnum.AchievementNewView))
            {
                return;
            }
            CODWindowManager.Instance.Open(UiViewEnum.AchievementNewView, null, WindowLayer.Popup);
        }

        public override void Show(object obj)
        {
            EDebug.Log("tipview show:"+obj);
            // A non-string argument makes the cast throw; null passes through to the check below.
            string paraStr = (string)obj;
            if (paraStr == null || paraStr == string.Empty)
            {
                return;
            }
            string[] paras = paraStr.Split(';');
            if (paras.Length != 2)
            {
                return;
            }
            bool isAchieve = paras[0] == "1";
            // int.Parse throws if the id part is not a number.
            int id = int.Parse(paras[1]);

            if (isAchieve)  // 成就达成
            {
                var detail = GdsManager.Instance.GetGds<GdsAchievementDetail>().GetItemById(id);
                if (detail == null)
                {
                    return;
                }

                // SmallSort picks the first-level category whose background becomes the icon. A
                // missing category falls back to the generic "Achievement_Tog_All" sprite.
                var class1st = GdsManager.Instance.GetGds<GdsAchievementClass1st>().GetItemById(detail.SmallSort);
                string iconSpriteName = class1st == null ? "Achievement_Tog_All" : class1st.AchievementClassBG;
                SetupUI(iconSpriteName, LangUtil.GetString("IDS_Achievement_Title_Achievement"), detail.Name);

                string googleAchievementId = (detail == null ? string.Empty : detail.GoogleAchievement);
                // Only achievements with a configured GoogleAchievement id are also reported
                // through PlatformUtils.
                if (!string.IsNullOrEmpty(googleAchievementId))
                {
                    PlatformUtils.SendAchievement(googleAchievementId);
                }
            }
            else // 勋章达成
            {
                var order = GdsManager.Instance.GetGds<GdsAchivementOrder>().GetItemById(id);
                if (order == null)
                {
                    return;
                }
                SetupUI(order.OrderBG, LangUtil.GetString("IDS_Achievement_Title_Medal"), order.Name);
            }

            AudioUtil.PlayEffect((isAchieve ? AudioNameEnum.UI_Default_ObtainAchievement : AudioNameEnum.UI_Default_ObtainMedal).ToString());
            // SetupUI has already applied the parsed content, so the base call gets null.
            base.Show(null);
        }
    }
}
