#region Designer generated code
namespace Com.Albetro.Cod.Protocol {

  /// <summary>Holder for reflection information generated from Models.proto</summary>
  public static partial class ModelsReflection {
    #region Descriptor
    /// <summary>File descriptor for Models.proto</summary>
    public static global::Google.Protobuf.Reflection.FileDescriptor Descriptor {
      // Every message type in this file resolves its Descriptor through this property, so it must
      // be set before any of them is used by reflection or by ToString.
      get { return descriptor; }
    }
    private static global::Google.Protobuf.Reflection.FileDescriptor descriptor;
    #endregion
  }
}

#endregion Designer generated code
