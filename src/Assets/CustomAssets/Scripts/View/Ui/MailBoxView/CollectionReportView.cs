/*
 * Supplies ReportListView with the mail type CollectResource and with Fill, which casts each row
 * to CollectionReportCell and hands it its mail.
 */
using Assets.CustomAssets.Scripts.Foundation.UI.TableView;
using Assets.CustomAssets.Scripts.Model.Mail;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.View.Ui.MailBoxView
{
    /// <summary>
    /// 采集返回报告界面: the reports of gathering marches, one CollectionReportCell each.
    /// </summary>
    public class CollectionReportView : ReportListView
    {
        protected override MailType ReportType
        {
            get { return MailType.CollectResource; }
        }

        protected override void Fill(TableViewItem cell, ProtoMailInfo mail)
        {
            ((CollectionReportCell)cell).SetData(mail);
        }
    }
}
