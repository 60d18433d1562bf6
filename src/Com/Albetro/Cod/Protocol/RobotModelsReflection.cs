/*
 * Builds the protobuf file descriptor for robot_models.proto from an embedded serialized
 * descriptor and binds it to the RobotInfo class. It declares CommandsReflection's descriptor as a
 * dependency, so that descriptor is initialized first and the type of the CmdWrapper field can be
 * resolved.
 */
using pbr = global::Google.Protobuf.Reflection;

#pragma warning disable 1591, 0612, 0414, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;

namespace Com.Albetro.Cod.Protocol
{
/// <summary>Holder for reflection information generated from robot_models.proto</summary>
public static class RobotModelsReflection {
  #region Descriptor
  /// <summary>File descriptor for robot_models.proto</summary>
  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }
  private static pbr::FileDescriptor descriptor;

  /// <summary>
  /// Runs once, on first access to the class. The property names given for RobotInfo must follow
  /// the order of its fields in the descriptor.
  /// </summary>
  static RobotModelsReflection() {
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
            "ChJyb2JvdF9tb2RlbHMucHJvdG8SGWNvbS5lbGV4dGVjaC5jb2QucHJvdG9j",
            "b2waDmNvbW1hbmRzLnByb3RvImYKCVJvYm90SW5mbxIKCgJpZBgBIAEoCRI5",
            "CgpjbWRXcmFwcGVyGAIgASgLMiUuY29tLmVsZXh0ZWNoLmNvZC5wcm90b2Nv",
            "bC5DbWRXcmFwcGVyEhIKCnNlcnZlclRpbWUYAyABKANCKQolY29tLmVsZXh0",
            "ZWNoLmNvZC5wcm90b2NvbC5yb2JvdG1vZGVsc1ABYgZwcm90bzM="));
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor },
        new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Albetro.Cod.Protocol.RobotInfo), global::Com.Albetro.Cod.Protocol.RobotInfo.Parser, new[] { "Id", "CmdWrapper", "ServerTime" }, null, null, null)
        }));
  }
  #endregion
}
}
#endregion
