// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/InitDefaultBattleEnemy.proto</summary>
  public static class InitDefaultBattleEnemyReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/InitDefaultBattleEnemy.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Filled by the static constructor, which runs before this getter first returns.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the first use of any static member of this class.
    /// </summary>
    static InitDefaultBattleEnemyReflection() {
      // The Base64 text holds the serialized proto file descriptor; it is decoded here into bytes
      // for the protobuf library to parse.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cid4bHN4X3Byb3RvL0luaXREZWZhdWx0QmF0dGxlRW5lbXkucHJvdG8SCnVG",
            "cmFtZXdvcmsi4wEKFkluaXREZWZhdWx0QmF0dGxlRW5lbXkSCgoCSWQYASAB",
            "KAUSDAoETWFyaxgCIAEoBRIMCgROYW1lGAMgASgJEhIKCkFybXlUeXBlSWQY",
            "BCADKAUSFAoMQXJteVF1YW50aXR5GAUgAygFEg4KBkhlcm9JZBgGIAMoBRIQ",
            "CghIZXJvU3RhchgHIAMoBRIQCghIZXJvUmFuaxgIIAMoBRISCgpUcmFwVHlw",
            "ZUlkGAkgAygFEhQKDFRyYXBRdWFudGl0eRgKIAMoBRIZChFEZWZlbmRUb3dl",
            "ckF0dGFjaxgLIAEoBSJRChxJbml0RGVmYXVsdEJhdHRsZUVuZW15X0FSUkFZ",
            "EjEKBWl0ZW1zGAEgAygLMiIudUZyYW1ld29yay5Jbml0RGVmYXVsdEJhdHRs",
            "ZUVuZW15YgZwcm90bzM="));
      // No dependencies are given. The row type InitDefaultBattleEnemy becomes MessageTypes[0] and
      // InitDefaultBattleEnemy_ARRAY becomes MessageTypes[1]. The eleven names map each descriptor
      // field, in order, to its CLR property, so this list must match the fields in both count and
      // order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.InitDefaultBattleEnemy), global::UFramework.InitDefaultBattleEnemy.Parser, new[]{ "Id", "Mark", "Name", "ArmyTypeId", "ArmyQuantity", "HeroId", "HeroStar", "HeroRank", "TrapTypeId", "TrapQuantity", "DefendTowerAttack" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.InitDefaultBattleEnemy_ARRAY), global::UFramework.InitDefaultBattleEnemy_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
