#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace UFramework {

  /// <summary>Holder for reflection information generated from xlsx_proto/AchievementClass1st.proto</summary>
  public static class AchievementClass1StReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/AchievementClass1st.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only by the static constructor, and read through the Descriptor property.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs before the first use of the type. It decodes the embedded base64 bytes and registers
    /// both message types with their property names. The empty FileDescriptor array lists no
    /// dependency files.
    /// </summary>
    static AchievementClass1StReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiR4bHN4X3Byb3RvL0FjaGlldmVtZW50Q2xhc3Mxc3QucHJvdG8SCnVGcmFt",
            "ZXdvcmsiYwoTQWNoaWV2ZW1lbnRDbGFzczFzdBIKCgJJZBgBIAEoBRIMCgRO",
            "YW1lGAIgASgJEhYKDkNsYXNzRmlyc3RSYW5rGAMgASgFEhoKEkFjaGlldmVt",
            "ZW50Q2xhc3NCRxgEIAEoCSJLChlBY2hpZXZlbWVudENsYXNzMXN0X0FSUkFZ",
            "Ei4KBWl0ZW1zGAEgAygLMh8udUZyYW1ld29yay5BY2hpZXZlbWVudENsYXNz",
            "MXN0YgZwcm90bzM="));
      // Each property-name array must list the message fields in declaration order, or reflection
      // maps names to the wrong fields.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.AchievementClass1st), global::UFramework.AchievementClass1st.Parser, new[]{ "Id", "Name", "ClassFirstRank", "AchievementClassBG" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.AchievementClass1st_ARRAY), global::UFramework.AchievementClass1st_ARRAY.Parser, new[]{ "Items" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
