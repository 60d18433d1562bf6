/*
 * Builds the protobuf file descriptor for server_commands.proto from an embedded serialized
 * descriptor. It declares no dependencies and binds no CLR types, so it registers no message
 * classes of its own.
 */
using pbr = global::Google.Protobuf.Reflection;
#pragma warning disable 1591, 0612, 0414, 3021

#region Designer generated code
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol
{
/// <summary>Holder for reflection information generated from server_commands.proto</summary>
public static class ServerCommandsReflection {
  #region Descriptor
  /// <summary>File descriptor for server_commands.proto</summary>
  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }
  private static pbr::FileDescriptor descriptor;

  /// <summary>
  /// Runs once, on first access to the class. The null type info means no message or enum classes
  /// are attached to this file descriptor.
  /// </summary>
  static ServerCommandsReflection() {
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
            "ChVzZXJ2ZXJfY29tbWFuZHMucHJvdG8SGWNvbS5lbGV4dGVjaC5jb2QucHJv",
            "dG9jb2xCLAooY29tLmVsZXh0ZWNoLmNvZC5wcm90b2NvbC5zZXJ2ZXJjb21t",
            "YW5kc1ABYgZwcm90bzM="));
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { },
        new pbr::GeneratedClrTypeInfo(null, null));
  }
  #endregion
}
}
#endregion Designer generated code
