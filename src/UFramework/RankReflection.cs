// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/Rank.proto</summary>
  public static class RankReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/Rank.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the field filled in by the static constructor, which the runtime runs before this
      // first access.
      get { return descriptor; }
    }
    /// <summary>
    /// Set once in the static constructor and not changed after.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Builds the Rank file descriptor once, on first use of this class.
    /// </summary>
    static RankReflection() {
      // The base64 pieces must be joined in this order to form the serialized descriptor bytes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChV4bHN4X3Byb3RvL1JhbmsucHJvdG8SCnVGcmFtZXdvcmsi9AIKBFJhbmsS",
            "CgoCSWQYASABKAUSDAoETmFtZRgCIAEoCRIMCgRJY29uGAMgASgJEhAKCEV4",
            "cGxvaXRzGAQgASgFEhAKCEFybXNUeXBlGAUgASgFEhEKCVJhbmtMZXZlbBgG",
            "IAEoBRIOCgZUcm9vcHMYByABKAUSFAoMQmFzZVN0cmVuZ3RoGAggASgFEhQK",
            "DEJhc2VUZW5hY2l0eRgJIAEoBRIRCglBbGVydG5lc3MYCiABKAUSDQoFR3Vp",
            "ZGUYCyABKAUSEQoJTmVlZExldmVsGAwgASgFEgwKBEl0ZW0YDSABKAUSCwoD",
            "TnVtGA4gASgFEg0KBUl0ZW0yGA8gASgFEgwKBE51bTIYECABKAUSDQoFSXRl",
            "bTMYESABKAUSDAoETnVtMxgSIAEoBRINCgVJdGVtNBgTIAEoBRIMCgROdW00",
            "GBQgASgFEhMKC0JhdHRsZVNraWxsGBUgASgFEhUKDVN0cmF0ZWd5U2tpbGwY",
            "FiABKAUiLQoKUmFua19BUlJBWRIfCgVpdGVtcxgBIAMoCzIQLnVGcmFtZXdv",
            "cmsuUmFua2IGcHJvdG8z"));
      // Binds the descriptor to Rank and Rank_ARRAY in that order, so MessageTypes index 0 and 1
      // map to them; the 22 names must match Rank's properties in field order, and no dependency
      // files are given.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.Rank), global::UFramework.Rank.Parser, new[]{ "Id", "Name", "Icon", "Exploits", "ArmsType", "RankLevel", "Troops", "BaseStrength", "BaseTenacity", "Alertness", "Guide", "NeedLevel", "Item", "Num", "Item2", "Num2", "Item3", "Num3", "Item4", "Num4", "BattleSkill", "StrategySkill" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.Rank_ARRAY), global::UFramework.Rank_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
