/*
 * One chat list item: CollectViews finds the item's ChatMsg bubbles and wires its button to post
 * OnItemClick. UpdateView then stores the wrapper, picks a kind through KindOf, shows the first
 * bubble of that kind, hides the others, and passes that bubble the message or the room.
 * CollectViews must run before UpdateView, because UpdateView reads the bubble array.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Model.Player;
using frame8.Logic.Misc.Visual.UI.ScrollRectItemsAdapter;
using UnityEngine.UI;
using static Assets.CustomAssets.Scripts.Model.Chat.ChatNetwork;

namespace Assets.CustomAssets.Scripts.View.Ui.ChatView
{
    /// <summary>
    /// One item of the chat list. Its prefab holds a bubble (ChatMsg) for each kind of message;
    /// the item shows the one that fits its message and hides the others.
    /// </summary>
    public class ChatMsgAdapter : BaseItemViewsHolder
    {
        /// <summary>The item was tapped.</summary>
        public static Action<ChatMessageWrapper> OnItemClick;

        /// <summary>A bubble changed its content (e.g. translated), so its size may have changed.</summary>
        public static Action<ChatMessageWrapper> ContentChanged;

        private ChatMsg[] _msgs;
        private ChatMessageWrapper _wrapper;

        public override void CollectViews()
        {
            base.CollectViews();
            // The true flag also finds inactive bubbles, so a bubble that UpdateView hid is found
            // and can be shown for a later message.
            _msgs = root.GetComponentsInChildren<ChatMsg>(true);
            var button = root.GetComponent<Button>();
            if (button != null)
            {
                // The lambda reads _wrapper at tap time, so a tap reports whatever UpdateView
                // stored last.
                button.onClick.AddListener(() => Utility.SafePostEvent(OnItemClick, _wrapper));
            }
        }

        public void UpdateView(ChatMessageWrapper wrapper)
        {
            _wrapper = wrapper;
            ChatMsg.ChatMsgKind kind = KindOf(wrapper);
            ChatMsg shown = null;
            foreach (var msg in _msgs)
            {
                // Only the first bubble of the kind is shown; any later bubble of the same kind
                // stays hidden.
                bool match = shown == null && msg.MsgKind == kind;
                msg.gameObject.SetActive(match);
                if (match)
                {
                    shown = msg;
                }
            }
            // With no bubble of the kind, every bubble is hidden and none gets data.
            if (shown == null)
            {
                return;
            }
            if (wrapper.MessageModel != null)
            {
                shown.SetData(wrapper.MessageModel);
            }
            else
            {
                // A wrapper with no message model is a room row, the same case that KindOf turns
                // into Room.
                shown.SetData(wrapper.RoomModel);
            }
        }

        private static ChatMsg.ChatMsgKind KindOf(ChatMessageWrapper wrapper)
        {
            var model = wrapper.MessageModel;
            if (model == null)
            {
                return ChatMsg.ChatMsgKind.Room;
            }
            // The checks run in order, so a message with content type 2 is System even if it
            // carries a report or came from the local player.
            if (model.Message.ContentType == 2)
            {
                return ChatMsg.ChatMsgKind.System;
            }
            if (model.ClientExt != null && model.ClientExt.Rpt != null)
            {
                return ChatMsg.ChatMsgKind.Report;
            }
            return model.Message.Uid == PlayerModel.PlayerData.Id.ToString() ? ChatMsg.ChatMsgKind.Self : ChatMsg.ChatMsgKind.Other;
        }
    }
}
