#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace Com.Albetro.Cod.Protocol {

  /// <summary>Holder for reflection information generated from the models protocol definition</summary>
  public static partial class ModelsReflection {

    #region Descriptor
    #endregion

  }
}

#endregion Designer generated code
#pragma warning restore 1591, 0612, 3021, 8981
