/*
 * Exposes the protobuf file descriptor for the WeaponBasic and WeaponBasic_ARRAY messages, built
 * once in the static constructor. The constructor decodes Base64 text into descriptor bytes. It
 * passes those bytes to FromGeneratedCode together with type info that binds each message class to
 * its parser and property names. The static constructor finishes before any read of Descriptor.
 */
using pbr = global::Google.Protobuf.Reflection;

namespace UFramework {

  /// <summary>Holder for reflection information generated from WeaponBasic.proto</summary>
  public static class WeaponBasicReflection {
    #region Descriptor
    /// <summary>File descriptor for WeaponBasic.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor below.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static WeaponBasicReflection() {
      // string.Concat rejoins the pieces so that FromBase64String decodes one continuous Base64
      // text into the serialized descriptor bytes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chx4bHN4X3Byb3RvL1dlYXBvbkJhc2ljLnByb3RvEgp1RnJhbWV3b3JrIvEF",
            "CgtXZWFwb25CYXNpYxIKCgJJZBgBIAEoBRIMCgROYW1lGAIgASgJEhAKCERl",
            "c2NyaXB0GAMgASgJEhEKCU1vZGVsTmFtZRgEIAEoCRIQCghJY29uTmFtZRgF",
            "IAEoCRIRCglTdGF0ZU5hbWUYBiABKAkSFAoMV2VhcG9uVHlwZUlkGAcgASgF",
            "EhYKDkF0dHJpYnV0ZVZhbHVlGAggAygFEhMKC01heFRlbmFjaXR5GAkgAygF",
            "EhMKC01pblRlbmFjaXR5GAogAygFEhMKC01pblN0cmVuZ3RoGAsgAygFEhIK",
            "Ck1pblN0YW1pbmEYDCADKAUSEgoKU3RyZW5ndGhVcBgNIAMoBRISCgpUZW5h",
            "Y2l0eVVwGA4gAygFEhEKCVN0YW1pbmFVcBgPIAMoBRIVCg1XZWFwb25Ta2ls",
            "bElkGBAgASgFEhAKCFBhcnRzSWQxGBEgASgFEhAKCFBhcnRzSWQyGBIgASgF",
            "EhAKCFBhcnRzSWQzGBMgASgFEhAKCFBhcnRzSWQ0GBQgASgFEhMKC1JhbmRv",
            "bUdyb3VwGBUgASgFEhEKCU1ha2VVc2VJZBgWIAEoBRIUCgxNYWtlVXNlVmFs",
            "dWUYFyABKAUSEAoITWFrZVRpbWUYGCABKAUSEAoITWFrZVJhdGUYGSADKAUS",
            "FwoPQ2FuYmVEaXNtYW50bGVkGBogASgFEhYKDkRpc21hbnRsZVZhbHVlGBsg",
            "AygFEhEKCUdldHdlYXBvbhgcIAEoBRIWCg5HZXR3ZWFwb25WYWx1ZRgdIAEo",
            "BRITCgtTdXBlcndlYXBvbhgeIAEoBRIYChBTdXBlcndlYXBvblZhbHVlGB8g",
            "ASgFEhQKDFN0cmVuZ3dlYXBvbhggIAEoBRIZChFTdHJlbmd3ZWFwb25WYWx1",
            "ZRghIAEoBRIWCg5SZXF1aXJlQnVpbGRMdhgiIAMoBRIXCg9XZWFwb25CYXNl",
            "UG93ZXIYIyADKAUSFAoMVXBncmF0ZVBvd2VyGCQgAygFIjsKEVdlYXBvbkJh",
            "c2ljX0FSUkFZEiYKBWl0ZW1zGAEgAygLMhcudUZyYW1ld29yay5XZWFwb25C",
            "YXNpY2IGcHJvdG8z"));
      // The empty array means the file imports no other descriptors, and the outer null means it
      // has no top-level enums. The message entries follow the descriptor's message order. Each
      // name list must match its message's fields in order: 36 names for WeaponBasic and one for
      // WeaponBasic_ARRAY.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.WeaponBasic), global::UFramework.WeaponBasic.Parser, new[]{ "Id", "Name", "Descript", "ModelName", "IconName", "StateName", "WeaponTypeId", "AttributeValue", "MaxTenacity", "MinTenacity", "MinStrength", "MinStamina", "StrengthUp", "TenacityUp", "StaminaUp", "WeaponSkillId", "PartsId1", "PartsId2", "PartsId3", "PartsId4", "RandomGroup", "MakeUseId", "MakeUseValue", "MakeTime", "MakeRate", "CanbeDismantled", "DismantleValue", "Getweapon", "GetweaponValue", "Superweapon", "SuperweaponValue", "Strengweapon", "StrengweaponValue", "RequireBuildLv", "WeaponBasePower", "UpgratePower" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.WeaponBasic_ARRAY), global::UFramework.WeaponBasic_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }
}
