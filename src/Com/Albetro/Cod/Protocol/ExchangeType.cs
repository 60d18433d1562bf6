/*
 * Lists what an exchange can target as a protobuf enum: a resource, an item, a commission, or one
 * of eight timers such as build, research, chest or general-equipment time. Each OriginalName
 * attribute keeps the proto name that Google.Protobuf uses for reflection and JSON text.
 */
using pbr = global::Google.Protobuf.Reflection;

namespace Com.Albetro.Cod.Protocol {
  #region Enums
  /// <summary>
  ///兑换物品类型
  /// </summary>
  public enum ExchangeType {
      /// <summary>
      /// Zero is the proto3 default, so a message that never sets its exchange type reads as
      /// ExchangeNouse rather than as a real kind.
      /// </summary>
      [pbr::OriginalName("EXCHANGE_NOUSE")] ExchangeNouse = 0,
      [pbr::OriginalName("EXCHANGE_RESOURCE")] ExchangeResource = 1,
      [pbr::OriginalName("EXCHANGE_ITEM")] ExchangeItem = 2,
      [pbr::OriginalName("EXCHANGE_BUILD_TIME")] ExchangeBuildTime = 3,
      [pbr::OriginalName("EXCHANGE_RESEARCH_TIME")] ExchangeResearchTime = 4,
      [pbr::OriginalName("EXCHANGE_PRODUCT_TIME")] ExchangeProductTime = 5,
      [pbr::OriginalName("EXCHANGE_RECOVER_TIME")] ExchangeRecoverTime = 6,
      [pbr::OriginalName("EXCHANGE_COMMISSION")] ExchangeCommission = 7,
      [pbr::OriginalName("EXCHANGE_WEAPON_BUILD_TIME")] ExchangeWeaponBuildTime = 8,
      [pbr::OriginalName("EXCHANGE_CHEST_TIME")] ExchangeChestTime = 9,
      [pbr::OriginalName("EXCHANGE_CREATETRAP_TIME")] ExchangeCreatetrapTime = 10,
      [pbr::OriginalName("EXCHANGE_GENERAL_EQUIPMENT_TIME")] ExchangeGeneralEquipmentTime = 11,
  }
  #endregion

}
