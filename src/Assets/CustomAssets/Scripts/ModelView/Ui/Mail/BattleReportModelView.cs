/*
 * Holds the mail shown in the battle report window. SetData accepts only a ProtoMailInfo and
 * parses its content right away, so views read the parsed fields.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using UFramework;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.Mail
{
    /// <summary>
    /// 战报显示
    /// </summary>
    public class BattleReportModelView : WindowModelViewBase
    {
        /// <summary>
        /// 当前邮件数据
        /// </summary>
        public ProtoMailInfo CurrentMailInfo;
        public override void SetData(object param)
        {
            base.SetData(param);
            // Any other parameter type leaves the previous mail unchanged.
            if (param is ProtoMailInfo)
            {
                CurrentMailInfo = param as ProtoMailInfo;
                CurrentMailInfo.ParseContent();
            }
        }
    }
}
