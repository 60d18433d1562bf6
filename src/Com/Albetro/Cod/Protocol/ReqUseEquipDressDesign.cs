/*
 * Carries a single 32-bit index as a Protocol Buffers message and moves it between objects and the
 * wire format. Sending goes through IndexId, then CalculateSize and WriteTo. Receiving starts with
 * Parser creating an empty instance that MergeFrom(CodedInputStream) fills. Equality, hashing,
 * copying and merging all treat an IndexId of 0 as not present, so 0 cannot be told apart from
 * unset once it is on the wire.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ReqUseEquipDressDesign : pb::IMessage<ReqUseEquipDressDesign> {
    /// <summary>
    /// Each parse starts from a fresh instance built by this factory, so no state carries over
    /// between parses.
    /// </summary>
    private static readonly pb::MessageParser<ReqUseEquipDressDesign> _parser = new pb::MessageParser<ReqUseEquipDressDesign>(() => new ReqUseEquipDressDesign());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqUseEquipDressDesign> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Locates the schema by a fixed index into the shared descriptor's message list, and that
      // index must match the list's order.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[334]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqUseEquipDressDesign() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqUseEquipDressDesign(ReqUseEquipDressDesign other) : this() {
      // The copy takes only the int, so the clone and the original never share mutable state.
      indexId_ = other.indexId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqUseEquipDressDesign Clone() {
      return new ReqUseEquipDressDesign(this);
    }

    /// <summary>Field number for the "indexId" field.</summary>
    public const int IndexIdFieldNumber = 1;
    private int indexId_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IndexId {
      get { return indexId_; }
      set {
        indexId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqUseEquipDressDesign);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqUseEquipDressDesign other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (IndexId != other.IndexId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // For IndexId 3, the hash is 1 ^ 3 = 2. For IndexId 0, it stays 1, the same as an empty
      // instance.
      if (IndexId != 0) hash ^= IndexId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (IndexId != 0) {
        // Tag 8 is field 1 with varint wire type, so IndexId 3 is written as the bytes 8, 3, and a
        // zero IndexId writes nothing at all.
        output.WriteRawTag(8);
        output.WriteInt32(IndexId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (IndexId != 0) {
        // The tag takes one byte and the varint the rest. For example, 200 needs 2 varint bytes,
        // so the total is 3, and this must agree with WriteTo.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IndexId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqUseEquipDressDesign other) {
      if (other == null) {
        return;
      }
      // Only a nonzero source value is copied, so merging cannot reset IndexId back to 0.
      if (other.IndexId != 0) {
        IndexId = other.IndexId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop runs until ReadTag reports end of input with 0. An unrecognised tag is skipped
      // and dropped, and a repeated tag 8 keeps its last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            IndexId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
