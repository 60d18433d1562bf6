/*
 * Gacha recruit kinds numbered 1 to 3, so a default of 0 names no member.
 */
namespace Assets.CustomAssets.Scripts.ModelView.Ui.GaCha
{
    public enum GachaRecruitType
    {
        RecruitType_Common = 1,
        RecruitType_Hero = 2,
        RecruitType_Item = 3,
    }
}
