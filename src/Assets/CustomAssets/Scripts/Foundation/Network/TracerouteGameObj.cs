/*
 * Takes traceroute text through two private string handlers and sends each to both the BI log
 * under the "NetServerTrace" tag and the debug log. Traceroute takes single results and
 * TracerouteAll a full report, and the two are told apart by the ActionType prefix in the BI
 * entry.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.Network
{
    public class TracerouteGameObj : MonoBehaviour
    {
        public static readonly string Name = "TracerouteGameObj";

        private void Awake()
        {
            DontDestroyOnLoad(gameObject);
        }

        private void Traceroute(string message)
        {
            CommonUtils.AddBILog("NetServerTrace", "ActionType:TraceAU;Content:" + message, true, true);
            Assets.CustomAssets.Scripts.Foundation.Common.EDebug.Log("Traceroute Info : " + message, false);
        }

        private void TracerouteAll(string allMessage)
        {
            CommonUtils.AddBILog("NetServerTrace", "ActionType:TraceFullAU;Content:" + allMessage, true, true);
            Assets.CustomAssets.Scripts.Foundation.Common.EDebug.Log("Traceroute All Info : " + allMessage, false);
        }
    }
}
