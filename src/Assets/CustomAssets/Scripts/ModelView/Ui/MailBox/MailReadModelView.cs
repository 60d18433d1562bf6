/*
 * Holds the mail being read. SetData runs the base logic, casts the parameter to ProtoMailInfo and
 * posts a change so the view redraws.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.MailBox
{
    public class MailReadModelView : WindowModelViewBase
    {
        public ProtoMailInfo CurrentMailInfo;

        public override void SetData(object param)
        {
            base.SetData(param);
            CurrentMailInfo = (ProtoMailInfo) param;
            SafePostDataChangeEvent();
        }
    }
}
