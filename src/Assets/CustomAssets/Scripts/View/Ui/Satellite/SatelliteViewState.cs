/*
 * Satellite view states with explicit values, with Preview at 0 as the default and Train at 1.
 */
namespace Assets.CustomAssets.Scripts.View.Ui.Satellite
{
    public enum SatelliteViewState
    {
        Preview = 0,
        Train = 1,
    }
}
