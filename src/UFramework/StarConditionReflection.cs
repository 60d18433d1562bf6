/*
 * Builds, once per process, the protobuf file descriptor for a star-condition table: one message
 * with the fields Id, Descript, Type and Param1, and a list message named StarCondition_ARRAY. The
 * Base64 block is decoded into bytes and handed to FromGeneratedCode, together with both message
 * types and their parsers.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace UFramework {

  /// <summary>Holder for reflection information generated from xlsx_proto/StarCondition.proto</summary>
  public static class StarConditionReflection {
    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/StarCondition.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Filled only by the static constructor, which the runtime runs before Descriptor is first
    /// read.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static StarConditionReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch54bHN4X3Byb3RvL1N0YXJDb25kaXRpb24ucHJvdG8SCnVGcmFtZXdvcmsi",
            "SwoNU3RhckNvbmRpdGlvbhIKCgJJZBgBIAEoBRIQCghEZXNjcmlwdBgCIAEo",
            "CRIMCgRUeXBlGAMgASgFEg4KBlBhcmFtMRgEIAEoBSI/ChNTdGFyQ29uZGl0",
            "aW9uX0FSUkFZEigKBWl0ZW1zGAEgAygLMhkudUZyYW1ld29yay5TdGFyQ29u",
            "ZGl0aW9uYgZwcm90bzM="));
      // No dependencies are listed. The type-info order and the property-name lists must match the
      // message order and field order in the decoded descriptor, because reflection pairs them by
      // position.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.StarCondition), global::UFramework.StarCondition.Parser, new[]{ "Id", "Descript", "Type", "Param1" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.StarCondition_ARRAY), global::UFramework.StarCondition_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
