/*
 * Loading step that may start a native traceroute to the ticket server address. The settings table
 * must have row 1 and the device must be on a mobile network. The carrier's MCCMNC code is then
 * compared with each entry of that row's semicolon-separated list, and a traceroute starts on the
 * first exact match. Start and end are logged for BI whichever path is taken.
 */
using System;
using System.Collections;

using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.LoadingProgress;
using Assets.CustomAssets.Scripts.Foundation.NativeCaller;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;

namespace Assets.CustomAssets.Scripts.ModelView.LoadingItems
{
    public class TracerouteLoadingItem : LoadingItemBase
    {
        protected override IEnumerator ActualLoadingCoroutine()
        {
            CommonUtils.AddBILog("Loading", "ActionType:TracerouteLoadingItemStart", true, true);
            GdsSetting settingTable = GdsManager.Instance.GetGds<GdsSetting>();
            // Without the table or row 1 the step goes straight to the end log and yields no
            // frame, so it finishes in the frame it started.
            if (settingTable != null && settingTable.GetItemById(1) != null)
            {
                string currentMCCMNC = NoObjSingleton<NativeController>.Instance.GetMCCMNC();
                EDebug.Log("Traceroute : current MCCMNC : " + currentMCCMNC, false);
                bool isMobile = NoObjSingleton<NativeController>.Instance.IsMobileNetwork();
                EDebug.Log("Traceroute : is mobile network : " + isMobile, false);
                if (isMobile)
                {
                    string targetAddress = Singleton<UnityNet>.Instance.TicketServerUrl();
                    EDebug.Log("Traceroute : target Address : " + targetAddress, false);

                    UFramework.Setting setting = settingTable.GetItemById(1);

                    string mccmncs = setting.TracerouteMCCMNC;
                    EDebug.Log("Traceroute : target MCCMNC : " + mccmncs, false);
                    // Split on ';' and compared with exact, case-sensitive Equals; break stops at
                    // the first match, so at most one traceroute starts. Example: with a list of
                    // "X;Y" and a current code of "Y", the second entry matches.
                    foreach (string mccmnc in mccmncs.Split(';'))
                    {
                        if (currentMCCMNC.Equals(mccmnc))
                        {
                            EDebug.Log("Traceroute : Start native traceroute", false);
                            NoObjSingleton<NativeController>.Instance.StartTraceroute(targetAddress);
                            break;
                        }
                    }
                }
                yield return null;
            }
            CommonUtils.AddBILog("Loading", "ActionType:TracerouteLoadingItemEnd", true, true);
        }
    }
}
