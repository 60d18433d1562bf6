/*
 * Step enums: one picks an object or a button, the other picks an unlock by building level, player
 * level or guide id.
 */
namespace Assets.CustomAssets.Scripts.View.Ui.PveHomeNewView
{
    public enum StepObjEnum
    {
        Obj,
        Btn,
    }

    public enum StepUnlockEnum
    {
        BuildingLevel,
        PlayerLevel,
        GuideId
    }
}
