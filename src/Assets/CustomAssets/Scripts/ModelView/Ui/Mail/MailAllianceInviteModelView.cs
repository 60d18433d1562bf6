/*
 * Holds the alliance-invite mail for its window. SetData casts the parameter straight into Data,
 * skips base.SetData, and posts a change so the bound view redraws.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Manager;
using Assets.CustomAssets.Scripts.Model.Player;
using Com.Albetro.Cod.Protocol;
using UFramework;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.Mail
{
    public class MailAllianceInviteModelView : WindowModelViewBase
    {
        public ProtoMailInfo Data;

        public override void SetData(object param)
        {
            Data = (ProtoMailInfo) param;
            SafePostDataChangeEvent();
        }
    }
}
