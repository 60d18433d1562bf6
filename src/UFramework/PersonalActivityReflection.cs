// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/PersonalActivity.proto</summary>
  public static class PersonalActivityReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/PersonalActivity.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the descriptor built once by the static constructor below, which runs before the
      // first access.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, on first use of the class, and builds the file descriptor that the message
    /// classes' Descriptor properties index into.
    /// </summary>
    static PersonalActivityReflection() {
      // The embedded bytes are a serialized descriptor of the proto file; their field order must
      // agree with the property names listed below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiF4bHN4X3Byb3RvL1BlcnNvbmFsQWN0aXZpdHkucHJvdG8SCnVGcmFtZXdv",
            "cmsi0AIKEFBlcnNvbmFsQWN0aXZpdHkSCgoCSUQYASABKAUSDwoHR3JvdXBJ",
            "ZBgCIAEoBRIUCgxBY3Rpdml0eU5hbWUYAyABKAkSFAoMQWN0aXZpdHlJY29u",
            "GAQgASgJEhsKE0FjdGl2aXR5RGVzY3JpcHRpb24YBSABKAkSEgoKUmV3YXJk",
            "VHlwZRgGIAEoBRIQCghFeGNoYW5nZRgHIAEoCRIRCglSZWFkeVRpbWUYCCAB",
            "KAUSEAoIRHVyYXRpb24YCSABKAUSDQoFRXZlbnQYCiABKAkSFgoOUGVyc29u",
            "YWxUYXJnZXQYCyABKAkSHAoUUGVyc29uYWxUYXJnZXRSZXdhcmQYDCABKAkS",
            "GgoSUGVyc29uYWxSYW5rUmV3YXJkGA0gASgJEhIKClN0YXJDb3VudHMYDiAB",
            "KAkSFgoORXhjaGFuZ2VHcm91cHMYDyABKAkiRQoWUGVyc29uYWxBY3Rpdml0",
            "eV9BUlJBWRIrCgVpdGVtcxgBIAMoCzIcLnVGcmFtZXdvcmsuUGVyc29uYWxB",
            "Y3Rpdml0eWIGcHJvdG8z"));
      // No dependencies are passed, so the file imports no other descriptors. The row type is
      // registered first (index 0) and the table type second (index 1), and the fifteen property
      // names must follow the descriptor's field order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.PersonalActivity), global::UFramework.PersonalActivity.Parser, new[]{ "ID", "GroupId", "ActivityName", "ActivityIcon", "ActivityDescription", "RewardType", "Exchange", "ReadyTime", "Duration", "Event", "PersonalTarget", "PersonalTargetReward", "PersonalRankReward", "StarCounts", "ExchangeGroups" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.PersonalActivity_ARRAY), global::UFramework.PersonalActivity_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
