/*
 * A singleton for BI log bookkeeping. Chat messages are logged once per room-and-order pair, using
 * a dictionary of keys already seen. A public flag marks the first world entry.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Com.Albetro.Cod.Protocol;
using System.Collections.Generic;

namespace Assets.CustomAssets.Scripts.Model.LogManager
{
    #region Chat Log
    public partial class BILogManager
    {
        private Dictionary<string, string> _logHistory = new Dictionary<string, string>();

        public void AddChatLog(ChatMessageInfo messageInfo)
        {
            if (messageInfo != null)
            {
                string order;
                // Key example: room 7, order 42 gives "7_42". A second message with that key
                // returns before logging, and a null message is ignored.
                order = messageInfo.RoomId + "_" + messageInfo.Order;
                if (_logHistory.ContainsKey(order))
                {
                    return;
                }

                _logHistory.Add(order, string.Empty);
                CommonUtils.AddBILog("Chat", "ActionType:Chat;"
                    + "RoomId:" + messageInfo.RoomId + ";"
                    + "Order:" + messageInfo.Order, true, true);
            }
        }
    }
    #endregion

    public partial class BILogManager : NoObjSingleton<BILogManager>
    {
        public bool IsFirstEnterWorld = true;
    }
}
