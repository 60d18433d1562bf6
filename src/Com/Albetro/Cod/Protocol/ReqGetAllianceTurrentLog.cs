/*
 * Holds one 64-bit AllianceTurrentId as a protobuf message. It writes the id as varint field 1
 * when non-zero, parses it back from a tag loop, and bases equality, hashing, cloning and merging
 * on that value. Parser creates a blank instance and feeds it the input through
 * MergeFrom(CodedInputStream), so the field-1 tag must match in WriteTo, CalculateSize and the
 * read loop.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ReqGetAllianceTurrentLog : pb::IMessage<ReqGetAllianceTurrentLog> {
    private static readonly pb::MessageParser<ReqGetAllianceTurrentLog> _parser = new pb::MessageParser<ReqGetAllianceTurrentLog>(() => new ReqGetAllianceTurrentLog());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqGetAllianceTurrentLog> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Indexes into the shared reflection descriptor's message list by position. Reordering
      // messages there without updating this index would hand back the wrong descriptor.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[261]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqGetAllianceTurrentLog() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqGetAllianceTurrentLog(ReqGetAllianceTurrentLog other) : this() {
      // Copies the single long field directly. With no nested messages or collections, this is
      // already a complete, independent copy.
      allianceTurrentId_ = other.allianceTurrentId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqGetAllianceTurrentLog Clone() {
      return new ReqGetAllianceTurrentLog(this);
    }

    /// <summary>Field number for the "allianceTurrentId" field.</summary>
    public const int AllianceTurrentIdFieldNumber = 1;
    private long allianceTurrentId_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long AllianceTurrentId {
      get { return allianceTurrentId_; }
      set {
        allianceTurrentId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqGetAllianceTurrentLog);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqGetAllianceTurrentLog other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (AllianceTurrentId != other.AllianceTurrentId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // XORs the id's hash into a base of 1 only when the id is non-zero, keeping the hash
      // consistent with Equals for default messages.
      if (AllianceTurrentId != 0L) hash ^= AllianceTurrentId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // A zero id produces no bytes at all, because zero is the field's default and a decoder
      // restores it when the field is absent.
      if (AllianceTurrentId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(AllianceTurrentId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (AllianceTurrentId != 0L) {
        // The size is one tag byte plus the varint length. AllianceTurrentId = 128 needs 2 varint
        // bytes, so the size is 3, and 127 needs only 1, so the size is 2.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(AllianceTurrentId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqGetAllianceTurrentLog other) {
      if (other == null) {
        return;
      }
      // Skipping a zero source value means a merge can't clear an id that is already set.
      if (other.AllianceTurrentId != 0L) {
        AllianceTurrentId = other.AllianceTurrentId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag returns 0 at end of input. Tag 8 sets the id, overwriting any earlier
      // occurrence, and every other tag is skipped so extra fields in the data are tolerated.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            AllianceTurrentId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
