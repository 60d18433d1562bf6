/*
 * Holds a scout report mail. SetData skips base.SetData, casts the parameter and parses the mail
 * content before any view reads it.
 */
using UFramework;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Foundation.ModelView;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.Mail
{
    /// <summary>
    /// 侦察战报
    /// </summary>
    public class ScoutReportModelView : WindowModelViewBase
    {
        public ProtoMailInfo CurrentMailInfo;


        public override void SetData(object param)
        {
            CurrentMailInfo = (ProtoMailInfo) param;
            CurrentMailInfo.ParseContent();
        }
    }
}
