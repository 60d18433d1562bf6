// Stands for the Adjust SDK (com.adjust.sdk): tracked events are written to the log, not sent.
using System.Collections.Generic;

namespace com.adjust.sdk
{
    public class AdjustEvent
    {
        internal readonly string eventToken;
        internal readonly List<KeyValuePair<string, string>> callbackList = new List<KeyValuePair<string, string>>();

        public AdjustEvent(string eventToken) { this.eventToken = eventToken; }

        public void addCallbackParameter(string key, string value)
            => callbackList.Add(new KeyValuePair<string, string>(key, value));
    }

    public static class Adjust
    {
        public static void trackEvent(AdjustEvent adjustEvent)
        {
            if (adjustEvent == null) return;
            var parts = new List<string>();
            foreach (var p in adjustEvent.callbackList) parts.Add(p.Key + "=" + p.Value);
            UnityEngine.Debug.Log("[Adjust] event " + adjustEvent.eventToken + " " + string.Join("&", parts));
        }
    }
}
