// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/MachineLevel.proto</summary>
  public static class MachineLevelReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/MachineLevel.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the descriptor that the static constructor built. The MachineLevel and
      // MachineLevel_ARRAY types index into its MessageTypes.
      get { return descriptor; }
    }
    /// <summary>
    /// Only the static constructor assigns this field. The runtime runs that constructor before the
    /// first access to Descriptor, so readers never see it null.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static MachineLevelReflection() {
      // The base64 text decodes to the serialized descriptor bytes that FromGeneratedCode parses.
      // Any change to the text changes or breaks the schema that every parse of these types
      // depends on.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch14bHN4X3Byb3RvL01hY2hpbmVMZXZlbC5wcm90bxIKdUZyYW1ld29yayLx",
            "AQoMTWFjaGluZUxldmVsEgoKAklkGAEgASgFEhEKCU1hY2hpbmVJZBgCIAEo",
            "BRINCgVMZXZlbBgDIAEoBRIRCglTa2lsbFRweWUYBCABKAkSDQoFU2tpbGwY",
            "BSABKAUSEgoKU2tpbGxWYWx1ZRgGIAEoBRIVCg1Ta2lsbEJ1ZmZUaW1lGAcg",
            "ASgFEhEKCVNraWxsTmFtZRgIIAEoCRIYChBTa2lsbERlc2NyaXB0aW9uGAkg",
            "ASgJEhgKEFNob3J0RGVzY3JpcHRpb24YCiABKAkSEAoIQ29vbFRpbWUYCyAB",
            "KAUSDQoFUG93ZXIYDCABKAUiPQoSTWFjaGluZUxldmVsX0FSUkFZEicKBWl0",
            "ZW1zGAEgAygLMhgudUZyYW1ld29yay5NYWNoaW5lTGV2ZWxiBnByb3RvMw=="));
      // No dependency descriptors are passed. The first type info binds MachineLevel to
      // MessageTypes[0] and the second binds MachineLevel_ARRAY to index 1. Each names list must
      // follow its message's field order so that reflection matches each property to the right
      // field.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.MachineLevel), global::UFramework.MachineLevel.Parser, new[]{ "Id", "MachineId", "Level", "SkillTpye", "Skill", "SkillValue", "SkillBuffTime", "SkillName", "SkillDescription", "ShortDescription", "CoolTime", "Power" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.MachineLevel_ARRAY), global::UFramework.MachineLevel_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
