/*
 * Builds, once per process, the protobuf file descriptor for the PvESkill message and its
 * PvESkill_ARRAY wrapper, and exposes it through a read-only property. The static constructor
 * base64-decodes an embedded string into the serialized descriptor bytes. It then hands those
 * bytes to FromGeneratedCode together with the CLR type info for both message classes, so the
 * library can match each descriptor field to a C# property by name.
 */
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using System;
namespace UFramework
{
  /// <summary>Holder for reflection information generated from PvESkill.proto</summary>
  public static class PvESkillReflection {

    #region Descriptor
    /// <summary>File descriptor for PvESkill.proto</summary>
    public static Google.Protobuf.Reflection.FileDescriptor Descriptor {
      // Returns the value built by the static constructor; the runtime runs that constructor
      // before this first access, so the value is already set when it is read.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor and not changed afterwards.
    /// </summary>
    static Google.Protobuf.Reflection.FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the class is first used; if decoding or building throws here, the type
    /// fails to initialize and each later use raises TypeInitializationException.
    /// </summary>
    static PvESkillReflection() {
      // The pieces are joined and base64-decoded into the descriptor bytes; they must stay
      // byte-exact, since any edit alters the descriptor or makes FromBase64String throw.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chl4bHN4X3Byb3RvL1B2RVNraWxsLnByb3RvEgp1RnJhbWV3b3JrIqgHCghQ",
            "dkVTa2lsbBIKCgJJZBgBIAEoBRINCgVHcm91cBgCIAEoBRIMCgROYW1lGAMg",
            "ASgJEgwKBERlc2MYBCABKAkSDgoGRGVzY18yGAUgASgJEgwKBEljb24YBiAB",
            "KAkSDAoEVHlwZRgHIAEoBRIQCghTZXF1ZW5jZRgIIAEoBRINCgVMZXZlbBgJ",
            "IAEoBRIXCg9UcmlnZ2VyU2VxdWVuY2UYCiABKAUSFQoNVHJpZ2dlclRpbWlu",
            "ZxgLIAEoBRIQCghUcmlnZ2VyMRgMIAEoBRIUCgxUcmlnZ2VyUGFyYTEYDSAB",
            "KAUSEAoIVHJpZ2dlcjIYDiABKAUSFAoMVHJpZ2dlclBhcmEyGA8gASgFEhQK",
            "DEFjdGlvblRhcmdldBgQIAEoBRIRCglUYXJnZXROdW0YESABKAUSDgoGRGFt",
            "YWdlGBIgASgFEhQKDEFudGlBcm15UmF0ZRgTIAEoCRIRCglJZ25vcmVEZWYY",
            "FCABKAUSDwoHRXZlbnRQchgVIAEoBRIRCglFdmVudFR5cGUYFiABKAUSEgoK",
            "RXZlbnRQYXJhMRgXIAEoBRISCgpFdmVudFBhcmEyGBggASgFEg4KBkJ1ZmZQ",
            "chgZIAEoCRISCgpCdWZmVGFyZ2V0GBogASgJEg4KBkJ1ZmZJZBgbIAEoCRIO",
            "CgZQcmVmYWIYHCABKAkSEgoKRmlyZUVmZmVjdBgdIAEoCRIVCg1GaXJlSGFu",
            "Z1BvaW50GB4gASgFEhIKCkZpcmVBY3Rpb24YHyABKAkSFwoPRmlyZVVuaXRQ",
            "ZXJjZW50GCAgASgCEhgKEEZpcmVJbnRlcm5hbFRpbWUYISABKAISFwoPQnVs",
            "bGV0RGVsYXlUaW1lGCIgASgCEhQKDEJ1bGxldEVmZmVjdBgjIAEoCRIVCg1C",
            "dWxsZXRIaXRUeXBlGCQgASgFEhEKCUJ1bGxldEZseRglIAEoBRITCgtCdWxs",
            "ZXRTcGVlZBgmIAEoAhIXCg9UYXJnZXRIaXRFZmZlY3QYJyABKAkSFwoPR3Jv",
            "dW5kSGl0RWZmZWN0GCggASgJEhMKC0RhbWFnZURlbGF5GCkgASgCEhEKCURh",
            "bWFnZU51bRgqIAEoBRIYChBOZXh0VW5pdEludGVybmFsGCsgASgCEg8KB0lm",
            "U2hha2UYLCABKAUSEQoJRmlyZVNvdW5kGC0gASgJEhYKDlRhcmdldEhpdFNv",
            "dW5kGC4gASgJEhYKDkdyb3VuZEhpdFNvdW5kGC8gASgJIjUKDlB2RVNraWxs",
            "X0FSUkFZEiMKBWl0ZW1zGAEgAygLMhQudUZyYW1ld29yay5QdkVTa2lsbGIG",
            "cHJvdG8z"));
      // The empty array declares no dependencies on other proto files, and the leading null
      // declares no enums. Each property-name array must follow the message's field order, and the
      // three trailing nulls declare no oneofs, nested enums or nested types.
      descriptor = Google.Protobuf.Reflection.FileDescriptor.FromGeneratedCode(descriptorData,
          new Google.Protobuf.Reflection.FileDescriptor[] { },
          new Google.Protobuf.Reflection.GeneratedClrTypeInfo(null, new Google.Protobuf.Reflection.GeneratedClrTypeInfo[] {
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::UFramework.PvESkill), global::UFramework.PvESkill.Parser, new[]{ "Id", "Group", "Name", "Desc", "Desc2", "Icon", "Type", "Sequence", "Level", "TriggerSequence", "TriggerTiming", "Trigger1", "TriggerPara1", "Trigger2", "TriggerPara2", "ActionTarget", "TargetNum", "Damage", "AntiArmyRate", "IgnoreDef", "EventPr", "EventType", "EventPara1", "EventPara2", "BuffPr", "BuffTarget", "BuffId", "Prefab", "FireEffect", "FireHangPoint", "FireAction", "FireUnitPercent", "FireInternalTime", "BulletDelayTime", "BulletEffect", "BulletHitType", "BulletFly", "BulletSpeed", "TargetHitEffect", "GroundHitEffect", "DamageDelay", "DamageNum", "NextUnitInternal", "IfShake", "FireSound", "TargetHitSound", "GroundHitSound" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::UFramework.PvESkill_ARRAY), global::UFramework.PvESkill_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }
}
