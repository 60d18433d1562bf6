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
    /// 采集返回报告界面: the reports of gathering marches, newest first, one CollectionReportCell
    /// each. It opens with no mail and lists every gathering report the player holds.
    /// </summary>
    public class CollectionReportView : Window<WindowModelViewBase>, TableViewDataSource
    {
        [SerializeField] protected TableView TableView;
        [SerializeField] protected GameObject CellObj;
        [SerializeField] protected Button BackButton;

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
                .Where(mail => mail.MailType == MailType.CollectResource)
                .OrderByDescending(mail => mail.CreateTime).ToList();
            TableView.UpdateTable(this, CellObj, _showList.Count, TableView.TableMoveMode.KeepStill);
        }

        /// <summary>A new gathering report gets its row; a changed one is shown again.</summary>
        private void OnMailChanged(ProtoMailInfo mail)
        {
            if (mail.MailType == MailType.CollectResource)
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
            var cell = (CollectionReportCell)table.FreeCell(idx);
            cell.SetData(_showList[idx]);
            return cell;
        }

        private void OnBackClick()
        {
            Close(WindowAni.CloseAniNone);
        }
    }
}
