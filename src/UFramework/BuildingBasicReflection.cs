/*
 * Holds the reflection descriptor for BuildingBasic and BuildingBasic_ARRAY. The static
 * constructor decodes embedded descriptor bytes into a file descriptor with no dependencies. It
 * then binds the two CLR types, with their parsers and property names, to the message types by
 * position. The Descriptor properties on those message classes read from this holder, so its
 * layout must match the order they index.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace UFramework {
  /// <summary>Holder for reflection information generated from xlsx_proto/BuildingBasic.proto</summary>
  public static class BuildingBasicReflection {
    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/BuildingBasic.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, on first access to the class. The concatenated Base64 pieces form a single
    /// serialized descriptor, and splitting them differently does not change the decoded bytes.
    /// </summary>
    static BuildingBasicReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch54bHN4X3Byb3RvL0J1aWxkaW5nQmFzaWMucHJvdG8SCnVGcmFtZXdvcmsi",
            "rwQKDUJ1aWxkaW5nQmFzaWMSDgoGVHlwZUlkGAEgASgFEgwKBFNvcnQYAiAB",
            "KAUSDAoETmFtZRgDIAEoCRIQCghEZXNjcmlwdBgEIAEoCRIWCg5DcmVhdGVE",
            "ZXNjcmlwdBgFIAEoCRIQCghNYXhMZXZlbBgGIAEoBRITCgtVbmxvY2tMZXZl",
            "bBgHIAMoBRIUCgxPdXRidWlsZGluZ3MYCCADKAUSEwoLQmVmb3JlQnVpbGQY",
            "CSADKAUSDQoFQnVpbGQYCiADKAUSDgoGQ29tbW9uGAsgAygFEg8KB1VwZ3Jh",
            "ZGUYDCADKAUSDAoEV29yaxgNIAMoBRIWCg5VcGdyYWRlQW5kV29yaxgOIAMo",
            "BRINCgVQbGFjZRgPIAMoBRISCgpNb2RlbEFyZWFYGBAgASgFEhIKCk1vZGVs",
            "QXJlYVkYESABKAUSEQoJVW5tb3ZhYmxlGBIgASgFEhIKCkRlY29yYXRpb24Y",
            "EyABKAUSEAoIUHJpb3JpdHkYFCABKAUSEgoKTW9kZWxDb3VudBgVIAEoBRIZ",
            "ChFDYW5EaXNwYXRjaFdvcmtlchgWIAEoBRIbChNEaXNwYXRjaERlc2NyaXB0",
            "aW9uGBcgASgJEhAKCFBvd2VyT2ZmGBggASgFEg8KB091dHNpZGUYGSABKAUS",
            "DQoFVG93ZXIYGiABKAUSGAoQRGVmYXVsdExvY2F0aW9uWBgbIAMoBRIYChBE",
            "ZWZhdWx0TG9jYXRpb25ZGBwgAygFIj8KE0J1aWxkaW5nQmFzaWNfQVJSQVkS",
            "KAoFaXRlbXMYASADKAsyGS51RnJhbWV3b3JrLkJ1aWxkaW5nQmFzaWNiBnBy",
            "b3RvMw=="));
      // The first name array lists 28 properties, matched in declaration order to the first
      // message's fields. Adding, removing or reordering a name without changing the descriptor
      // bytes to match would misbind fields.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.BuildingBasic), global::UFramework.BuildingBasic.Parser, new[]{ "TypeId", "Sort", "Name", "Descript", "CreateDescript", "MaxLevel", "UnlockLevel", "Outbuildings", "BeforeBuild", "Build", "Common", "Upgrade", "Work", "UpgradeAndWork", "Place", "ModelAreaX", "ModelAreaY", "Unmovable", "Decoration", "Priority", "ModelCount", "CanDispatchWorker", "DispatchDescription", "PowerOff", "Outside", "Tower", "DefaultLocationX", "DefaultLocationY" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.BuildingBasic_ARRAY), global::UFramework.BuildingBasic_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }
}

#pragma warning restore 1591, 0612, 3021
#endregion Designer generated code
