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
  }

  #endregion
}

#endregion Designer generated code
