/*
 * Keeps the client-side copy of the player's chat rooms and their messages, and exchanges chat
 * commands with the server through PomeloClient. InitChatContext clears the rooms and subscribes
 * to the two push commands, so it must run after login and before any request. History replies and
 * pushed room lists pass through MergeRoom, and single pushed messages pass through
 * OnSendChatMessageDown. Both paths go through AddMessage, which keeps every room's messages
 * sorted by Order with no duplicate orders and raises LastOrder as messages arrive. Sending never
 * touches Rooms, because a sent message shows up only when the server pushes it back.
 * SyncChatRoomLastOrder later reports each room's LastOrder as read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Model.Chat
{
    /// <summary>
    /// The chat rooms of the player (the world room, the alliance room and the private rooms) with
    /// the messages received so far, kept in step with the chat server through the chat commands
    /// (GainChatMessageUp/Down, SendChatMessageUp/Down, NotifyLastMessageOrderInChat, ReqReportChat).
    /// </summary>
    public static class ChatNetwork
    {
        /// <summary>ChatRoomInfo.RoomType of the rooms.</summary>
        public enum ERoomType : uint
        {
            /// <summary>
            /// The values are compared with both ChatRoomInfo.RoomType and the copy in
            /// ChatRoomMessageInfo.RoomType, which MergeRoom fills when it is 0.
            /// </summary>
            Single = 2,
            Union = 4,
            Region = 5,
        }

        /// <summary>GainChatMessageUp.GainType: which condition of the request is filled.</summary>
        private const uint GainTypeAllNewest = 1;
        /// <summary>
        /// Goes with the RoomPage condition, as RequestHistory sends it; value 1 goes with
        /// AllNewest.
        /// </summary>
        private const uint GainTypeRoomPage = 3;

        /// <summary>SendChatMessageUp.ContentType of a player's message (2 is a system message).</summary>
        private const uint ContentTypeText = 0;

        /// <summary>How many of the newest messages of each room are asked for after login.</summary>
        private const uint AllHistoryCount = 20;

        /// <summary>The JSON of ChatMessageInfo.Content.</summary>
        [Serializable]
        public class ContentData
        {
            /// <summary>
            /// JsonUtility uses the field names as JSON keys, so renaming a field changes what is
            /// read from and written to the message content. The same holds for the other
            /// serializable classes below.
            /// </summary>
            public string msg;
            public string bigEmoji;
            public string gdsId;
            public string[] paramValues;

            public object[] parsedVals
            {
                // Never null: a missing paramValues gives an empty array, and otherwise each
                // string becomes an object element in the same order.
                get { return paramValues == null ? new object[0] : paramValues.Cast<object>().ToArray(); }
            }
        }

        /// <summary>The sender as written into ServerExt.</summary>
        [Serializable]
        public class PlayerInfo
        {
            public string nickName;
            public string allianceNickName;
            public string flagIcon;
            public string icon;
        }

        /// <summary>The JSON of ChatMessageInfo.ServerExt.</summary>
        [Serializable]
        public class ServerExt
        {
            /// <summary>
            /// Send leaves chatEventType and extraData at their defaults and fills only playerInfo.
            /// </summary>
            public int chatEventType;
            public string extraData;
            public PlayerInfo playerInfo;
        }

        [Serializable]
        public class ReportPlayer
        {
            public string Name;
            public string Avator;
        }

        /// <summary>A shared battle or scout report.</summary>
        [Serializable]
        public class ReportInfo
        {
            public string MailId;
            /// <summary>
            /// Serialized by JsonUtility as the enum's numeric value.
            /// </summary>
            public MailType Type;
            public bool isWin;
            public string TitleKey;
            public ReportPlayer Self;
            public ReportPlayer Enemy;
        }

        /// <summary>The JSON of ChatMessageInfo.ClientExt.</summary>
        [Serializable]
        public class ClientExt
        {
            public ReportInfo Rpt;
        }

        /// <summary>A received message with its JSON parts read.</summary>
        public class MessageModel
        {
            private ChatMessageInfo _message;

            public ChatMessageInfo Message
            {
                get { return _message; }
                // Every parsed part is cleared first, so a reassigned or null message never keeps
                // the parts of the previous one.
                set
                {
                    _message = value;
                    ContentJson = null;
                    ServerExt = null;
                    ClientExt = null;
                    if (value == null) return;
                    // Content is read as JSON only for text (0) and system (2) messages; for any
                    // other type ContentJson stays null.
                    if (value.ContentType == ContentTypeText || value.ContentType == 2)
                    {
                        ContentJson = ReadJson<ContentData>(value.Content);
                        // Plain text that is empty or not valid JSON makes ReadJson return null.
                        // For a text message, the whole Content then becomes msg; for example,
                        // Content "hello" gives msg "hello". A system message keeps a null
                        // ContentJson.
                        if (ContentJson == null && value.ContentType == ContentTypeText)
                        {
                            ContentJson = new ContentData { msg = value.Content };
                        }
                    }
                    // ServerExt and ClientExt are read for every content type. Each is null when
                    // empty or unreadable.
                    ServerExt = ReadJson<ServerExt>(value.ServerExt);
                    ClientExt = ReadJson<ClientExt>(value.ClientExt);
                }
            }

            public ContentData ContentJson { get; private set; }
            public ServerExt ServerExt { get; private set; }
            public ClientExt ClientExt { get; private set; }
            public bool ShowTimer;
            public bool ShowTranslated;
        }

        /// <summary>One row of the chat list: a message, or a private room in the room list.</summary>
        public class ChatMessageWrapper
        {
            public MessageModel MessageModel;
            public ChatRoomMessageInfo RoomModel;
            public bool HasPendingVisualSizeChange = true;

            public ChatMessageWrapper(MessageModel messageModel)
            {
                MessageModel = messageModel;
            }

            public ChatMessageWrapper(ChatRoomMessageInfo roomModel)
            {
                RoomModel = roomModel;
            }

            /// <summary>The sender of the message, or the other player of a private room.</summary>
            public string PlayerId
            {
                // A message row gives its sender's Uid. A room row gives the first member whose
                // Uid is not the player's own, and the empty string when neither applies.
                get
                {
                    if (MessageModel != null && MessageModel.Message != null)
                    {
                        return MessageModel.Message.Uid;
                    }
                    if (RoomModel != null)
                    {
                        var other = RoomModel.Users.FirstOrDefault(u => u.Uid != SelfUid);
                        if (other != null) return other.Uid;
                    }
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Keyed by ChatRoom.RoomId. Each room's ChatMessage list is kept in ascending Order.
        /// RegionChatRoom and UnionChatRoom refer to objects stored here.
        /// </summary>
        private static readonly Dictionary<string, ChatRoomMessageInfo> Rooms = new Dictionary<string, ChatRoomMessageInfo>();

        /// <summary>
        /// Set by MergeRoom when a room of type Region arrives. It stays null until then.
        /// </summary>
        public static ChatRoomMessageInfo RegionChatRoom { get; private set; }

        public static ChatRoomMessageInfo UnionChatRoom { get; private set; }

        private static string SelfUid
        {
            // The empty string until PlayerData is set. StartSingleChat and SyncChatRoomLastOrder
            // use it as the player's own id.
            get { return PlayerModel.PlayerData == null ? string.Empty : PlayerModel.PlayerData.Id.ToString(); }
        }

        private static T ReadJson<T>(string json) where T : class
        {
            // Null or empty text, and any exception thrown by JsonUtility, both give null, which
            // callers treat as an absent part.
            if (string.IsNullOrEmpty(json)) return null;
            try
            {
                return JsonUtility.FromJson<T>(json);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Called once the player is logged in: forgets the rooms of an earlier login and listens
        /// for the messages that the chat server pushes.
        /// </summary>
        public static void InitChatContext()
        {
            // Room references from an earlier login are dropped before the push handlers are
            // registered.
            Rooms.Clear();
            RegionChatRoom = null;
            UnionChatRoom = null;
            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.SendChatMessageDown, OnSendChatMessageDown);
            PomeloClient.Instance.On(CmdWrapper.Types.CmdType.GainChatMessageDown, OnGainChatMessageDown);
        }

        /// <summary>Asks for the newest messages of every room of the player.</summary>
        public static void RequestAllHistory()
        {
            // The reply goes to OnGainChatMessageDown, the same handler as the pushed
            // GainChatMessageDown, so both update Rooms the same way.
            var req = new GainChatMessageUp
            {
                Uid = SelfUid,
                GainType = GainTypeAllNewest,
                SendedTime = (ulong)Utility.GetServerTime(),
                AllNewest = new AllNewestCondition { Count = AllHistoryCount }
            };
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.GainChatMessageUp, req, OnGainChatMessageDown);
        }

        /// <summary>Asks for up to count messages of a room older than order.</summary>
        public static void RequestHistory(ulong order, uint count, string roomId, uint roomType)
        {
            // Order is the server's message order within the room; the reply is merged into Rooms
            // like any other GainChatMessageDown.
            var req = new GainChatMessageUp
            {
                Uid = SelfUid,
                GainType = GainTypeRoomPage,
                SendedTime = (ulong)Utility.GetServerTime(),
                RoomPage = new RoomPageCondition { RoomId = roomId, RoomType = roomType, Order = order, Count = count }
            };
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.GainChatMessageUp, req, OnGainChatMessageDown);
        }

        private static void OnGainChatMessageDown(byte[] data)
        {
            // Every room is merged before the event is posted, so listeners that read Rooms
            // through GetHistory see the new messages.
            var down = GainChatMessageDown.Parser.ParseFrom(data);
            foreach (var room in down.ChatRoomMessage)
            {
                MergeRoom(room);
            }
            Utility.SafePostEvent(EventHelper.OnGainChatMessageDown, down, down.SendedTime);
        }

        /// <summary>
        /// Folds a room from the server into Rooms. A known room takes the new room info, members
        /// and messages, and a new room is stored after sorting its messages. In both cases the
        /// Region or Union reference is then updated.
        /// </summary>
        private static void MergeRoom(ChatRoomMessageInfo room)
        {
            // A room without ChatRoom info has no id and is ignored.
            if (room.ChatRoom == null) return;
            // A missing outer RoomType is copied from the room info, so the type checks below and
            // in the other methods work.
            if (room.RoomType == 0) room.RoomType = room.ChatRoom.RoomType;
            ChatRoomMessageInfo known;
            if (Rooms.TryGetValue(room.ChatRoom.RoomId, out known))
            {
                known.ChatRoom = room.ChatRoom;
                // An update without Self or without members keeps the ones already known, so a
                // partial reply does not erase them.
                if (room.Self != null) known.Self = room.Self;
                if (room.Users.Count > 0)
                {
                    known.Users.Clear();
                    known.Users.Add(room.Users);
                }
                // AddMessage puts each new message at its Order position, and a message whose
                // Order is already present replaces the stored one.
                foreach (var msg in room.ChatMessage)
                {
                    AddMessage(known, msg);
                }
                // LastOrder only grows: a page of older history cannot lower it.
                if (room.LastOrder > known.LastOrder) known.LastOrder = room.LastOrder;
            }
            else
            {
                known = room;
                // A room seen for the first time is stored as received, with its messages only
                // sorted by Order so that AddMessage can insert into it later. OrderBy is stable,
                // so equal orders keep their received sequence.
                var ordered = room.ChatMessage.OrderBy(m => m.Order).ToList();
                room.ChatMessage.Clear();
                room.ChatMessage.Add(ordered);
                Rooms[room.ChatRoom.RoomId] = room;
            }

            // Types other than Region and Union leave both references unchanged.
            if (known.RoomType == (uint)ERoomType.Region)
            {
                RegionChatRoom = known;
            }
            else if (known.RoomType == (uint)ERoomType.Union)
            {
                UnionChatRoom = known;
            }
        }

        /// <summary>Keeps the messages of a room sorted by order, each order once.</summary>
        private static void AddMessage(ChatRoomMessageInfo room, ChatMessageInfo msg)
        {
            // Scans back from the end, which is quick for the usual newest message. For example,
            // with orders [3, 5, 8], order 6 stops at i = 2 and is inserted to give [3, 5, 6, 8],
            // while order 5 stops at i = 2, finds 5 just before it and replaces that message.
            int i = room.ChatMessage.Count;
            while (i > 0 && room.ChatMessage[i - 1].Order > msg.Order) i--;
            if (i > 0 && room.ChatMessage[i - 1].Order == msg.Order)
            {
                // A replacement leaves LastOrder unchanged.
                room.ChatMessage[i - 1] = msg;
                return;
            }
            room.ChatMessage.Insert(i, msg);
            if (msg.Order > room.LastOrder) room.LastOrder = msg.Order;
        }

        private static void OnSendChatMessageDown(byte[] data)
        {
            var down = SendChatMessageDown.Parser.ParseFrom(data);
            var msg = down.ChatMessage;
            // A push without a message is ignored, and no event is posted.
            if (msg == null) return;
            ChatRoomMessageInfo room;
            // Every room id not yet known is treated as a private room and built from the sender's
            // ServerExt, whatever type the server gives the message.
            if (!Rooms.TryGetValue(msg.RoomId, out room))
            {
                // A private message from a player the client has no room with yet opens one.
                room = NewSingleRoom(msg.RoomId, UserOf(msg));
                Rooms[msg.RoomId] = room;
            }
            // The sender's own messages come back through this path too, which is how sent
            // messages enter Rooms.
            AddMessage(room, msg);
            Utility.SafePostEvent(EventHelper.OnSendChatMessageDown, down);
        }

        private static ChatUserInfo UserOf(ChatMessageInfo msg)
        {
            // Only Uid is always set. The profile fields are filled only when ServerExt holds
            // playerInfo, and any null field becomes the empty string.
            var user = new ChatUserInfo { Uid = msg.Uid };
            var ext = ReadJson<ServerExt>(msg.ServerExt);
            if (ext != null && ext.playerInfo != null)
            {
                user.NickName = ext.playerInfo.nickName ?? string.Empty;
                user.AllianceNickName = ext.playerInfo.allianceNickName ?? string.Empty;
                user.FlagIcon = ext.playerInfo.flagIcon ?? string.Empty;
                user.Icon = ext.playerInfo.icon ?? string.Empty;
            }
            return user;
        }

        private static ChatUserInfo SelfUser()
        {
            // PlayerModel.PlayerData must be set, because its members are read directly.
            var player = PlayerModel.PlayerData;
            var alliance = player.GetAllianceInfo();
            return new ChatUserInfo
            {
                Uid = SelfUid,
                NickName = player.Name ?? string.Empty,
                AllianceNickName = alliance != null ? alliance.Nickname : string.Empty,
                FlagIcon = player.Flag ?? string.Empty,
                Icon = player.Icon ?? string.Empty
            };
        }

        private static ChatRoomMessageInfo NewSingleRoom(string roomId, ChatUserInfo other)
        {
            // Both RoomType fields are set, so this room passes the Single checks on either field.
            // Admin is the player, and the room is named after the other player. LastOrder starts
            // at 0.
            var room = new ChatRoomMessageInfo
            {
                ChatRoom = new ChatRoomInfo
                {
                    RoomId = roomId,
                    RoomType = (uint)ERoomType.Single,
                    Admin = SelfUid,
                    CreateTime = (ulong)Utility.GetServerTime(),
                    Name = other.NickName ?? string.Empty
                },
                Self = new ChatRoomMemberInfo { Uid = SelfUid, RoomId = roomId },
                RoomType = (uint)ERoomType.Single
            };
            // The player is listed first, and the other player second.
            room.Users.Add(SelfUser());
            room.Users.Add(other);
            return room;
        }

        public static ChatRoomMessageInfo GetChatRoom(string roomId)
        {
            // Returns null for a null or empty id and for an unknown room.
            if (string.IsNullOrEmpty(roomId)) return null;
            ChatRoomMessageInfo room;
            return Rooms.TryGetValue(roomId, out room) ? room : null;
        }

        /// <summary>
        /// Returns the id of the private room with a player, opening one on the client when there is
        /// none yet; the server makes it when the first message is sent to it.
        /// </summary>
        public static string StartSingleChat(ChatUserInfo user)
        {
            // Returns the empty string for a null user, a user with no Uid, or the player
            // themselves.
            if (user == null || string.IsNullOrEmpty(user.Uid) || user.Uid == SelfUid) return string.Empty;
            foreach (var room in Rooms.Values)
            {
                // Reuses any private room that already has this user as a member, whatever its id.
                if (room.RoomType == (uint)ERoomType.Single && room.Users.Any(u => u.Uid == user.Uid))
                {
                    return room.ChatRoom.RoomId;
                }
            }
            // Both Uids must parse as long, or long.Parse throws. The smaller id comes first, so
            // both players get the same id; for example, 42 and 17 give "single_17_42".
            long a = long.Parse(SelfUid), b = long.Parse(user.Uid);
            string roomId = string.Format("single_{0}_{1}", Math.Min(a, b), Math.Max(a, b));
            // The room exists only on the client until the first message to it is sent.
            Rooms[roomId] = NewSingleRoom(roomId, user);
            return roomId;
        }

        /// <summary>The private rooms, the one with the newest message first.</summary>
        public static List<ChatMessageWrapper> GetSingleChatRooms()
        {
            // The sort key is the SendedTime of the room's last message, which is also its highest
            // Order. A room with no messages uses its CreateTime instead.
            return Rooms.Values
                .Where(r => r.RoomType == (uint)ERoomType.Single)
                .OrderByDescending(r => r.ChatMessage.Count > 0 ? r.ChatMessage[r.ChatMessage.Count - 1].SendedTime : r.ChatRoom.CreateTime)
                .Select(r => new ChatMessageWrapper(r))
                .ToList();
        }

        /// <summary>The newest count messages of a room held by the client, oldest first.</summary>
        public static List<ChatMessageWrapper> GetHistory(uint count, string roomId)
        {
            var room = GetChatRoom(roomId);
            var result = new List<ChatMessageWrapper>();
            if (room == null) return result;
            // For example, with 30 messages and a count of 20, start is 10 and messages 10 to 29
            // are returned. Fewer messages than count returns all of them.
            int start = Math.Max(0, room.ChatMessage.Count - (int)count);
            for (int i = start; i < room.ChatMessage.Count; i++)
            {
                // Each call builds new MessageModels, so the message JSON is parsed again each
                // time.
                result.Add(new ChatMessageWrapper(new MessageModel { Message = room.ChatMessage[i] }));
            }
            return result;
        }

        /// <summary>Up to count messages of a room held by the client that are older than order, oldest first.</summary>
        public static List<ChatMessageWrapper> GetHistory(uint count, ulong order, string roomId)
        {
            var room = GetChatRoom(roomId);
            var result = new List<ChatMessageWrapper>();
            if (room == null) return result;
            // Only orders strictly below the given one are used. For example, with orders 1 to 10,
            // order 6 and a count of 3, the older messages are 1 to 5 and 3, 4 and 5 are returned.
            var older = room.ChatMessage.Where(m => m.Order < order).ToList();
            int start = Math.Max(0, older.Count - (int)count);
            for (int i = start; i < older.Count; i++)
            {
                result.Add(new ChatMessageWrapper(new MessageModel { Message = older[i] }));
            }
            return result;
        }

        private static void Send(ChatRoomInfo room, string targetUid, ContentData content, ClientExt clientExt)
        {
            // A null room sends nothing and reports nothing.
            if (room == null) return;
            var player = PlayerModel.PlayerData;
            var alliance = player.GetAllianceInfo();
            // The sender's profile travels in ServerExt, which UserOf reads to open a private room
            // on the receiving client.
            var serverExt = new ServerExt
            {
                playerInfo = new PlayerInfo
                {
                    nickName = player.Name,
                    allianceNickName = alliance != null ? alliance.Nickname : string.Empty,
                    flagIcon = player.Flag,
                    icon = player.Icon
                }
            };
            // ContentType is always text, including for emoji and shared reports, whose content is
            // a ContentData with an empty msg.
            var up = new SendChatMessageUp
            {
                Uid = SelfUid,
                ContentType = ContentTypeText,
                Content = JsonUtility.ToJson(content),
                SendedTime = (ulong)Utility.GetServerTime(),
                RoomType = room.RoomType,
                RoomId = room.RoomId,
                TargetUid = targetUid ?? string.Empty,
                ClientExt = clientExt == null ? string.Empty : JsonUtility.ToJson(clientExt),
                ServerExt = JsonUtility.ToJson(serverExt)
            };
            // The server pushes the stored message back as SendChatMessageDown to every member
            // of the room, the sender too.
            PomeloClient.Instance.Notify(CmdWrapper.Types.CmdType.SendChatMessageUp, up);
        }

        public static void SendChatMsg(string msg, ChatRoomInfo room, string targetUid)
        {
            Send(room, targetUid, new ContentData { msg = msg }, null);
        }

        public static void SendChatEmoji(string emojiName, ChatRoomInfo room, string targetUid)
        {
            // An empty msg keeps the content JSON's msg field an empty string rather than null.
            Send(room, targetUid, new ContentData { msg = string.Empty, bigEmoji = emojiName }, null);
        }

        /// <summary>A broadcast goes to the world room.</summary>
        public static void SendBigBroadcast(string msg)
        {
            // Nothing is sent until a Region room has been merged.
            if (RegionChatRoom == null) return;
            Send(RegionChatRoom.ChatRoom, string.Empty, new ContentData { msg = msg }, null);
        }

        /// <summary>Shares a battle or scout report; its title key is the one the mail list uses.</summary>
        public static void ShareReportMsg(long mailId, string enemyName, string enemyPic, bool isWin, bool isActive, ChatRoomInfo room, MailType mailType)
        {
            string titleKey;
            // Scout reports depend only on isWin. Every other mail type depends on isActive and
            // isWin; for example, not active and won gives "UI_Mail_List_Title_Defense_V".
            if (mailType == MailType.Scout)
            {
                titleKey = isWin ? "UI_Mail_List_Title_Scout_V" : "UI_Mail_List_Title_Scout_L";
            }
            else if (isActive)
            {
                titleKey = isWin ? "UI_Mail_List_Title_Assault_V" : "UI_Mail_List_Title_Assault_L";
            }
            else
            {
                titleKey = isWin ? "UI_Mail_List_Title_Defense_V" : "UI_Mail_List_Title_Defense_L";
            }
            var clientExt = new ClientExt
            {
                Rpt = new ReportInfo
                {
                    MailId = mailId.ToString(),
                    Type = mailType,
                    isWin = isWin,
                    TitleKey = titleKey,
                    Self = new ReportPlayer { Name = PlayerModel.PlayerData.Name, Avator = PlayerModel.PlayerData.Icon },
                    Enemy = new ReportPlayer { Name = enemyName, Avator = enemyPic }
                }
            };
            Send(room, string.Empty, new ContentData { msg = string.Empty }, clientExt);
        }

        /// <summary>Reports a message to the server; the callback gets 0 or the server's error code.</summary>
        public static void ReportUserInChat(ChatMessageInfo message, Action<int> callback)
        {
            var req = new ReqReportChat { ChatMessage = message };
            // The success reply's bytes are ignored and only 0 is passed on. A null callback is
            // allowed.
            PomeloClient.Instance.Request(CmdWrapper.Types.CmdType.ReqReportChat, req,
                bytes => { if (callback != null) callback(0); },
                error => { if (callback != null) callback(error); });
        }

        /// <summary>Tells the server the newest message order that the player has seen in each room.</summary>
        public static void SyncChatRoomLastOrder()
        {
            // Collects the member records of the rooms whose LastOrder is ahead of what was last
            // reported.
            var notify = new NotifyLastMessageOrderInChat();
            foreach (var room in Rooms.Values)
            {
                // A room without a member record, such as one from a push without Self, gets one
                // here so its order can be reported.
                if (room.Self == null)
                {
                    room.Self = new ChatRoomMemberInfo { Uid = SelfUid, RoomId = room.ChatRoom.RoomId };
                }
                // Self.LastOrder is raised before sending, so a second call sends nothing new. For
                // example, with LastOrder 12 and Self.LastOrder 9, the room is sent once with 12.
                if (room.LastOrder > room.Self.LastOrder)
                {
                    room.Self.LastOrder = room.LastOrder;
                    notify.Members.Add(room.Self);
                }
            }
            // Nothing is sent when no room has advanced.
            if (notify.Members.Count > 0)
            {
                PomeloClient.Instance.Notify(CmdWrapper.Types.CmdType.NotifyLastMessageOrderInChat, notify);
            }
        }
    }
}
