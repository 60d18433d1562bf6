using System;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.ModelView.Ui;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using static Assets.CustomAssets.Scripts.Model.Chat.ChatNetwork;

namespace Assets.CustomAssets.Scripts.View.Ui.ChatView
{
    /// <summary>
    /// The base of a chat list bubble (text, report, system notice, or a room of the private room
    /// list): it holds the message shown and the sender's name, and lets the player change the
    /// chat flag from a bubble of their own.
    /// </summary>
    public class ChatMsg : MonoBehaviour
    {
        /// <summary>Which messages a bubble prefab shows; the list item picks its bubble by it.</summary>
        public enum ChatMsgKind
        {
            Other,
            Self,
            System,
            Report,
            Room,
        }

        /// <summary>A tap on a message that carries a chat event (e.g. a mass call) with its data.</summary>
        public static Action<ChatEventType, string> OnChatMsgClick;

        [SerializeField] protected ChatMsgKind Kind;
        [SerializeField] protected Text NameTxt;
        [SerializeField] protected Button BtnChangeFlag;

        protected MessageModel _messageModel;

        public ChatMsgKind MsgKind
        {
            get { return Kind; }
        }

        public virtual void SetData(MessageModel messageModel)
        {
            _messageModel = messageModel;
            if (NameTxt != null && messageModel.ServerExt != null && messageModel.ServerExt.playerInfo != null)
            {
                NameTxt.text = messageModel.ServerExt.playerInfo.nickName;
            }

            if (BtnChangeFlag != null)
            {
                BtnChangeFlag.onClick.RemoveAllListeners();
                bool isSelf = messageModel.Message.Uid == PlayerModel.PlayerData.Id.ToString();
                BtnChangeFlag.interactable = isSelf;
                if (isSelf)
                {
                    BtnChangeFlag.onClick.AddListener(OnChangeFlagClick);
                }
            }
        }

        /// <summary>A room of the private room list: its name and its latest message.</summary>
        public virtual void SetData(ChatRoomMessageInfo chatRoomMessageInfo)
        {
            _messageModel = chatRoomMessageInfo.ChatMessage.Count > 0
                ? new MessageModel { Message = chatRoomMessageInfo.ChatMessage[chatRoomMessageInfo.ChatMessage.Count - 1] }
                : null;
            if (NameTxt != null)
            {
                NameTxt.text = chatRoomMessageInfo.ChatRoom.Name;
            }
        }

        private void OnChangeFlagClick()
        {
            var param = new FlagViewParam
            {
                ViewType = OpenFlagType.ChatChooseFlag,
                SelectFlag = PlayerModel.PlayerData.Flag
            };
            CODWindowManager.Instance.Open(UiViewEnum.ChooseFlagView, param, WindowLayer.Popup, WindowAni.DefaultOpen);
        }
    }
}
