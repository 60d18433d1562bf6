/*
 * Talent states, numbered 0 for Normal through 2 for Complete.
 */
namespace Assets.CustomAssets.Scripts.ModelView.Ui.Hero
{
    public enum TalentType
    {
        Normal,
        Able,
        Complete
    }
}
