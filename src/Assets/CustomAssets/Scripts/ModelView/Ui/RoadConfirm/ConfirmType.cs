/*
 * Confirm targets are numbered 1 and 2, so a zero value names neither.
 */
namespace Assets.CustomAssets.Scripts.ModelView.Ui.RoadConfirm
{
    public enum ConfirmType
    {
        Building = 1,
        Road = 2,
    }
}
