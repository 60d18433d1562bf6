/*
 * UI model kinds with no explicit values, so they number 0 to 10 in declaration order, and
 * inserting a member shifts every later number.
 */
namespace Assets.CustomAssets.Scripts.View.Ui.Components
{
    public enum UIModelType
    {
        Hero,
        GachaHero,
        GachaDetailHero,
        Monster,
        Building,
        Weapon,
        Army,
        SoldierInDetailView,
        TankInDetailView,
        MechaInDetailView,
        PlaneInDetailView
    }
}
