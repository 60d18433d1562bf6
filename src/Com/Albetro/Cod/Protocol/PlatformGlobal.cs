/*
 * Defines the payment protobuf enums: IapCostType tells a diamond cost from an in-app purchase,
 * and IapType names the product kind. In both, zero is the unset proto3 default, so an absent
 * field never reads as a real cost or product.
 */
using pbr = global::Google.Protobuf.Reflection;

namespace Com.Albetro.Cod.Protocol {
  #region Enums
  /// <summary>
  ///消耗钻石还是IAP
  /// </summary>
  public enum IapCostType {
      [pbr::OriginalName("IapCostType_NoUse")] NoUse = 0,
      [pbr::OriginalName("IapCostType_Diamond")] Diamond = 1,
      [pbr::OriginalName("IapCostType_Iap")] Iap = 2,
  }

  /// <summary>
  ///IAP商品类型
  /// </summary>
  public enum IapType {
      /// <summary>
      ///废弃枚举 // Mark Former IapType
      /// </summary>
      [pbr::OriginalName("IapItem_NoUse")] IapItemNoUse = 0,
      /// <summary>
      /// Values 1 to 3 keep the IapItem prefix while 4 and 5 use IapType. JSON text shows both
      /// spellings, so matching by number is steadier than matching by name.
      /// </summary>
      [pbr::OriginalName("IapItem_GiftPackage")] IapItemGiftPackage = 1,
      [pbr::OriginalName("IapItem_MonthCard")] IapItemMonthCard = 2,
      [pbr::OriginalName("IapItem_BuyDiamond")] IapItemBuyDiamond = 3,
      /// <summary>
      ///VIP商品
      /// </summary>
      [pbr::OriginalName("IapType_Vip")] Vip = 4,
      /// <summary>
      ///周礼包
      /// </summary>
      [pbr::OriginalName("IapType_WeekPackage")] WeekPackage = 5,
  }
  #endregion

}
