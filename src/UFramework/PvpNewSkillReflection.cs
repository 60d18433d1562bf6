// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/PvpNewSkill.proto</summary>
  public static class PvpNewSkillReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/PvpNewSkill.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the descriptor that the static constructor built. Reading this property is what
      // runs that constructor, so code outside the class always sees it already set.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned exactly once, in the static constructor below. Afterwards it is only read.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, on first use of the class, before Descriptor can return.
    /// </summary>
    static PvpNewSkillReflection() {
      // The joined text is decoded from base64 into the serialized file descriptor bytes.
      // FromBase64String throws FormatException if the pieces no longer form valid base64.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chx4bHN4X3Byb3RvL1B2cE5ld1NraWxsLnByb3RvEgp1RnJhbWV3b3JrIvAC",
            "CgtQdnBOZXdTa2lsbBIKCgJJZBgBIAEoBRIVCg1Ta2lsbFR5cGVGbGFnGAIg",
            "ASgFEhQKDFNraWxsTmV3VHlwZRgDIAEoBRIaChJTa2lsbE5ld1NlY29uZFR5",
            "cGUYBCABKAUSDgoGVHlwZUlkGAUgASgFEgwKBE5hbWUYBiABKAkSEAoIRGVz",
            "Y3JpcHQYByABKAkSDAoESWNvbhgIIAEoCRINCgVMZXZlbBgJIAEoBRIRCglT",
            "a2lsbFR5cGUYCiABKAUSEAoIUHJpb3JpdHkYCyABKAUSEQoJVHJpZ2dlcklk",
            "GAwgASgFEhAKCFRhcmdldElkGA0gASgFEhAKCEVmZmVjdElkGA4gAygFEhAK",
            "CENvb2xEb3duGA8gASgFEhIKCkVmZmVjdFRpbWUYECABKAUSEgoKQmVmb3Jl",
            "VGltZRgRIAEoBRISCgpBdHRhY2tUaW1lGBIgASgFEhUKDVNraWxsQW5pbU5h",
            "bWUYEyABKAkiOwoRUHZwTmV3U2tpbGxfQVJSQVkSJgoFaXRlbXMYASADKAsy",
            "Fy51RnJhbWV3b3JrLlB2cE5ld1NraWxsYgZwcm90bzM="));
      // The two GeneratedClrTypeInfo entries pair by position with the messages in the descriptor:
      // PvpNewSkill first, PvpNewSkill_ARRAY second. Each name array gives the C# property names
      // in that message's field order, so reordering either binds properties to the wrong fields.
      // The empty FileDescriptor array means this descriptor depends on no other proto file.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.PvpNewSkill), global::UFramework.PvpNewSkill.Parser, new[]{ "Id", "SkillTypeFlag", "SkillNewType", "SkillNewSecondType", "TypeId", "Name", "Descript", "Icon", "Level", "SkillType", "Priority", "TriggerId", "TargetId", "EffectId", "CoolDown", "EffectTime", "BeforeTime", "AttackTime", "SkillAnimName" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.PvpNewSkill_ARRAY), global::UFramework.PvpNewSkill_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
