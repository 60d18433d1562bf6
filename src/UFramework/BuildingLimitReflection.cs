/*
 * Builds the protobuf file descriptor for the BuildingLimit and BuildingLimit_ARRAY messages and
 * exposes it through Descriptor. The static constructor joins the serialized descriptor from
 * Base64 pieces, then hands it to the library along with the CLR types, parsers and property names
 * of both messages.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace UFramework {

  /// <summary>
  /// Holder for reflection information generated from xlsx_proto/BuildingLimit.proto
  /// </summary>
  public static class BuildingLimitReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/BuildingLimit.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Set once, by the static constructor, which the runtime runs before the first read of
    /// Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static BuildingLimitReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch54bHN4X3Byb3RvL0J1aWxkaW5nTGltaXQucHJvdG8SCnVGcmFtZXdvcmsi",
            "VwoNQnVpbGRpbmdMaW1pdBINCgVDZmdJZBgBIAEoBRIOCgZUeXBlSWQYAiAB",
            "KAUSDQoFQ291bnQYAyABKAUSGAoQRnJvbnRCdWlsZGluZ0lkcxgEIAEoCSI/",
            "ChNCdWlsZGluZ0xpbWl0X0FSUkFZEigKBWl0ZW1zGAEgAygLMhkudUZyYW1l",
            "d29yay5CdWlsZGluZ0xpbWl0YgZwcm90bzM="));
      // The empty array means this file depends on no other descriptors. The nested type infos are
      // matched to the file's message types by position: BuildingLimit first, then
      // BuildingLimit_ARRAY.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.BuildingLimit), global::UFramework.BuildingLimit.Parser, new[]{ "CfgId", "TypeId", "Count", "FrontBuildingIds" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.BuildingLimit_ARRAY), global::UFramework.BuildingLimit_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
