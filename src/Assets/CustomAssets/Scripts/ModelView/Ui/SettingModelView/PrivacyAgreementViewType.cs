/*
 * Privacy agreement view steps, with None at 0 followed by FirstStep through DeclineConfirm.
 */
namespace Assets.CustomAssets.Scripts.ModelView.Ui.SettingModelView
{
    public enum PrivacyAgreementViewType
    {
        None,
        FirstStep,
        ShotPrivacy,
        AllPrivacy,
        TermsOfUse,
        DeclineConfirm
    }
}
