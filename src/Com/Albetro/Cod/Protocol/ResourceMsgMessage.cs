/*
 * Holds a ResourceType and a 64-bit Count as a protobuf message and converts it to and from the
 * wire format. WriteTo and CalculateSize skip fields at their zero default. Type is written as an
 * enum varint under tag 8 and Count as an int64 varint under tag 16. MergeFrom(CodedInputStream)
 * reads those tags back, and Descriptor resolves to entry 0 of the Models.proto file descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
namespace Com.Albetro.Cod.Protocol {

  /// <summary>
  ///资源
  /// </summary>
  public sealed partial class ResourceMsg : pb::IMessage<ResourceMsg> {
    private static readonly pb::MessageParser<ResourceMsg> _parser = new pb::MessageParser<ResourceMsg>(() => new ResourceMsg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResourceMsg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 0 must match this message's position in the Models.proto descriptor.
      get { return ModelsReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResourceMsg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResourceMsg(ResourceMsg other) : this() {
      // The enum and the long are value types, so the clone shares nothing with the source.
      type_ = other.type_;
      count_ = other.count_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResourceMsg Clone() {
      return new ResourceMsg(this);
    }

    /// <summary>Field number for the "Type" field.</summary>
    public const int TypeFieldNumber = 1;
    private ResourceType type_;

    /// <summary>Field number for the "Count" field.</summary>
    public const int CountFieldNumber = 2;
    private long count_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResourceType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Count {
      get { return count_; }
      set {
        count_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Anything that is not a ResourceMsg turns into null here and compares unequal.
      return Equals(other as ResourceMsg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResourceMsg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (Count != other.Count) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Type is compared with 0, the enum's numeric default, whichever member carries that value.
      // An empty message hashes to 1.
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Count != 0L) hash ^= Count.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Type != 0) {
        output.WriteRawTag(8);
        // The enum goes on the wire as its int value, which is why the cast is needed.
        output.WriteEnum((int) Type);
      }
      if (Count != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(Count);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (Count != 0L) {
        // Count 1000 needs a 2-byte varint, adding 1 + 2 = 3 bytes. A negative Count takes 10
        // bytes and adds 11.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Count);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResourceMsg other) {
      if (other == null) {
        return;
      }
      // Zero-valued fields in other are treated as unset and never overwrite this instance.
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Count != 0L) {
        Count = other.Count;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags other than 8 and 16 are skipped and not preserved.
            input.SkipLastField();
            break;
          case 8: {
            // Any int read is cast to ResourceType even if it names no declared member. That value
            // is kept and written back unchanged.
            type_ = (ResourceType) input.ReadEnum();
            break;
          }
          case 16: {
            Count = input.ReadInt64();
            break;
          }
        }
      }
    }
  }
}

#endregion
