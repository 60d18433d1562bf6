/*
 * Stores the mail shown in the world boss battle report window. SetData casts the parameter to
 * ProtoMailInfo without calling ParseContent or posting a change event, and the cast throws for
 * any other type.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using UFramework;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.Mail
{
    /// <summary>
    /// 世界Bosscha战报显示
    /// </summary>
    public class BattleWorldBossReportModelView : WindowModelViewBase
    {
        /// <summary>
        /// 当前邮件数据
        /// </summary>
        public ProtoMailInfo CurrentMail;

        public override void SetData(object param)
        {
            base.SetData(param);
            CurrentMail = (ProtoMailInfo) param;
        }
    }
}
