// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/PopUp.proto</summary>
  public static class PopUpReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/PopUp.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Builds and exposes the protobuf file descriptor for the PopUp config table, registering
      // PopUp with its 21 properties and PopUp_ARRAY with its Items list.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once by the static constructor, which the runtime runs before the getter is first
    /// used.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static PopUpReflection() {
      // The base64 pieces are joined and decoded into the serialized descriptor bytes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChZ4bHN4X3Byb3RvL1BvcFVwLnByb3RvEgp1RnJhbWV3b3JrIoMDCgVQb3BV",
            "cBIKCgJJZBgBIAEoBRITCgtUcmlnZ2VyVHlwZRgCIAEoBRIVCg1UcmlnZ2Vy",
            "UGFyYW0xGAMgASgJEhUKDVRyaWdnZXJQYXJhbTIYBCABKAkSEgoKTGV2ZWxM",
            "aW1pdBgFIAMoBRIUCgxHZW5lcmFsTGV2ZWwYBiADKAUSEwoLUmVnaXN0ZXJE",
            "YXkYByADKAUSFwoPSW50ZXJ2YWxNaW51dGVzGAggASgFEhUKDUludGVydmFs",
            "VGltZXMYCSABKAUSEAoITWF4VGltZXMYCiABKAUSDQoFU3RhcnQYCyABKAkS",
            "CwoDRW5kGAwgASgJEhAKCFNob3dUeXBlGA0gASgFEg0KBVRpdGxlGA4gASgJ",
            "Eg8KB0Rlc1RpbGUYDyABKAkSDAoESWNvbhgQIAEoCRIOCgZQYXJhbTEYESAB",
            "KAkSDgoGUGFyYW0yGBIgASgJEg4KBlBhcmFtMxgTIAEoCRIOCgZQYXJhbTQY",
            "FCABKAkSDgoGUGFyYW01GBUgASgJIi8KC1BvcFVwX0FSUkFZEiAKBWl0ZW1z",
            "GAEgAygLMhEudUZyYW1ld29yay5Qb3BVcGIGcHJvdG8z"));
      // With no dependencies, PopUp is registered first and PopUp_ARRAY second. Those positions
      // must match the message order inside the descriptor, and each property list must follow
      // field-number order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.PopUp), global::UFramework.PopUp.Parser, new[]{ "Id", "TriggerType", "TriggerParam1", "TriggerParam2", "LevelLimit", "GeneralLevel", "RegisterDay", "IntervalMinutes", "IntervalTimes", "MaxTimes", "Start", "End", "ShowType", "Title", "DesTile", "Icon", "Param1", "Param2", "Param3", "Param4", "Param5" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.PopUp_ARRAY), global::UFramework.PopUp_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
