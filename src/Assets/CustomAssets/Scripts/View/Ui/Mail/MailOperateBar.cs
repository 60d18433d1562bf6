/*
 * Shows the action bar for one open mail: an edit toggle, delete, select-all, a favourite (mark)
 * toggle and share. OnEnable attaches the button listeners and OnDisable removes them, so they are
 * live only while the bar is active. SetData must run before any handler fires, because every
 * handler reads _currentMail. Delete and mark change the mail through MailManager; delete also
 * notifies the server and closes the popup. Share passes battle or scout details to ChatModelView
 * and shows a success or failure tip.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.Mail;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.ModelView.Ui.ChatModelView;
using Assets.CustomAssets.Scripts.View.UiManager;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System.Linq;

namespace Assets.CustomAssets.Scripts.View.Ui.Mail
{
    public class MailOperateBar : MonoBehaviour
    {
        [SerializeField] protected Toggle EditButton;
        [SerializeField] protected GameObject EditContent;
        [SerializeField] protected Button DeleteButton;
        [SerializeField] protected Button SelectAllButton;
        [SerializeField] protected Toggle MarkButton;

        public ProtoMailInfo _currentMail;
        [SerializeField] protected Button ShareButton;
        private Action _deleteAction;

        protected void OnEnable()
        {
            EditButton.onValueChanged.AddListener(OnEditClick);
            DeleteButton.onClick.AddListener(OnDeleteClick);
            SelectAllButton.onClick.AddListener(OnSelectAllClick);
            MarkButton.onValueChanged.AddListener(OnMarkClick);
            ShareButton.onClick.AddListener(OnShareClick);
        }

        protected void OnDisable()
        {
            EditButton.onValueChanged.RemoveListener(OnEditClick);
            DeleteButton.onClick.RemoveListener(OnDeleteClick);
            SelectAllButton.onClick.RemoveListener(OnSelectAllClick);
            MarkButton.onValueChanged.RemoveListener(OnMarkClick);
            ShareButton.onClick.RemoveListener(OnShareClick);
        }

        /// <summary>
        /// Stores the mail and the callback to run after a delete, then syncs the mark toggle to
        /// the mail.
        /// </summary>
        public void SetData(ProtoMailInfo mail, Action deleteAction)
        {
            _deleteAction = deleteAction;
            _currentMail = mail;
            // _currentMail is assigned before the toggle changes, so if setting isOn raises
            // onValueChanged, OnMarkClick finds IsMark already equal to the new value and does not
            // re-mark the mail or show a tip.
            MarkButton.isOn = _currentMail.IsMark;
        }

        private void OnEditClick(bool arg)
        {
            EditContent.SetActive(arg);
        }

        private void OnSelectAllClick()
        {
            EDebug.Log("OnSelectAllClick");
        }

        /// <summary>
        /// Deletes the current mail locally and on the server, closes the popup, runs the caller's
        /// delete callback and shows a success tip.
        /// </summary>
        private void OnDeleteClick()
        {
            EDebug.Log("OnDeleteClick");
            // A marked (favourite) mail cannot be deleted; the user gets a message box and nothing
            // else changes.
            if (_currentMail.IsMark)
            {
                var info = new MessageBoxInfo();
                info.Contents = LangUtil.GetString("IDS_Name_Mail_Error_Delete_Favorite");
                info.ConfirmText = LangUtil.GetString("UI_Common_Confirm");
                MessageBoxManager.Instance.Show(info);
                return;
            }

            // The local copy is removed first, and then a NotifyDeleteMail carrying just this one
            // id is sent to the server.
            NoObjSingleton<MailManager>.Instance.DeleteMailById(_currentMail.Id);
            var deleteMail = new NotifyDeleteMail();
            deleteMail.MailIds.Add(_currentMail.Id);
            NoObjSingleton<PomeloClient>.Instance.Notify(CmdWrapper.Types.CmdType.NotifyDeleteMail, deleteMail);

            CODWindowManager.Instance.ClosePopup();
            _deleteAction?.Invoke();

            MessageBoxManager.Instance.ShowFloatTip(LangUtil.GetString("IDS_Name_Delete_Success"));
        }

        private void OnMarkClick(bool arg0)
        {
            EDebug.Log("OnSaveClick");

            // Acts only on a real change, so a toggle event that repeats the current state neither
            // calls MarkMail nor shows a tip.
            if (_currentMail.IsMark != arg0)
            {
                _currentMail.IsMark = arg0;
                NoObjSingleton<MailManager>.Instance.MarkMail(_currentMail);

                MessageBoxManager.Instance.ShowFloatTip(LangUtil.GetString(_currentMail.IsMark
                    ? "IDS_Name_Collect_Success"
                    : "IDS_Name_Collect_Cancel_Success"));
            }
        }

        private void OnShareClick()
        {
            // Only BattlePlayer and Scout mails can be shared; other types do nothing.
            if (_currentMail.MailType == MailType.BattlePlayer)
            {
                var playerInfos = new List<FightReport.Types.FightPlayer>();
                playerInfos.AddRange(_currentMail.BattleContent.AttPlayer);
                playerInfos.AddRange(_currentMail.BattleContent.DefPlayer);
                FightReport.Types.FightPlayer playerInfo = null;
                FightReport.Types.FightPlayer myPlayerInfo = null;
                // The player is the attacker if any entry in AttPlayer has the player's Uid.
                bool IsSelfAttacker = (_currentMail.BattleContent.AttPlayer.Count(item=> item.Uid == PlayerModel.PlayerData.Id) > 0);
                // Attackers are walked first, then defenders. The entry matching the player's Uid
                // becomes myPlayerInfo and the last other entry becomes playerInfo. With AttPlayer
                // [self] and DefPlayer [B], the result is myPlayerInfo = self, playerInfo = B, and
                // attacker = true.
                foreach (var item in playerInfos)
                {
                    if (item.Uid == PlayerModel.PlayerData.Id)
                    {
                        myPlayerInfo = item;
                    }
                    else
                    {
                        playerInfo = item;
                    }
                }

                // If the player or an opponent is missing from the report, nothing is shared and
                // no tip is shown.
                if (myPlayerInfo != null && playerInfo != null)
                {
                    EDebug.Log("Self.win: " + myPlayerInfo.IsWin);
                    var res = ChatModelView.ShareBattleReport(_currentMail, playerInfo.Name, playerInfo.Pic, myPlayerInfo.IsWin, IsSelfAttacker, _currentMail.MailType);
                    var str = res?"UI_Chat_Share_Success": "UI_Chat_Share_Fail_No_Alliance";
                    MessageBoxManager.Instance.ShowFloatTip(LangUtil.GetString(str));
                }
            }
            else if (_currentMail.MailType == MailType.Scout)
            {
                // For scouts, the win flag sent is FailType == Default and the attacker flag is
                // always true.
                var res = ChatModelView.ShareBattleReport(_currentMail, _currentMail.ScoutContent.PlayerName, _currentMail.ScoutContent.PlayerIcon, 
                                                          _currentMail.ScoutContent.FailType == ScoutReport.Types.ScoutFailType.Default, true, _currentMail.MailType);
                var str = res ? "UI_Chat_Share_Success" : "UI_Chat_Share_Fail_No_Alliance";
                MessageBoxManager.Instance.ShowFloatTip(LangUtil.GetString(str));
            }
        }
    }
}
