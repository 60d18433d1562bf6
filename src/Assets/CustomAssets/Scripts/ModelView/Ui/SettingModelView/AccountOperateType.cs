/*
 * Account operations are numbered 1 and 2, so a default of zero matches neither member.
 */
namespace Assets.CustomAssets.Scripts.ModelView.Ui.SettingModelView
{
    public enum AccountOperateType
    {
        BindAccount = 1,
        SwitchAccount = 2,
    }
}
