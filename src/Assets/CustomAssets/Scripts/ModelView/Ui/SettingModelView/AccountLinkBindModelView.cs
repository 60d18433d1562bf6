/*
 * Stores the account operation type passed when the window opens, unboxed from the parameter,
 * without posting a data-change event.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;

namespace Assets.CustomAssets.Scripts.ModelView.Ui.SettingModelView
{
    public class AccountLinkBindModelView : WindowModelViewBase
    {
        public AccountOperateType OperateType;
        
        public override void SetData(object param)
        {
            base.SetData(param);
            OperateType = (AccountOperateType) param;
        }
    }
}
