/*
 * Stores the platform bind info passed when the window opens, using a direct cast, and posts a
 * data-change event so the view reads it.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.SettingModelView
{
    public class AccountLinkSwitchLoginModelView : WindowModelViewBase
    {
        public ResPlatformBindInfo Data;
        
        public override void SetData(object param)
        {
            base.SetData(param);
            Data = (ResPlatformBindInfo)param;
            SafePostDataChangeEvent();
        }
    }
}
