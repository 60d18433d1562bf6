/*
 * Floating menu shown after a long press on a chat message, offering copy, private chat and
 * report. SetData activates it, which fades it in and schedules FadeOut after 3 seconds. FadeOut
 * fades it out, destroys the object and runs the onDestroy callback so the owner can drop its
 * reference. Copy and report cancel the timed fade and close the menu themselves.
 */
using System;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.Chat;
using static Assets.CustomAssets.Scripts.Model.Chat.ChatNetwork;
using Assets.CustomAssets.Scripts.Model.Tip;
using Com.Albetro.Cod.Protocol;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.ChatView
{
//长按查看菜单
    public class OperationBtns : MonoBehaviour
    {
        [SerializeField] protected Button CopyBtn;
        [SerializeField] protected Button SingleChat;
        [SerializeField] protected Button ReportBtn;
        [SerializeField] protected CanvasGroup CanvasGroup;

        private MessageModel _messageModel;

        private string _copyContent;

        // 销毁回调
        private Action _onDestroy;

        /// <summary>
        /// Activating the object runs OnEnable when it was inactive, which starts the fade-in and
        /// the 3-second timer.
        /// </summary>
        public void SetData(MessageModel messageModel, string copyContent, Action onDestroy = null)
        {
            _messageModel = messageModel;
            _copyContent = copyContent;
            gameObject.SetActive(true);
            _onDestroy = onDestroy;
        }

        protected void OnEnable()
        {
            CopyBtn.onClick.AddListener(OnCopyBtnClick);
            SingleChat.onClick.AddListener(OnSingleChatClick);
            ReportBtn.onClick.AddListener(OnReportUserClick);

            CanvasGroup.DOFade(1, 0.5f);

            // Closes the menu on its own if no button is used within 3 seconds.
            Invoke(nameof(FadeOut), 3);
        }

        protected void OnDisable()
        {
            CopyBtn.onClick.RemoveAllListeners();
            SingleChat.onClick.RemoveAllListeners();
            ReportBtn.onClick.RemoveAllListeners();
        }

        private void OnCopyBtnClick()
        {
            // TextEditor.Copy writes the selected text to the system clipboard, so the whole
            // content is selected first.
            TextEditor textEditor = new TextEditor
            {
                content = new GUIContent(_copyContent)
            };
            textEditor.SelectAll();
            textEditor.Copy();

            CancelInvoke(nameof(FadeOut));
            FadeOut();
        }

        private void OnReportUserClick()
        {
            // The menu stays open while the confirm box is shown; Cancel fades it out, and Confirm
            // sends the report and then fades it.
            CancelInvoke(nameof(FadeOut));

            var messageInfo = new MessageBoxInfo();
            messageInfo.Contents = LangUtil.GetString("IDS_ChatMessage_SureToReport");
            messageInfo.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
            messageInfo.ConfirnAction = ComfirmReport;
            messageInfo.CancelText = LangUtil.GetString("UI_Button_Cancel");
            messageInfo.CancelAction = () => { FadeOut(); };
            Singleton<MessageBoxManager>.Instance.Show(messageInfo);
        }

        private void ComfirmReport()
        {
            ChatMessageInfo chatMessageInfo = _messageModel.Message;
            ChatNetwork.ReportUserInChat(chatMessageInfo, error =>
            {
                // Only error code 0 shows the success tip; the menu fades out either way, without
                // waiting for the reply.
                if (error == 0)
                {
                    Singleton<MessageBoxManager>.Instance.ShowFloatTip(
                        LangUtil.GetString("IDS_Chat_Report_Success"));
                }
            });

            FadeOut();
        }

        private void OnSingleChatClick()
        {
            // Builds the chat partner from the sender's ServerExt player info; this button leaves
            // the timed fade running.
            ChatUserInfo chatUserInfo = new ChatUserInfo
            {
                Uid = _messageModel.Message.Uid,
                AllianceNickName = _messageModel.ServerExt.playerInfo.allianceNickName,
                FlagIcon = _messageModel.ServerExt.playerInfo.flagIcon,
                NickName = _messageModel.ServerExt.playerInfo.nickName,
            };
            ChatNetwork.StartSingleChat(chatUserInfo);
        }

        protected void FadeOut()
        {
            CanvasGroup.DOFade(0, 0.5f).OnComplete(() =>
            {
                // The callback runs after the object is destroyed, which lets CommonMsg clear its
                // reference and accept a new long press.
                DestroyImmediate(this.gameObject);
                _onDestroy?.Invoke();
            });
        }
    }
}
