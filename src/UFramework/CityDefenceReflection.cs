/*
 * Builds the protobuf file descriptor for CityDefence and CityDefence_ARRAY once. It decodes
 * embedded descriptor bytes and links each message type to its CLR class, parser and property
 * names.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace UFramework {

  /// <summary>Holder for reflection information generated from xlsx_proto/CityDefence.proto</summary>
  public static class CityDefenceReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/CityDefence.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the first access to Descriptor. The order of the GeneratedClrTypeInfo
    /// entries fixes MessageTypes indices 0 and 1, which the message classes read. The property
    /// names are listed in field order, 1 to 10.
    /// </summary>
    static CityDefenceReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chx4bHN4X3Byb3RvL0NpdHlEZWZlbmNlLnByb3RvEgp1RnJhbWV3b3JrIusB",
            "CgtDaXR5RGVmZW5jZRIKCgJJZBgBIAEoBRITCgtCdXJuaW5nVGltZRgCIAEo",
            "BRIUCgxCdXJuaW5nU3BlZWQYAyABKAUSGQoRQmxhY2tsYW5kTXVsdGlwbGUY",
            "BCABKAUSHAoUQWxsaWFuY2VsYW5kTXVsdGlwbGUYBSABKAUSEgoKUmVwYWly",
            "T25jZRgGIAEoBRITCgtPdXRmaXJlR29sZBgHIAEoBRIVCg1GaXJzdERlbGl2",
            "ZXJ5GAggASgJEhYKDlNlY2VuZERlbGl2ZXJ5GAkgASgJEhQKDFJlcGFpckNE",
            "VGltZRgKIAEoBSI7ChFDaXR5RGVmZW5jZV9BUlJBWRImCgVpdGVtcxgBIAMo",
            "CzIXLnVGcmFtZXdvcmsuQ2l0eURlZmVuY2ViBnByb3RvMw=="));
      // Passes an empty dependency array, so these messages refer only to types declared in this
      // same descriptor.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.CityDefence), global::UFramework.CityDefence.Parser, new[]{ "Id", "BurningTime", "BurningSpeed", "BlacklandMultiple", "AlliancelandMultiple", "RepairOnce", "OutfireGold", "FirstDelivery", "SecendDelivery", "RepairCDTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.CityDefence_ARRAY), global::UFramework.CityDefence_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  #endregion

}

#endregion Designer generated code
