/*
 * State for the mail list window: the mail passed in when the window opens, the list being shown,
 * and a selection map keyed by a long id. SetData records the parameter only when it is a
 * ProtoMailInfo.
 */
using System.Collections.Generic;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.Player;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.Mail
{
    public class MailListModelView : WindowModelViewBase
    {
        public ProtoMailInfo CurrentParamMailInfo;

        public List<ProtoMailInfo> ShowList = new List<ProtoMailInfo>();

        public Dictionary<long, bool> SelectMap = new Dictionary<long, bool>();

        public override void SetData(object param)
        {
            base.SetData(param);
            if (param is ProtoMailInfo)
            {
                CurrentParamMailInfo = param as ProtoMailInfo;
            }
        }
    }
}
