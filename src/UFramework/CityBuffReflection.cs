// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/CityBuff.proto</summary>
  public static class CityBuffReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/CityBuff.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the descriptor that the static constructor below builds. It is set once and shared
      // by every caller, and by CityBuff and CityBuff_ARRAY when they look up their message types.
      get { return descriptor; }
    }
    /// <summary>
    /// Only the static constructor writes this field. The runtime runs that constructor before the
    /// first read of Descriptor, so a read never sees it unset.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Decodes the embedded base64 bytes into a file descriptor. It binds CityBuff to message type
    /// 0 and CityBuff_ARRAY to type 1, following the order of the array below.
    /// </summary>
    static CityBuffReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chl4bHN4X3Byb3RvL0NpdHlCdWZmLnByb3RvEgp1RnJhbWV3b3JrItgDCghD",
            "aXR5QnVmZhIKCgJJZBgBIAEoBRIMCgROYW1lGAIgASgJEhMKC0Rlc2NyaXB0",
            "aW9uGAMgASgJEgwKBEljb24YBCABKAkSDQoFT3JkZXIYBSABKAUSDAoESXRl",
            "bRgGIAEoCRINCgVJdGVtMRgHIAEoBRIUCgxJdGVtMURpc3BsYXkYCCABKAUS",
            "DQoFSXRlbTIYCSABKAUSFAoMSXRlbTJEaXNwbGF5GAogASgFEg0KBUl0ZW0z",
            "GAsgASgFEhQKDEl0ZW0zRGlzcGxheRgMIAEoBRINCgVJdGVtNBgNIAEoBRIU",
            "CgxJdGVtNERpc3BsYXkYDiABKAUSDQoFSXRlbTUYDyABKAUSFAoMSXRlbTVE",
            "aXNwbGF5GBAgASgFEg0KBUl0ZW02GBEgASgFEhQKDEl0ZW02RGlzcGxheRgS",
            "IAEoBRINCgVJdGVtNxgTIAEoBRIUCgxJdGVtN0Rpc3BsYXkYFCABKAUSDQoF",
            "SXRlbTgYFSABKAUSFAoMSXRlbThEaXNwbGF5GBYgASgFEg0KBUl0ZW05GBcg",
            "ASgFEhQKDEl0ZW05RGlzcGxheRgYIAEoBRIOCgZJdGVtMTAYGSABKAUSFQoN",
            "SXRlbTEwRGlzcGxheRgaIAEoBSI1Cg5DaXR5QnVmZl9BUlJBWRIjCgVpdGVt",
            "cxgBIAMoCzIULnVGcmFtZXdvcmsuQ2l0eUJ1ZmZiBnByb3RvMw=="));
      // The empty dependency array means the descriptor imports no other proto file. The 26
      // CityBuff names, Id first and Item10Display last, are matched to the encoded fields by
      // position, so the two must stay in the same order. If the bytes fail to parse, the error
      // surfaces as a TypeInitializationException the first time the class is used.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.CityBuff), global::UFramework.CityBuff.Parser, new[]{ "Id", "Name", "Description", "Icon", "Order", "Item", "Item1", "Item1Display", "Item2", "Item2Display", "Item3", "Item3Display", "Item4", "Item4Display", "Item5", "Item5Display", "Item6", "Item6Display", "Item7", "Item7Display", "Item8", "Item8Display", "Item9", "Item9Display", "Item10", "Item10Display" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.CityBuff_ARRAY), global::UFramework.CityBuff_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
