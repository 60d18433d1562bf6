/*
 * Common button states, with None at 0 as the default.
 */
namespace Assets.CustomAssets.Scripts.View.Ui.Components
{
    public enum CommonButtonState
    {
        None,
        Enable,
        Disable,
    }
}
