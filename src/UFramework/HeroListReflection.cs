/*
 * Builds and caches the protobuf file descriptor for the HeroList schema when the class is first
 * used. The descriptor comes from serialized bytes embedded as base64. That descriptor is bound to
 * the generated HeroList and HeroList_ARRAY types, their parsers and their property names. The
 * message classes reach it through Descriptor, so their reflection depends on this static
 * constructor having run.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace UFramework {
/// <summary>Holder for reflection information generated from xlsx_proto/HeroList.proto</summary>
public static class HeroListReflection {

  #region Descriptor
  /// <summary>File descriptor for xlsx_proto/HeroList.proto</summary>
  public static pbr::FileDescriptor Descriptor {
    // This returns the instance built once by the static constructor. It is never rebuilt.
    get { return descriptor; }
  }
  private static pbr::FileDescriptor descriptor;

  static HeroListReflection() {
    // The concatenated text is a base64 encoding of the serialized descriptor. The parts are
    // joined and decoded into raw bytes before they are parsed.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "Chl4bHN4X3Byb3RvL0hlcm9MaXN0LnByb3RvEgp1RnJhbWV3b3JrIqcFCghI",
          "ZXJvTGlzdBIKCgJJZBgBIAEoBRIPCgdTdGFyTWluGAIgASgFEg8KB1N0YXJN",
          "YXgYAyABKAUSDAoEU29ydBgEIAEoBRIMCgROYW1lGAUgASgJEgwKBFJhcmUY",
          "BiABKAUSDAoESWNvbhgHIAEoCRIQCghQb3J0cmFpdBgIIAEoCRIRCglNb2Rl",
          "bE5hbWUYCSABKAkSEAoIRGVzY3JpcHQYCiABKAkSFgoOSGVyb1RhbGVudFR5",
          "cGUYCyABKAUSEAoIQXJtc1R5cGUYDCABKAUSEgoKV2VhcG9uVHlwZRgNIAMo",
          "BRIUCgxCYXNlU3RyZW5ndGgYDiABKAUSFAoMQmFzZVRlbmFjaXR5GA8gASgF",
          "EhEKCUFsZXJ0bmVzcxgQIAEoBRINCgVHdWlkZRgRIAEoBRITCgtCYXNlU3Rh",
          "bWluYRgSIAEoBRIUCgxTdHJlbmd0aEdyb3cYEyABKAISFAoMVGVuYWNpdHlH",
          "cm93GBQgASgCEhUKDUFsZXJ0bmVzc0dyb3cYFSABKAISEQoJR3VpZGVHcm93",
          "GBYgASgCEhMKC1N0YW1pbmFHcm93GBcgASgCEhMKC1BWRVNraWxsSWQxGBgg",
          "ASgFEhMKC1BWRVNraWxsSWQyGBkgASgFEhMKC1BWRVNraWxsSWQzGBogASgF",
          "EhMKC1BWRVNraWxsSWQ0GBsgASgFEhQKDEJhdHRsZVNraWxsMRgcIAEoBRIU",
          "CgxCYXR0bGVTa2lsbDIYHSABKAUSFAoMQmF0dGxlU2tpbGwzGB4gASgFEhIK",
          "Ckhlcm9DYXJkSWQYHyABKAUSEAoISGVyb0FJSWQYICABKAUSEQoJQmFzZVBv",
          "d2VyGCEgASgFEhEKCVBvd2VyR3JvdxgiIAEoBRIQCghUaW1lTGluZRgjIAEo",
          "CSI1Cg5IZXJvTGlzdF9BUlJBWRIjCgVpdGVtcxgBIAMoCzIULnVGcmFtZXdv",
          "cmsuSGVyb0xpc3RiBnByb3RvMw=="));
    // The empty array means the schema imports no other descriptor files. Each
    // GeneratedClrTypeInfo entry must follow the order of the messages in the descriptor. Its name
    // array must follow the order of the fields, which is why HeroList_ARRAY comes second. The
    // null arguments mean no enums, oneofs or nested types are registered.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { },
        new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.HeroList), global::UFramework.HeroList.Parser, new[]{ "Id", "StarMin", "StarMax", "Sort", "Name", "Rare", "Icon", "Portrait", "ModelName", "Descript", "HeroTalentType", "ArmsType", "WeaponType", "BaseStrength", "BaseTenacity", "Alertness", "Guide", "BaseStamina", "StrengthGrow", "TenacityGrow", "AlertnessGrow", "GuideGrow", "StaminaGrow", "PVESkillId1", "PVESkillId2", "PVESkillId3", "PVESkillId4", "BattleSkill1", "BattleSkill2", "BattleSkill3", "HeroCardId", "HeroAIId", "BasePower", "PowerGrow", "TimeLine" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.HeroList_ARRAY), global::UFramework.HeroList_ARRAY.Parser, new[]{ "Items" }, null, null, null)
        }));
  }
  #endregion

}
}
#endregion Designer generated code
