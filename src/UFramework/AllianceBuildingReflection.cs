/*
 * Builds the protobuf file descriptor for the AllianceBuilding schema from embedded serialized
 * bytes, once, before first use. Each described message is tied to its CLR type, its parser and
 * its property names. AllianceBuilding.Descriptor reads its message type from this descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace UFramework {

  /// <summary>Holder for reflection information generated from xlsx_proto/AllianceBuilding.proto</summary>
  public static class AllianceBuildingReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/AllianceBuilding.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Set only by the static constructor and read only through Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The static constructor runs once, before the first access to Descriptor, so the property
    /// never returns an unset value. The Base64 pieces are joined and decoded into the serialized
    /// descriptor bytes.
    /// </summary>
    static AllianceBuildingReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiF4bHN4X3Byb3RvL0FsbGlhbmNlQnVpbGRpbmcucHJvdG8SCnVGcmFtZXdv",
            "cmsi2QMKEEFsbGlhbmNlQnVpbGRpbmcSCgoCSWQYASABKAUSDAoEU29ydBgC",
            "IAEoBRIMCgROYW1lGAMgASgJEhAKCERlc2NyaXB0GAQgASgJEgwKBEljb24Y",
            "BSABKAkSDQoFTW9kZWwYBiABKAkSCwoDVGFiGAcgASgFEhQKDFVubG9ja01l",
            "bWJlchgIIAEoBRISCgpVbmxvY2tUZWNoGAkgASgFEhMKC1VubG9ja1Bvd2Vy",
            "GAogASgFEhMKC0JlZm9yZUJ1aWxkGAsgASgFEhkKEUluaXRpYWxCdWlsZFZh",
            "bHVlGAwgASgFEhoKEkNvbXBsZXRlQnVpbGRWYWx1ZRgNIAEoBRIXCg9CYXNp",
            "Y0J1aWxkU3BlZWQYDiABKAUSEQoJSWZDb2V4aXN0GA8gASgFEhMKC01vZGVs",
            "Q2lyY2xlGBAgASgFEhMKC0luVGVycml0b3J5GBEgASgFEhAKCENhcGFjaXR5",
            "GBIgASgFEhYKDkdhdGhlcmluZ1NwZWVkGBMgASgFEhIKClJlc291cmNlSWQY",
            "FCABKAUSGgoSV2FyZWhvdXNlRGFpbHlTYXZlGBUgASgFEhQKDFJlc291cmNl",
            "VHlwZRgWIAEoBRIQCghUb3dlckRwcxgXIAMoBSJFChZBbGxpYW5jZUJ1aWxk",
            "aW5nX0FSUkFZEisKBWl0ZW1zGAEgAygLMhwudUZyYW1ld29yay5BbGxpYW5j",
            "ZUJ1aWxkaW5nYgZwcm90bzM="));
      // The schema has no dependency files, hence the empty array. Each property name list follows
      // its message's field order, and the second entry registers AllianceBuilding_ARRAY with its
      // single Items field.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.AllianceBuilding), global::UFramework.AllianceBuilding.Parser, new[]{ "Id", "Sort", "Name", "Descript", "Icon", "Model", "Tab", "UnlockMember", "UnlockTech", "UnlockPower", "BeforeBuild", "InitialBuildValue", "CompleteBuildValue", "BasicBuildSpeed", "IfCoexist", "ModelCircle", "InTerritory", "Capacity", "GatheringSpeed", "ResourceId", "WarehouseDailySave", "ResourceType", "TowerDps" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.AllianceBuilding_ARRAY), global::UFramework.AllianceBuilding_ARRAY.Parser, new[]{ "Items" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
