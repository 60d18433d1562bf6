// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/WeaponAdditiveAtbList.proto</summary>
  public static class WeaponAdditiveAtbListReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/WeaponAdditiveAtbList.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Touching Descriptor runs the static constructor first, so it is never read before it is
      // set.
      get { return descriptor; }
    }
    /// <summary>
    /// Set once, in the static constructor, and never reassigned afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once per process. If the schema text is bad, the constructor throws and the type stays
    /// unusable for the rest of the process.
    /// </summary>
    static WeaponAdditiveAtbListReflection() {
      // The schema bytes are decoded from base64 once, here, and passed straight to
      // FromGeneratedCode.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiZ4bHN4X3Byb3RvL1dlYXBvbkFkZGl0aXZlQXRiTGlzdC5wcm90bxIKdUZy",
            "YW1ld29yayKxAQoVV2VhcG9uQWRkaXRpdmVBdGJMaXN0EgoKAklkGAEgASgF",
            "EhAKCERlc2NyaXB0GAIgASgJEhQKDEVmZmVjdEJ1ZmZJZBgDIAEoBRIQCghW",
            "YWx1ZU1pbhgEIAEoBRIQCghWYWx1ZU1heBgFIAEoBRIVCg1FbmNoYW5jZVZh",
            "bHVlGAYgASgFEhMKC1JhbmRvbUdyb3VwGAcgASgFEhQKDFJhbmRvbVdlaWdo",
            "dBgIIAEoBSJPChtXZWFwb25BZGRpdGl2ZUF0Ykxpc3RfQVJSQVkSMAoFaXRl",
            "bXMYASADKAsyIS51RnJhbWV3b3JrLldlYXBvbkFkZGl0aXZlQXRiTGlzdGIG",
            "cHJvdG8z"));
      // The row type is registered first and the table type second, which fixes their MessageTypes
      // indexes at 0 and 1. The eight names must match the row class's public properties.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.WeaponAdditiveAtbList), global::UFramework.WeaponAdditiveAtbList.Parser, new[]{ "Id", "Descript", "EffectBuffId", "ValueMin", "ValueMax", "EnchanceValue", "RandomGroup", "RandomWeight" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.WeaponAdditiveAtbList_ARRAY), global::UFramework.WeaponAdditiveAtbList_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
