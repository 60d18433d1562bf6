// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/Drop.proto</summary>
  public static class DropReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/Drop.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the descriptor for the Drop and Drop_ARRAY messages, built once in the static
      // constructor.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs on first use: decodes the base64 descriptor bytes and registers Drop and Drop_ARRAY
    /// with their parsers, in that order, which is the order MessageTypes lists them.
    /// </summary>
    static DropReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChV4bHN4X3Byb3RvL0Ryb3AucHJvdG8SCnVGcmFtZXdvcmsi4QEKBERyb3AS",
            "CgoCSWQYASABKAUSEQoJUGxheWVyRXhwGAIgASgFEgsKA0NhbhgDIAEoBRIN",
            "CgVTdGVlbBgEIAEoBRILCgNPaWwYBSABKAUSDgoGUG93ZGVyGAYgASgFEgwK",
            "BEdvbGQYByABKAUSDAoESGVybxgIIAEoBRIQCghEcm9wVHlwZRgJIAEoBRIS",
            "CgpSZXdhcmRUeXBlGAogAygFEg4KBkl0ZW1JZBgLIAMoBRINCgVDb3VudBgM",
            "IAMoBRIOCgZXZWlnaHQYDSADKAUSEAoIRGVzY1RvQkkYDiABKAkiLQoKRHJv",
            "cF9BUlJBWRIfCgVpdGVtcxgBIAMoCzIQLnVGcmFtZXdvcmsuRHJvcGIGcHJv",
            "dG8z"));
      // No imported descriptors. Drop's fourteen property names, from "Id" to "DescToBI", map to
      // its descriptor fields by position, so reordering this array would pair properties with the
      // wrong fields.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.Drop), global::UFramework.Drop.Parser, new[]{ "Id", "PlayerExp", "Can", "Steel", "Oil", "Powder", "Gold", "Hero", "DropType", "RewardType", "ItemId", "Count", "Weight", "DescToBI" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.Drop_ARRAY), global::UFramework.Drop_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
