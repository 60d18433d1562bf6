#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  /// <summary>Holder for reflection information generated from commands.proto</summary>
  public static partial class CommandsReflection {
    #region Descriptor
    /// <summary>
    /// Holds the parsed file descriptor for commands.proto; it is static, so one instance is shared
    /// by every lookup for the whole process.
    /// </summary>
    private static pbr::FileDescriptor descriptor;
  }

  #endregion
}

#endregion Designer generated code
