/*
 * Holds one reward entry: its reward type plus slots for an item, weapon, outbuilding, weapon-part
 * or activity-voucher payload, and a checkbox selection value.
 */
using Com.Albetro.Cod.Protocol;

namespace Assets.CustomAssets.Scripts.Model.BackPack
{
    public class ItemAgent
    {
        public Com.Albetro.Cod.Protocol.RewardType Type;

        public ProtoItem ItemData;

        /// <summary>
        /// 武器数据
        /// </summary>
        public WeaponInfo WeaponData;

        /// <summary>
        /// 物件数据
        /// </summary>
        public OutBuildingInfo OutBuildingData;

        /// <summary>
        /// 武器碎片信息
        /// </summary>
        public WeaponPartInfo WeaponPartData;

        /// <summary>
        /// 活动兑换券信息
        /// </summary>
        public ProtoItem ActivityItemData;

        public int IsSelectedCheckBox;
    }
}
