using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;

namespace Assets.CustomAssets.Scripts.Model._3rd
{
    /// <summary>
    /// The client's entry to the customer-support service: it keeps the game server id that
    /// support tickets are filed under and opens the support screens. No support service is
    /// linked into this build, so the screens are only logged.
    /// </summary>
    public class ElvaUtil : Singleton<ElvaUtil>
    {
        public string ServerId { get; private set; }

        public void PostInitSetting(string serverId)
        {
            ServerId = serverId;
        }

        public void ShowElva(string userName, string userId, string serverId, string showConversationFlag, Dictionary<string, object> customData = null)
        {
            EDebug.Log("ElvaUtil ShowElva user:" + userId + " server:" + serverId + " flag:" + showConversationFlag);
        }

        public void ShowElvaOP(string userName, string userId, string serverId, string showConversationFlag, Dictionary<string, object> customData = null, int defaultTabIndex = 0)
        {
            EDebug.Log("ElvaUtil ShowElvaOP user:" + userId + " server:" + serverId + " tab:" + defaultTabIndex);
        }

        public void ShowConversation(string userId, string serverId, string tag, Dictionary<string, object> customData = null)
        {
            EDebug.Log("ElvaUtil ShowConversation user:" + userId + " server:" + serverId + " tag:" + tag);
        }

        public void ShowFAQs(string userName, string userId, string serverId)
        {
            EDebug.Log("ElvaUtil ShowFAQs user:" + userId + " server:" + serverId);
        }
    }
}
