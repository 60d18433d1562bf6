/*
 * Level-up text animations, with the normal one at 0 and the crit one at 1.
 */
namespace Assets.CustomAssets.Scripts.ModelView.Ui.NormalRemindPopModelView
{
    public enum NormalLevelUpAnimationEnum
    {
        NormalLevelUpTextAnim,
        CritLevelUpTextAnim
    }
}
