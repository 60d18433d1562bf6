/*
 * Builds the protocol buffers file descriptor for two message types, PerformanceLevel and
 * PerformanceLevel_ARRAY, once in a static constructor and exposes it through Descriptor. The
 * descriptor is decoded from embedded base64 text and linked to both types' Parser properties
 * during construction.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

#region Designer generated code
namespace UFramework {

  /// <summary>Holder for reflection information generated from XLSXProto/PerformanceLevel.proto</summary>
  public static class PerformanceLevelReflection {

    #region Descriptor
    /// <summary>File descriptor for XLSXProto/PerformanceLevel.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor, which C# runs before the first use of Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static PerformanceLevelReflection() {
      // Joins the base64 fragments and decodes them into the serialized descriptor bytes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiF4bHN4X3Byb3RvL1BlcmZvcm1hbmNlTGV2ZWwucHJvdG8SCnVGcmFtZXdv",
            "cmsi+AIKEFBlcmZvcm1hbmNlTGV2ZWwSCgoCSWQYASABKAUSEwoLU2hhZGVy",
            "TGV2ZWwYAiABKAUSFAoMUXVhbGl0eUxldmVsGAMgASgFEhMKC1NoYWRvd0xl",
            "dmVsGAQgASgFEhQKDFBlcmZvcm1MZXZlbBgFIAEoBRIaChJQcm9jZXNzb3JG",
            "cmVxdWVuY3kYBiABKAUSFgoOUHJvY2Vzc29yQ291bnQYByABKAUSGgoSR3Jh",
            "cGhpY3NNZW1vcnlTaXplGAggASgFEhgKEFN5c3RlbU1lbW9yeVNpemUYCSAB",
            "KAUSHgoWQW5kcm9pZEdwdVNjb3JlUmVxdWlyZRgKIAEoBRIVCg1JUGhvbmVW",
            "ZXJzaW9uGAsgASgFEhMKC0lQYWRWZXJzaW9uGAwgASgFEhcKD1VubG9ja0Fy",
            "ZWFNb2RlbBgNIAEoBRIaChJQYXJ0aWNsZUFyZWFTd2l0Y2gYDiABKAUSFwoP",
            "VHJhaW5Ucm9vcHNTaG93GA8gASgFIkUKFlBlcmZvcm1hbmNlTGV2ZWxfQVJS",
            "QVkSKwoFaXRlbXMYASADKAsyHC51RnJhbWV3b3JrLlBlcmZvcm1hbmNlTGV2",
            "ZWxiBnByb3RvMw=="));
      // No dependency descriptors are passed. The record type registers fifteen property names.
      // Message indexes follow the order of the two entries, record first and wrapper second.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.PerformanceLevel), global::UFramework.PerformanceLevel.Parser, new[]{ "Id", "ShaderLevel", "QualityLevel", "ShadowLevel", "PerformLevel", "ProcessorFrequency", "ProcessorCount", "GraphicsMemorySize", "SystemMemorySize", "AndroidGpuScoreRequire", "IPhoneVersion", "IPadVersion", "UnlockAreaModel", "ParticleAreaSwitch", "TrainTroopsShow" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.PerformanceLevel_ARRAY), global::UFramework.PerformanceLevel_ARRAY.Parser, new[]{ "Items" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
