/*
 * World view modes, with InCity at 0 as the default and InWorld at 1.
 */
namespace Assets.CustomAssets.Scripts.ModelView.Ui.PveHomeNewModelView
{
    public enum WorldType
    {
        InCity,
        InWorld
    }
}
