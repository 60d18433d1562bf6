// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/BuildingLevel.proto</summary>
  public static class BuildingLevelReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/BuildingLevel.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Assigned once in the static constructor, which runs before the first read.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static BuildingLevelReflection() {
      // The Base64 chunks hold the serialized file descriptor; editing them without matching
      // changes to the BuildingLevel classes leaves reflection and the wire code disagreeing.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch54bHN4X3Byb3RvL0J1aWxkaW5nTGV2ZWwucHJvdG8SCnVGcmFtZXdvcmsi",
            "swMKDUJ1aWxkaW5nTGV2ZWwSDQoFQ2ZnSWQYASABKAUSDgoGVHlwZUlkGAIg",
            "ASgFEg0KBUxldmVsGAMgASgFEhgKEEZyb250QnVpbGRpbmdJZHMYBCABKAkS",
            "FAoMUmVzb3VyY2VDb3N0GAUgASgJEhAKCEl0ZW1Db3N0GAYgASgJEhcKD0J1",
            "aWxkaW5nUmVxdWlyZRgHIAEoCRIRCglCdWlsZFRpbWUYCCABKAUSEQoJUmV3",
            "YXJkRXhwGAkgASgFEhIKClByb3NwZXJpdHkYCiABKAUSEgoKVW5sb2NrVHlw",
            "ZRgLIAEoBRIRCglVbmxvY2tJZHMYDCABKAkSDQoFTW9kZWwYDSABKAkSEQoJ",
            "TW9kZWxTaG93GA4gASgJEgwKBEljb24YDyABKAkSEwoLQmFzaWNFZmZlY3QY",
            "ECABKAkSIAoYTGV2ZWxVcEVmZmVjdERlc2NyaXB0aW9uGBEgASgJEhkKEURp",
            "c3BhdGNoV29ya2VyTnVtGBIgASgFEhQKDEVsZWN0cmljQ29zdBgTIAEoBRIR",
            "CglUb3dlckRhdGEYFCABKAUSDQoFUG93ZXIYFSABKAUiPwoTQnVpbGRpbmdM",
            "ZXZlbF9BUlJBWRIoCgVpdGVtcxgBIAMoCzIZLnVGcmFtZXdvcmsuQnVpbGRp",
            "bmdMZXZlbGIGcHJvdG8z"));
      // Registers message 0 as BuildingLevel with its 21 property names, CfgId through Power, in
      // the descriptor's field order, and message 1 as BuildingLevel_ARRAY with Items; there are
      // no imported files. The names must stay in step with the C# properties, because reflection
      // uses them to reach each field.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.BuildingLevel), global::UFramework.BuildingLevel.Parser, new[]{ "CfgId", "TypeId", "Level", "FrontBuildingIds", "ResourceCost", "ItemCost", "BuildingRequire", "BuildTime", "RewardExp", "Prosperity", "UnlockType", "UnlockIds", "Model", "ModelShow", "Icon", "BasicEffect", "LevelUpEffectDescription", "DispatchWorkerNum", "ElectricCost", "TowerData", "Power" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.BuildingLevel_ARRAY), global::UFramework.BuildingLevel_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
