/*
 * Two enums: resource sources numbered from 0, and SkillTypes with pvp at 1 and pve at 2.
 */
namespace Assets.CustomAssets.Scripts.View.Ui.HeroSelect
{
    public enum ItemGetResourceGoType
    {
        None,
        Gacha,
        Tavern,
    }
    public enum SkillTypes
    {
        pvp = 1,
        pve = 2,
    }
}
