// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/FormationList.proto</summary>
  public static class FormationListReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/FormationList.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property runs the static constructor first, so the descriptor has always been
      // built before it is returned.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static FormationListReflection() {
      // The Base64 text is the serialized descriptor of the .proto file. FromBase64String throws
      // on invalid Base64, and that failure would break the type initializer for every later use
      // of this class.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch54bHN4X3Byb3RvL0Zvcm1hdGlvbkxpc3QucHJvdG8SCnVGcmFtZXdvcmsi",
            "qAEKDUZvcm1hdGlvbkxpc3QSCgoCSWQYASABKAUSDQoFQ291bnQYAiABKAUS",
            "DAoETnVtMRgDIAMoAhIMCgROdW0yGAQgAygCEgwKBE51bTMYBSADKAISDAoE",
            "TnVtNBgGIAMoAhIMCgROdW01GAcgAygCEgwKBE51bTYYCCADKAISDAoETnVt",
            "NxgJIAMoAhIMCgROdW04GAogAygCEgwKBE51bTkYCyADKAIiPwoTRm9ybWF0",
            "aW9uTGlzdF9BUlJBWRIoCgVpdGVtcxgBIAMoCzIZLnVGcmFtZXdvcmsuRm9y",
            "bWF0aW9uTGlzdGIGcHJvdG8z"));
      // Builds the descriptor with no imported files. The CLR type infos must appear in the same
      // order as the messages in the descriptor, and each property-name array in field order,
      // because MessageTypes[i] and the reflection accessors match them by position.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.FormationList), global::UFramework.FormationList.Parser, new[]{ "Id", "Count", "Num1", "Num2", "Num3", "Num4", "Num5", "Num6", "Num7", "Num8", "Num9" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.FormationList_ARRAY), global::UFramework.FormationList_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
