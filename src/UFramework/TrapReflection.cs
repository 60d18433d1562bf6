// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/Trap.proto</summary>
  public static class TrapReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/Trap.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the descriptor built by the static constructor; the runtime runs that constructor
      // before this getter's first access, so callers never see an unbuilt value.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once per process before the class is first used, and only once even
    /// when several threads read Descriptor at the same time.
    /// </summary>
    static TrapReflection() {
      // The serialized file descriptor is stored as Base64 pieces joined by string.Concat. The
      // bytes go to FromGeneratedCode as they are, so they must describe the same fields as the
      // name lists below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChV4bHN4X3Byb3RvL1RyYXAucHJvdG8SCnVGcmFtZXdvcmsi8QMKBFRyYXAS",
            "DgoGVHJhcElkGAEgASgFEhAKCFRyYXBUeXBlGAIgASgFEhEKCVRyYXBMZXZl",
            "bBgDIAEoBRIZChFVbmxvY2tSZXF1aXJlbWVudBgEIAEoCRIQCghUcmFwSWNv",
            "bhgFIAEoCRIQCghUcmFwTmFtZRgGIAEoCRIXCg9UcmFwRGVzY3JpcHRpb24Y",
            "ByABKAkSFAoMVHJhcFJlc291cmNlGAggASgJEhIKClRyYXBFZmZlY3QYCSAB",
            "KAkSFQoNUmVzb3VyY2VzQ29zdBgKIAEoCRIQCghJdGVtQ29zdBgLIAEoCRIb",
            "ChNUcmFwVGltZVJlcXVpcmVtZW50GAwgASgFEhgKEFRyYXBDb29sRG93blRp",
            "bWUYDSABKAUSHQoVVHJhcFRyaWdnZXJQZXJjZW50YWdlGA4gASgFEhQKDFRy",
            "YXBQb3NpdGlvbhgPIAMoBRIYChBUcmFwTGV0aGFsUmFkaXVzGBAgASgFEhkK",
            "EVRyYXBBcm15QXZhaWxhYmxlGBEgASgFEhIKClRyYXBBdHRhY2sYEiABKAUS",
            "EgoKRGFtYWdlVHlwZRgTIAEoBRIXCg9UcmFwQ29tYmF0UG93ZXIYFCABKAUS",
            "FQoNVHJhcERlbGF5VGltZRgVIAEoBRIQCghFZmZlY3RJZBgWIAMoBSItCgpU",
            "cmFwX0FSUkFZEh8KBWl0ZW1zGAEgAygLMhAudUZyYW1ld29yay5UcmFwYgZw",
            "cm90bzM="));
      // The empty array means this file depends on no other descriptor file. The type list must
      // follow the message order inside descriptorData, so Trap is at index 0 and Trap_ARRAY at
      // index 1. Each name array maps the fields, in declaration order, to CLR property names, so
      // renaming or reordering a property breaks reflection access.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.Trap), global::UFramework.Trap.Parser, new[]{ "TrapId", "TrapType", "TrapLevel", "UnlockRequirement", "TrapIcon", "TrapName", "TrapDescription", "TrapResource", "TrapEffect", "ResourcesCost", "ItemCost", "TrapTimeRequirement", "TrapCoolDownTime", "TrapTriggerPercentage", "TrapPosition", "TrapLethalRadius", "TrapArmyAvailable", "TrapAttack", "DamageType", "TrapCombatPower", "TrapDelayTime", "EffectId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.Trap_ARRAY), global::UFramework.Trap_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
