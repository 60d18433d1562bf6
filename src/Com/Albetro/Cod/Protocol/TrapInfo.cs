/*
 * Pairs a trap id with a count as a two-field protobuf message. Both fields are int32 varints
 * written under tags 8 and 16 only when non-zero, so an instance with both at zero serialises to
 * no bytes at all. CalculateSize mirrors WriteTo, and MergeFrom(CodedInputStream) reverses it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class TrapInfo : pb::IMessage<TrapInfo> {
    private static readonly pb::MessageParser<TrapInfo> _parser = new pb::MessageParser<TrapInfo>(() => new TrapInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TrapInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Picks the descriptor by its position in ModelsReflection's message list.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[132]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TrapInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TrapInfo(TrapInfo other) : this() {
      // Both fields are ints, so the copy shares no state with other.
      trapId_ = other.trapId_;
      count_ = other.count_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TrapInfo Clone() {
      return new TrapInfo(this);
    }

    /// <summary>Field number for the "trapId" field.</summary>
    public const int TrapIdFieldNumber = 1;
    private int trapId_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TrapId {
      get { return trapId_; }
      set {
        trapId_ = value;
      }
    }

    /// <summary>Field number for the "count" field.</summary>
    public const int CountFieldNumber = 2;
    /// <summary>
    /// There is no range check, so a negative count is stored and sent like any other value.
    /// </summary>
    private int count_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Count {
      get { return count_; }
      set {
        count_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TrapInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TrapInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TrapId != other.TrapId) return false;
      if (Count != other.Count) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero fields are skipped, so with both fields at zero the hash stays 1.
      if (TrapId != 0) hash ^= TrapId.GetHashCode();
      if (Count != 0) hash ^= Count.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (TrapId != 0) {
        // Tag 8 is field 1 with the varint wire type, and tag 16 below is field 2.
        output.WriteRawTag(8);
        output.WriteInt32(TrapId);
      }
      if (Count != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Count);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (TrapId != 0) {
        // For TrapId 7 and Count 300 the size is 2 plus 3, which is 5 bytes; a negative value
        // costs 1 plus 10.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TrapId);
      }
      if (Count != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Count);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TrapInfo other) {
      if (other == null) {
        return;
      }
      // A zero in other is taken as unset and never overwrites, so a merge cannot bring a count
      // back to zero.
      if (other.TrapId != 0) {
        TrapId = other.TrapId;
      }
      if (other.Count != 0) {
        Count = other.Count;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any other tag is skipped, including these two field numbers when they arrive with a
            // non-varint wire type.
            input.SkipLastField();
            break;
          case 8: {
            TrapId = input.ReadInt32();
            break;
          }
          case 16: {
            // A value read here is assigned even if it is zero, and the last occurrence of a tag
            // wins.
            Count = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
