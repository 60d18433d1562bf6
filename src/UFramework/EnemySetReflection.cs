/*
 * Builds the proto file descriptor once, in a static constructor, from embedded serialized
 * descriptor bytes, and exposes it through Descriptor. It registers two CLR types, EnemySet and
 * EnemySet_ARRAY, with their parsers and property names. This lets Google.Protobuf reflection and
 * JSON formatting map descriptor fields to properties.
 */
using A = System.Diagnostics;
using B = Google.Protobuf;
using C = Google.Protobuf.Reflection;
using F = System.Collections;
using I = System.IO;
using J = System.Linq;
using N = System.Threading.Tasks;
using S = Google.Protobuf.Collections;
using T = System.ComponentModel;
using D = System;
namespace UFramework {
public static class EnemySetReflection {
  #region Descriptor
  public static C::FileDescriptor Descriptor {
    get { return descriptor; }
  }
  private static C::FileDescriptor descriptor;
  static EnemySetReflection() {
    byte[] descriptorData = D::Convert.FromBase64String(
        string.Concat(
          "Chl4bHN4X3Byb3RvL0VuZW15U2V0LnByb3RvEgp1RnJhbWV3b3JrIv0BCghF",
          "bmVteVNldBIKCgJJZBgBIAEoBRIMCgROYW1lGAIgASgJEhMKC0Rlc2NyaXB0",
          "aW9uGAMgASgJEhIKCkFybXlUeXBlSWQYBCADKAUSFAoMQXJteVF1YW50aXR5",
          "GAUgAygFEg4KBkhlcm9JZBgGIAMoBRIRCglQb3NpdGlvblgYByADKAUSEQoJ",
          "UG9zaXRpb25ZGAggAygFEg0KBU1vZGVsGAkgASgJEg0KBUxldmVsGAogASgF",
          "Eg4KBkRyb3BJZBgLIAEoBRIQCghEcm9wU2hvdxgMIAEoCRIQCghIZXJvU3Rh",
          "chgNIAMoBRIQCghIZXJvUmFuaxgOIAMoBSI1Cg5FbmVteVNldF9BUlJBWRIj",
          "CgVpdGVtcxgBIAMoCzIULnVGcmFtZXdvcmsuRW5lbXlTZXRiBnByb3RvMw=="));
    // The empty dependency array means this descriptor imports no other proto files. Each
    // property-name array is matched to its message's fields by position.
    descriptor = C::FileDescriptor.FromGeneratedCode(descriptorData,
        new C::FileDescriptor[] { },
        new C::GeneratedClrTypeInfo(null, new C::GeneratedClrTypeInfo[] {
          new C::GeneratedClrTypeInfo(typeof(global::UFramework.EnemySet), global::UFramework.EnemySet.Parser, new[]{ "Id", "Name", "Description", "ArmyTypeId", "ArmyQuantity", "HeroId", "PositionX", "PositionY", "Model", "Level", "DropId", "DropShow", "HeroStar", "HeroRank" }, null, null, null),
          new C::GeneratedClrTypeInfo(typeof(global::UFramework.EnemySet_ARRAY), global::UFramework.EnemySet_ARRAY.Parser, new[]{ "Items" }, null, null, null)
        }));
  }
  #endregion

}
}
