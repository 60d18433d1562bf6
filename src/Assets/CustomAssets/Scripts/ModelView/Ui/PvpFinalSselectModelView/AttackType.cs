/*
 * Two attack choices, with NormalAttack at 0 as the default value.
 */
namespace Assets.CustomAssets.Scripts.ModelView.Ui.PvpFinalSselectModelView
{
    public enum AttackType
    {
        NormalAttack,
        MassAttack
    }
}
