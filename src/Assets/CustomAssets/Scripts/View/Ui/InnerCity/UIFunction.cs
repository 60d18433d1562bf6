namespace Assets.CustomAssets.Scripts.View.Ui.InnerCity
{
    /// <summary>The function (Event) of a building circle-menu button: the button's action (BtnActionType) whose badge it shows.</summary>
    public enum UIFunction
    {
        General = 6,
        TechResearch = 422,
        BlackMarket = 418,
        ScienceAction = 417,
        OrbitalUpgrade = 412,
        TaskCenter = 402,
        Appointment = 419,
        Achievement = 423,
        HelpDisplay = 416,
        Hospital = 103,
        HeroAcademy = 421
    }
}
