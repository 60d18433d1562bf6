using System.Collections.Generic;
using System.Linq;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.UI.TableView;
using Assets.CustomAssets.Scripts.Model.Mail;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.MailBoxView
{
    /// <summary>
    /// A report window: the reports of one mail type, newest first, one row each. It opens with no
    /// mail and lists every such report the player holds.
    /// </summary>
    public abstract class ReportListView : Window<WindowModelViewBase>, TableViewDataSource
    {
        [SerializeField] protected TableView TableView;
        [SerializeField] protected GameObject CellObj;
        [SerializeField] protected Button BackButton;

        /// <summary>The mail type of the reports listed.</summary>
        protected abstract MailType ReportType { get; }

        /// <summary>Fills a row with its report.</summary>
        protected abstract void Fill(TableViewItem cell, ProtoMailInfo mail);

        private List<ProtoMailInfo> _showList = new List<ProtoMailInfo>();

        protected void OnEnable()
        {
            MailManager.OnMailChanged += OnMailChanged;
            MailManager.OnMailDelete += ShowMails;
            BackButton.onClick.AddListener(OnBackClick);
        }

        protected void OnDisable()
        {
            MailManager.OnMailChanged -= OnMailChanged;
            MailManager.OnMailDelete -= ShowMails;
            BackButton.onClick.RemoveListener(OnBackClick);
        }

        protected override void Refresh(object dataChangedInfos = null)
        {
            ShowMails();
        }

        private void ShowMails()
        {
            _showList = NoObjSingleton<MailManager>.Instance.GetMailList()
                .Where(mail => mail.MailType == ReportType)
                .OrderByDescending(mail => mail.CreateTime).ToList();
            TableView.UpdateTable(this, CellObj, _showList.Count, TableView.TableMoveMode.KeepStill);
        }

        /// <summary>A new report gets its row; a changed one is shown again.</summary>
        private void OnMailChanged(ProtoMailInfo mail)
        {
            if (mail.MailType == ReportType)
            {
                ShowMails();
            }
        }

        public Vector2 tableCellSizeForIndex(TableView table, int idx)
        {
            return ((RectTransform)CellObj.transform).rect.size;
        }

        public TableViewItem tableCellAtIndex(TableView table, int idx)
        {
            var cell = table.FreeCell(idx);
            Fill(cell, _showList[idx]);
            return cell;
        }

        private void OnBackClick()
        {
            Close(WindowAni.CloseAniNone);
        }
    }
}
