// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/EnemyField.proto</summary>
  public static class EnemyFieldReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/EnemyField.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the descriptor built by the static constructor, which the runtime runs before this
      // getter is first read.
      get { return descriptor; }
    }
    /// <summary>
    /// Set only in the static constructor and never changed afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Builds the file descriptor once and binds EnemyField to message 0 and EnemyField_ARRAY to
    /// message 1.
    /// </summary>
    static EnemyFieldReflection() {
      // The Base64 pieces are joined with Concat, then decoded into the serialized descriptor
      // bytes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cht4bHN4X3Byb3RvL0VuZW15RmllbGQucHJvdG8SCnVGcmFtZXdvcmsi6AEK",
            "CkVuZW15RmllbGQSCgoCSWQYASABKAUSDAoETmFtZRgCIAEoCRINCgVMZXZl",
            "bBgDIAEoBRIQCghFbmVteVNldBgEIAEoBRILCgNFeHAYBSABKAUSDwoHUmV3",
            "YXJkMRgGIAEoBRISCgpFbmVyZ3lDb3N0GAcgASgFEhUKDUxldmVyUmVxdWly",
            "ZWQYCCABKAUSDQoFTW9kZWwYCSABKAkSEwoLRGVzY3JpcHRpb24YCiABKAkS",
            "DAoESWNvbhgLIAEoCRIPCgdGcmVzaGVuGAwgASgJEhMKC0ZpcnN0UmV3YXJk",
            "GA0gASgFIjkKEEVuZW15RmllbGRfQVJSQVkSJQoFaXRlbXMYASADKAsyFi51",
            "RnJhbWV3b3JrLkVuZW15RmllbGRiBnByb3RvMw=="));
      // No dependency descriptors are passed. Each type info gives its CLR type, its parser and
      // its property names in field order. EnemyField lists thirteen properties, while the array
      // type has only Items.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.EnemyField), global::UFramework.EnemyField.Parser, new[]{ "Id", "Name", "Level", "EnemySet", "Exp", "Reward1", "EnergyCost", "LeverRequired", "Model", "Description", "Icon", "Freshen", "FirstReward" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.EnemyField_ARRAY), global::UFramework.EnemyField_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
