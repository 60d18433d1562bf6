namespace Assets.CustomAssets.Scripts.View.Ui.InnerCity
{
    /// <summary>The function (Event) of a building circle-menu button.</summary>
    public enum UIFunction
    {
        General = 1,
        TechResearch = 2,
        BlackMarket = 3,
        ScienceAction = 4,
        OrbitalUpgrade = 5,
        TaskCenter = 6,
        Appointment = 7,
        Achievement = 8,
        HelpDisplay = 9,
        Hospital = 10,
        HeroAcademy = 11
    }
}
