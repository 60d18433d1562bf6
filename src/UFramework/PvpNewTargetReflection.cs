/*
 * Builds, once per process, the protocol buffers file descriptor for PvpNewTarget and
 * PvpNewTarget_ARRAY, and exposes it through Descriptor.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace UFramework {

  /// <summary>Holder for reflection information generated from lxsx_proto/PvpNewTarget.proto</summary>
  public static class PvpNewTargetReflection {

    #region Descriptor
    /// <summary>File descriptor for lxsx_proto/PvpNewTarget.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this static constructor before the first access to Descriptor, so callers
    /// always see an initialized descriptor.
    /// </summary>
    static PvpNewTargetReflection() {
      // The Base64 text decodes to the serialized descriptor bytes, which FromGeneratedCode parses
      // below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch14bHN4X3Byb3RvL1B2cE5ld1RhcmdldC5wcm90bxIKdUZyYW1ld29yayKp",
            "AQoMUHZwTmV3VGFyZ2V0EhQKDFRhcmdldFR5cGVJZBgBIAEoBRIOCgZUeXBl",
            "SWQYAiABKAUSCgoCSWQYAyABKAUSEgoKVGFyZ2V0VHlwZRgEIAEoBRIWCg5U",
            "YXJnZXRSZWxhdGlvbhgFIAEoBRITCgtIYXZlU2VjdGlvbhgGIAEoBRISCgpQ",
            "YXJhbWV0ZXIxGAcgASgFEhIKClBhcmFtZXRlcjIYCCABKAUiPQoSUHZwTmV3",
            "VGFyZ2V0X0FSUkFZEicKBWl0ZW1zGAEgAygLMhgudUZyYW1ld29yay5QdnBO",
            "ZXdUYXJnZXRiBnByb3RvMw=="));
      // The descriptor has no dependencies. The two type entries give the CLR type, parser and
      // property names for each message, and their order sets the indexes those messages use to
      // look up their descriptors.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.PvpNewTarget), global::UFramework.PvpNewTarget.Parser, new[]{ "TargetTypeId", "TypeId", "Id", "TargetType", "TargetRelation", "HaveSection", "Parameter1", "Parameter2" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.PvpNewTarget_ARRAY), global::UFramework.PvpNewTarget_ARRAY.Parser, new[]{ "Items" }, null, null, null, null)
          }));
    }
    #endregion

  }
}
