/*
 * Runs the mail list window. ShowMails sorts MailManager's mails newest first into
 * ModelView.ShowList and has the TableView build one row per mail through tableCellAtIndex.
 * ModelView.SelectMap holds each mail id's selection state. Rows report their changes through
 * MailListCell.OnEditMailCell, and the static OnEditMail and OnEditMailList events push edit mode
 * and select-all back to every row. Delete sends the ids of the selected, unmarked mails to the
 * server in one NotifyDeleteMail. Subscriptions made in OnEnable are undone in OnDisable, so a
 * hidden window neither reacts to mail events nor gains duplicate listeners when it is shown
 * again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.UI.TableView;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Model.Mail;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.ModelView.Ui.Mail;
using Assets.CustomAssets.Scripts.View.UiManager;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.Mail
{
    /// <summary>
    /// 邮件界面: the player's mails, newest first, one MailListCell each. In edit mode rows can be
    /// selected (one by one or all) and the selected mails deleted. Opened with a mail, it also
    /// opens that mail.
    /// </summary>
    public class MailListView : Window<MailListModelView>, TableViewDataSource
    {
        /// <summary>Selects (true) or clears (false) every row.</summary>
        public static Action<bool> OnEditMailList;

        /// <summary>Turns edit mode on or off in every row.</summary>
        public static Action<bool> OnEditMail;

        [SerializeField] protected TableView TableView;
        [SerializeField] protected GameObject CellObj;
        [SerializeField] protected Toggle EditToggle;
        [SerializeField] protected GameObject EditBar;
        [SerializeField] protected Toggle SelectAllToggle;
        [SerializeField] protected Button DeleteButton;
        [SerializeField] protected Button CloseButton;
        [SerializeField] protected GameObject EmptyTip;

        protected void OnEnable()
        {
            MailManager.OnMailChanged += OnMailChanged;
            MailManager.OnMailDelete += ShowMails;
            MailListCell.OnEditMailCell += OnEditMailCell;
            EditToggle.onValueChanged.AddListener(OnEditToggle);
            SelectAllToggle.onValueChanged.AddListener(OnSelectAllToggle);
            DeleteButton.onClick.AddListener(OnDeleteClick);
            CloseButton.onClick.AddListener(OnCloseClick);
        }

        protected void OnDisable()
        {
            MailManager.OnMailChanged -= OnMailChanged;
            MailManager.OnMailDelete -= ShowMails;
            MailListCell.OnEditMailCell -= OnEditMailCell;
            EditToggle.onValueChanged.RemoveListener(OnEditToggle);
            SelectAllToggle.onValueChanged.RemoveListener(OnSelectAllToggle);
            DeleteButton.onClick.RemoveListener(OnDeleteClick);
            CloseButton.onClick.RemoveListener(OnCloseClick);
        }

        public override void Open(object param = null)
        {
            base.Open(param);
            // Setting isOn raises onValueChanged only when the value actually changes.
            // OnEditToggle is therefore called directly, so the edit bar is hidden and the
            // selection cleared even when the toggle was already off.
            EditToggle.isOn = false;
            OnEditToggle(false);
            ShowMails();
            // A mail passed in when the window opens is opened only after the list has been built.
            if (ModelView.CurrentParamMailInfo != null)
            {
                OpenMail(ModelView.CurrentParamMailInfo);
            }
        }

        protected override void Refresh(object dataChangedInfos = null)
        {
            ShowMails();
        }

        private void ShowMails()
        {
            // The SelectMap keys are copied with ToList below, because removing entries while
            // enumerating the dictionary's live key collection would throw.
            ModelView.ShowList = NoObjSingleton<MailManager>.Instance.GetMailList()
                .OrderByDescending(mail => mail.CreateTime).ToList();
            // Ids of deleted mails leave the selection.
            foreach (var id in ModelView.SelectMap.Keys.ToList())
            {
                if (ModelView.ShowList.All(mail => mail.Id != id))
                {
                    ModelView.SelectMap.Remove(id);
                }
            }
            // EmptyTip is optional; when present, it shows only while there are no mails.
            if (EmptyTip != null)
            {
                EmptyTip.SetActive(ModelView.ShowList.Count == 0);
            }
            TableView.UpdateTable(this, CellObj, ModelView.ShowList.Count, TableView.TableMoveMode.KeepStill);
        }

        private void OnMailChanged(ProtoMailInfo mail)
        {
            // A changed mail already shown is refreshed by its own row; a new one needs a new row.
            if (ModelView.ShowList.All(item => item.Id != mail.Id))
            {
                ShowMails();
            }
        }

        public Vector2 tableCellSizeForIndex(TableView table, int idx)
        {
            // Every row has the size of the CellObj template, whatever its index.
            return ((RectTransform)CellObj.transform).rect.size;
        }

        public TableViewItem tableCellAtIndex(TableView table, int idx)
        {
            // The freed cell is cast to MailListCell and bound to the mail at the same index of
            // ShowList.
            var cell = (MailListCell)table.FreeCell(idx);
            cell.SetData(ModelView.ShowList[idx]);
            return cell;
        }

        private void OnEditMailCell(long id, bool selected)
        {
            // Unselecting stores false rather than removing the key, so the delete step checks the
            // value and not just whether the key exists.
            ModelView.SelectMap[id] = selected;
        }

        private void OnEditToggle(bool isOn)
        {
            EditBar.SetActive(isOn);
            if (!isOn)
            {
                // If the select-all toggle was on, this fires OnSelectAllToggle(false) first. The
                // Clear that follows leaves SelectMap empty either way.
                SelectAllToggle.isOn = false;
                ModelView.SelectMap.Clear();
            }
            Utility.SafePostEvent(OnEditMail, isOn);
        }

        private void OnSelectAllToggle(bool isOn)
        {
            // Only the mails now shown are set; the event then makes every row match.
            foreach (var mail in ModelView.ShowList)
            {
                ModelView.SelectMap[mail.Id] = isOn;
            }
            Utility.SafePostEvent(OnEditMailList, isOn);
        }

        /// <summary>
        /// Deletes the selected mails here and on the server. Favourite mails are kept, as in the
        /// mail's own delete button.
        /// </summary>
        private void OnDeleteClick()
        {
            List<ProtoMailInfo> selected = ModelView.ShowList
                .Where(mail => ModelView.SelectMap.ContainsKey(mail.Id) && ModelView.SelectMap[mail.Id]).ToList();
            if (selected.Count == 0)
            {
                return;
            }
            // Marked mails only raise a tip, and the others are still deleted. For example, with
            // three selected and one marked, the tip shows and then two ids are sent.
            if (selected.Any(mail => mail.IsMark))
            {
                Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("IDS_Name_Mail_Error_Delete_Favorite"));
            }

            var deleteMail = new NotifyDeleteMail();
            foreach (var mail in selected.Where(mail => !mail.IsMark))
            {
                // Each mail leaves the selection and MailManager before the server is told. All
                // the ids go out together in the one NotifyDeleteMail.
                ModelView.SelectMap.Remove(mail.Id);
                NoObjSingleton<MailManager>.Instance.DeleteMailById(mail.Id);
                deleteMail.MailIds.Add(mail.Id);
            }
            // When every selected mail is marked, nothing is sent and no success tip appears.
            if (deleteMail.MailIds.Count == 0)
            {
                return;
            }
            NoObjSingleton<PomeloClient>.Instance.Notify(CmdWrapper.Types.CmdType.NotifyDeleteMail, deleteMail);
            Singleton<MessageBoxManager>.Instance.ShowFloatTip(LangUtil.GetString("IDS_Name_Delete_Success"));
        }

        private void OnCloseClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        /// <summary>Opens the window that shows a mail of this type, as a tap on its row does.</summary>
        private static void OpenMail(ProtoMailInfo mail)
        {
            // Content is parsed for every mail, including a type with no case below, which opens
            // nothing.
            mail.ParseContent();
            switch (mail.MailType)
            {
                case MailType.AllianceInvite:
                    CODWindowManager.Instance.Open(UiViewEnum.MailAllianceInviteView, mail, WindowLayer.Popup, WindowAni.DefaultOpen, true);
                    break;
                case MailType.Scout:
                    CODWindowManager.Instance.Open(UiViewEnum.ScoutReportView, mail, WindowLayer.Popup, WindowAni.DefaultOpen, true);
                    break;
                case MailType.BattlePlayer:
                    CODWindowManager.Instance.Open(UiViewEnum.BattleReportView, mail, WindowLayer.Popup, WindowAni.DefaultOpen, true);
                    break;
                case MailType.CollectResource:
                    // The collection and monster report windows are opened with a null parameter
                    // instead of the mail.
                    CODWindowManager.Instance.Open(UiViewEnum.CollectionReportView, null, WindowLayer.Popup, WindowAni.DefaultOpen, true);
                    break;
                case MailType.BattleMonster:
                    CODWindowManager.Instance.Open(UiViewEnum.MonsterReportView, null, WindowLayer.Popup, WindowAni.DefaultOpen, true);
                    break;
                case MailType.Common:
                    CODWindowManager.Instance.Open(UiViewEnum.MailRewardView, mail, WindowLayer.Popup, WindowAni.DefaultOpen, true);
                    break;
                case MailType.BattleWorldBoss:
                    // The world boss report opens in WindowLayer.Window, while the other reports
                    // open in WindowLayer.Popup.
                    CODWindowManager.Instance.Open(UiViewEnum.BattleWorldBossReportView, mail, WindowLayer.Window, WindowAni.DefaultOpen, true);
                    break;
            }
        }
    }
}
