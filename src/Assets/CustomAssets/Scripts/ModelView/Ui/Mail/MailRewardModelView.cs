/*
 * Holds the mail whose rewards the window shows; SetData casts the parameter to ProtoMailInfo and
 * posts no change event.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.Mail
{
    public class MailRewardModelView : WindowModelViewBase
    {
        public ProtoMailInfo CurMail;

         public override void SetData(object param)
         {
             base.SetData(param);
             CurMail = (ProtoMailInfo) param;
         }
    }
}
