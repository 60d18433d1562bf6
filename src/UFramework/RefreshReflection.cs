/*
 * Builds the protobuf file descriptor for the Refresh and Refresh_ARRAY messages once, on first
 * use, and exposes it through Descriptor. The static constructor decodes the embedded Base64
 * descriptor bytes. It then links each message type to its CLR class, its parser and its property
 * names.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace UFramework {

  /// <summary>Holder for reflection information generated from xlsx_proto/Refresh.proto</summary>
  public static class RefreshReflection {

    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static RefreshReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chh4bHN4X3Byb3RvL1JlZnJlc2gucHJvdG8SCnVGcmFtZXdvcmsihAEKB1Jl",
            "ZnJlc2gSCgoCSWQYASABKAUSEAoIQm9zc1R5cGUYAiADKAUSEgoKQm9zc3dl",
            "aWdodBgDIAMoBRIRCglPdXRlclJpbmcYBCABKAUSDwoHQ2VudHJhbBgFIAEo",
            "BRIRCglJbm5lclJpbmcYBiABKAUSEAoIQm9zc2xvb3AYByABKAUiMwoNUmVm",
            "cmVzaF9BUlJBWRIiCgVpdGVtcxgBIAMoCzITLnVGcmFtZXdvcmsuUmVmcmVz",
            "aGIGcHJvdG8z"));
      // The empty array means the descriptor depends on no other files. The CLR type list must
      // name Refresh, then Refresh_ARRAY, to match the message order in the decoded bytes, and
      // each name array must match that class's properties.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.Refresh), global::UFramework.Refresh.Parser, new[]{ "Id", "BossType", "Bossweight", "OuterRing", "Central", "InnerRing", "Bossloop" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.Refresh_ARRAY), global::UFramework.Refresh_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
