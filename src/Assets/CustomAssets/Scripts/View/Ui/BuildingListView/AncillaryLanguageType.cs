/*
 * Ancillary language modes, with NoParam at 0 as the default value.
 */
namespace Assets.CustomAssets.Scripts.View.Ui.BuildingListView
{
    public enum AncillaryLanguageType
    {
        NoParam,
        NeedLanguage,
        NoLanguage
    }
}
