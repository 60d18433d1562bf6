/*
 * Alliance UI enums for building detail actions, info checks, invite or apply types, item buy or
 * exchange, and icon selection.
 */
namespace Assets.CustomAssets.Scripts.ModelView.Ui.Alliance
{
    public enum AllianceBuildingDetailEnum
    {
        None = 0,
        WareHousePutIn,
        WareHouseGetOut
    }

    public enum AllianceCheckInfoType
    {
        Invite = 0,
        Apply
    }

    public enum AllianceInviteApplyType
    {
        Invite = 0,
        Apply,
        FriendApply
    }

    public enum AllianceItemSelectType
    {
        AllianceItemBuy_Enum = 0,
        AllianceItemExchange_Enum
    }

    public enum IconSelectType
    {
        /// <summary>
        /// The only enum here that starts at 1: CreateAlliance is 1 and ChangeFlag is 2.
        /// </summary>
        CreateAlliance = 1,
        ChangeFlag
    }
}
