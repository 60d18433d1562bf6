/*
 * Shows chat messages in a recycling scroll list. The base adapter calls CreateViewsHolder for new
 * rows and UpdateViewsHolder to bind a row to the entry of Params.Data at its ItemIndex. Start
 * subscribes to ChatMsgAdapter.ContentChanged and OnDestroy removes that subscription. When a
 * message's content changes, its entry is flagged for a size change and the items are reset.
 */
using System;
using Assets.CustomAssets.Scripts.ModelView.Ui.ChatModelView;
using frame8.Logic.Misc.Visual.UI.ScrollRectItemsAdapter;
using static Assets.CustomAssets.Scripts.Model.Chat.ChatNetwork;

namespace Assets.CustomAssets.Scripts.View.Ui.ChatView
{
    /// <summary>
    /// The chat window's message list: one ChatMsgAdapter per ChatMessageWrapper of Params.Data,
    /// newest last.
    /// </summary>
    public class ChatScroll : ScrollRectItemsAdapter8<ChatModelView.ChatScrollParams, ChatMsgAdapter>
    {
        /// <summary>The list is set up and may be filled.</summary>
        public event Action OnChatScrollReady;

        public bool Ready { get; private set; }

        protected override void Start()
        {
            base.Start();
            ChatMsgAdapter.ContentChanged += OnContentChanged;
            // Ready is set before the event fires, so a handler that checks Ready already sees
            // true. A listener that attaches later gets no event and has to read Ready instead.
            Ready = true;
            if (OnChatScrollReady != null)
            {
                OnChatScrollReady();
            }
        }

        protected void OnDestroy()
        {
            ChatMsgAdapter.ContentChanged -= OnContentChanged;
        }

        /// <summary>Shows the newest message.</summary>
        public void ScrollToEnd()
        {
            // With no messages the last index would be -1, so nothing is scrolled.
            if (Params.Data.Count > 0)
            {
                ScrollTo(Params.Data.Count - 1);
            }
        }

        protected override ChatMsgAdapter CreateViewsHolder(int itemIndex)
        {
            var holder = new ChatMsgAdapter();
            holder.Init(Params.itemPrefab, itemIndex);
            return holder;
        }

        protected override void UpdateViewsHolder(ChatMsgAdapter newOrRecycled)
        {
            newOrRecycled.UpdateView(Params.Data[newOrRecycled.ItemIndex]);
        }

        /// <summary>A bubble's content changed: its item is laid out again.</summary>
        private void OnContentChanged(ChatMessageWrapper changed)
        {
            // Entries are matched by MessageModel, not by wrapper reference. A message that is not
            // in this list is ignored.
            int index = Params.Data.FindIndex(item => item.MessageModel == changed.MessageModel);
            if (index < 0)
            {
                return;
            }
            Params.Data[index].HasPendingVisualSizeChange = true;
            ResetItems(Params.Data.Count, true, false);
        }
    }
}
