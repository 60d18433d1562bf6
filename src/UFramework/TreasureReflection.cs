/*
 * Builds the reflection descriptor for the Treasure and Treasure_ARRAY messages, which the
 * protobuf library uses for tasks such as JSON formatting and looking up fields by name. The
 * static constructor fills the private field before Descriptor can be read.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace UFramework {

  /// <summary>Holder for reflection information.</summary>
  public static class TreasureReflection {

    #region Descriptor
    /// <summary>File descriptor for Treasure.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Decodes the embedded base64 descriptor bytes and registers the two message types. It runs
    /// once, on first use of the class.
    /// </summary>
    static TreasureReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chl4bHN4X3Byb3RvL1RyZWFzdXJlLnByb3RvEgp1RnJhbWV3b3JrIn4KCFRy",
            "ZWFzdXJlEgoKAklEGAEgASgFEgoKAkNEGAIgASgFEg4KBkRyb3BJRBgDIAEo",
            "BRIMCgRJY29uGAQgASgJEg8KB1F1YWxpdHkYBSABKAUSDAoETmFtZRgGIAEo",
            "CRIOCgZXZWlnaHQYByABKAUSDQoFUHJpY2UYCCABKAUiNQoOVHJlYXN1cmVf",
            "QVJSQVkSIwoFaXRlbXMYASADKAsyFC51RnJhbWV3b3JrLlRyZWFzdXJlYgZw",
            "cm90bzM="));
      // No dependency descriptors are passed. Each GeneratedClrTypeInfo ties a type and its parser
      // to property names, which the library matches to the descriptor's fields by position.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.Treasure), global::UFramework.Treasure.Parser, new[]{ "ID", "CD", "DropID", "Icon", "Quality", "Name", "Weight", "Price" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.Treasure_ARRAY), global::UFramework.Treasure_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
