using Assets.CustomAssets.Scripts.Foundation.UI.TableView;
using Assets.CustomAssets.Scripts.Model.Mail;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.View.Ui.MailBoxView
{
    /// <summary>
    /// 野怪报告界面: the reports of battles against monsters, one MonsterReportCell each.
    /// </summary>
    public class MonsterReportView : ReportListView
    {
        protected override MailType ReportType
        {
            get { return MailType.BattleMonster; }
        }

        protected override void Fill(TableViewItem cell, ProtoMailInfo mail)
        {
            ((MonsterReportCell)cell).SetData(mail);
        }
    }
}
