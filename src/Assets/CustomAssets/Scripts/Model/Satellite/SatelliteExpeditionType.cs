/*
 * Three states: None 0, CanExpedition 1, CanntExpedition 2.
 */
namespace Assets.CustomAssets.Scripts.Model.Satellite
{
    public enum SatelliteExpeditionType
    {
        None = 0,
        CanExpedition,
        CanntExpedition
    }
}
