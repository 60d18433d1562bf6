// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/SatelliteData.proto</summary>
  public static class SatelliteDataReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/SatelliteData.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property first runs the static constructor below, so the descriptor is built
      // once, before any message class looks itself up in it.
      get { return descriptor; }
    }
    /// <summary>
    /// Set only by the static constructor; SatelliteData and SatelliteData_ARRAY read their message
    /// descriptors out of its MessageTypes list.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static SatelliteDataReflection() {
      // The Base64 text is the serialized file descriptor, which must be decoded to raw bytes
      // before FromGeneratedCode can parse it.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch54bHN4X3Byb3RvL1NhdGVsbGl0ZURhdGEucHJvdG8SCnVGcmFtZXdvcmsi",
            "4wIKDVNhdGVsbGl0ZURhdGESCgoCSWQYASABKAUSDgoGTmV4dElkGAIgASgF",
            "EgsKA0V4cBgDIAEoBRIaChJFZmZlY3REZXNjcmlwdGlvbjEYBCABKAkSEwoL",
            "RWZmZWN0VHlwZTEYBSABKAUSFAoMRWZmZWN0VmFsdWUxGAYgASgFEhoKEkVm",
            "ZmVjdERlc2NyaXB0aW9uMhgHIAEoCRITCgtFZmZlY3RUeXBlMhgIIAEoBRIU",
            "CgxFZmZlY3RWYWx1ZTIYCSABKAUSGgoSRWZmZWN0RGVzY3JpcHRpb24zGAog",
            "ASgJEhMKC0VmZmVjdFR5cGUzGAsgASgFEhQKDEVmZmVjdFZhbHVlMxgMIAEo",
            "BRIaChJFZmZlY3REZXNjcmlwdGlvbjQYDSABKAkSEwoLRWZmZWN0VHlwZTQY",
            "DiABKAUSFAoMRWZmZWN0VmFsdWU0GA8gASgFEg0KBVBvd2VyGBAgASgFIj8K",
            "E1NhdGVsbGl0ZURhdGFfQVJSQVkSKAoFaXRlbXMYASADKAsyGS51RnJhbWV3",
            "b3JrLlNhdGVsbGl0ZURhdGFiBnByb3RvMw=="));
      // The type list must follow the descriptor's message order, because each class finds itself
      // by index: SatelliteData at 0 and SatelliteData_ARRAY at 1. Each name array must match that
      // message's fields in order. The empty FileDescriptor array passes no dependency
      // descriptors.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.SatelliteData), global::UFramework.SatelliteData.Parser, new[]{ "Id", "NextId", "Exp", "EffectDescription1", "EffectType1", "EffectValue1", "EffectDescription2", "EffectType2", "EffectValue2", "EffectDescription3", "EffectType3", "EffectValue3", "EffectDescription4", "EffectType4", "EffectValue4", "Power" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.SatelliteData_ARRAY), global::UFramework.SatelliteData_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
