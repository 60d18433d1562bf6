using ProtoIapType = Com.Albetro.Cod.Protocol.IapType;

namespace Assets.CustomAssets.Scripts.View.Ui.DiamonShop
{
    /// <summary>
    /// The offer kinds that the diamond shop panels ask IapManager for (IapItemGds.IapType, the
    /// protocol's IapType numbers) and the item type of the offers they show (IapItemGds.Type).
    /// </summary>
    public class IapTypeEnum
    {
        public enum IapType
        {
            /// <summary>Item type of an offer sold for the store's price (the cells sell any other type for diamonds).</summary>
            Recharge = 2,
            /// <summary>Diamond gift packages.</summary>
            Diamond = ProtoIapType.IapItemGiftPackage,
            /// <summary>Plain diamond purchases.</summary>
            DiamondShop = ProtoIapType.IapItemBuyDiamond,
            /// <summary>Week packages.</summary>
            Weed = ProtoIapType.WeekPackage,
        }
    }
}
