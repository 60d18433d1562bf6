/*
 * Builds the protobuf file descriptor for the SatelliteList schema once, in the static
 * constructor, and exposes it through Descriptor. The constructor decodes an embedded base64
 * descriptor and binds it to the SatelliteList and SatelliteList_ARRAY classes along with their
 * property names. This lets reflection and JSON formatting over those messages find the matching
 * CLR properties.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace UFramework {

  /// <summary>Holder for reflection information generated from xlsx_proto/SatelliteList.proto</summary>
  public static class SatelliteListReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/SatelliteList.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The static constructor runs before the first access, so this never returns the unset
      // field.
      get { return descriptor; }
    }

    static SatelliteListReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch54bHN4X3Byb3RvL1NhdGVsbGl0ZUxpc3QucHJvdG8SCnVGcmFtZXdvcmsi",
            "vgIKDVNhdGVsbGl0ZUxpc3QSCgoCSWQYASABKAUSDAoETmFtZRgCIAEoCRIM",
            "CgRJY29uGAMgASgJEhEKCU1vZGVsTmFtZRgEIAEoCRITCgtEZXNjcmlwdGlv",
            "bhgFIAEoCRIUCgxEZXNjcmlwdGlvbjEYBiABKAkSFAoMRGVzY3JpcHRpb24y",
            "GAcgASgJEhcKD1VubG9ja0NvbmRpdGlvbhgIIAEoBRIWCg5Db25kaXRpb25W",
            "YWx1ZRgJIAEoCRISCgpFeHBlZGl0aW9uGAogASgFEhQKDEN1bHR1cmVSYXRl",
            "MRgLIAEoBRIUCgxDdWx0dXJlUmF0ZTIYDCABKAUSFAoMQ3VsdHVyZVJhdGUz",
            "GA0gASgFEhQKDEN1bHR1cmVSYXRlNBgOIAEoBRIUCgxDdWx0dXJlUmF0ZTUY",
            "DyABKAUiPwoTU2F0ZWxsaXRlTGlzdF9BUlJBWRIoCgVpdGVtcxgBIAMoCzIZ",
            "LnVGcmFtZXdvcmsuU2F0ZWxsaXRlTGlzdGIGcHJvdG8z"));
      // The empty dependency array means no other file descriptor is passed in. The type infos
      // must follow the order of the messages in the decoded data, and each name array must list
      // properties in field order, because they are matched by position.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.SatelliteList), global::UFramework.SatelliteList.Parser, new[]{ "Id", "Name", "Icon", "ModelName", "Description", "Description1", "Description2", "UnlockCondition", "ConditionValue", "Expedition", "CultureRate1", "CultureRate2", "CultureRate3", "CultureRate4", "CultureRate5" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.SatelliteList_ARRAY), global::UFramework.SatelliteList_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

    #region Static variables
    /// <summary>
    /// Assigned only in the static constructor and read only through Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;
    #endregion
  }
}

#endregion Designer generated code
