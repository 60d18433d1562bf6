/*
 * Holds the file descriptor for Commands.proto behind a read-only property. Each message class
 * looks up its own descriptor by position in the MessageTypes list, so that position must match
 * the class's entry.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  /// <summary>Holder for reflection information generated from Commands.proto</summary>
  public static partial class CommandsReflection {
    #region Descriptor
    private static pbr::FileDescriptor descriptor;

    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    #endregion
  }
}

#endregion Designer generated code
