/*
 * Holds the mail for the mail tip pop-up. SetData runs the base logic, then casts the parameter to
 * ProtoMailInfo, which throws for any other type.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Com.Albetro.Cod.Protocol;
using UFramework;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.Mail
{
    public class MailTipPopupModelView : WindowModelViewBase
    {
        public ProtoMailInfo CurrentMailInfo;

        public override void SetData(object param)
        {
            base.SetData(param);
            CurrentMailInfo = (ProtoMailInfo) param;
        }
    }
}
