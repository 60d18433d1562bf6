using System;
using System.Collections.Generic;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.Model.Chat
{
    public static class ChatNetwork
    {
        public enum ERoomType : uint
        {
            Single = 2,
            Union = 4,
            Region = 5,
        }

        public class MessageModel
        {
            public ChatMessageInfo Message;
        }

        public class ChatMessageWrapper
        {
            public MessageModel MessageModel;
            public ChatRoomMessageInfo RoomModel;
            public ChatMessageWrapper(MessageModel messageModel) { MessageModel = messageModel; }
        }

        [Serializable]
        public class ServerExt { }

        [Serializable]
        public class ClientExt { }

        public static ChatRoomMessageInfo RegionChatRoom;
        public static ChatRoomMessageInfo UnionChatRoom;
    }
}
