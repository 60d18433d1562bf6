/*
 * Carries one 64-bit battle ID as a request message and converts it to and from protobuf bytes.
 * CalculateSize and WriteTo produce the bytes. The shared Parser reads them back into a fresh
 * instance through MergeFrom(CodedInputStream). An ID of 0 is the default and is never encoded, so
 * that message serializes to zero bytes and reads back the same as one with no ID set. Equals and
 * GetHashCode depend only on the ID.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ReqPveReplay : pb::IMessage<ReqPveReplay> {
    private static readonly pb::MessageParser<ReqPveReplay> _parser = new pb::MessageParser<ReqPveReplay>(() => new ReqPveReplay());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqPveReplay> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up the schema by position in the Commands descriptor list, so that position must
      // stay in step with the list.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[301]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqPveReplay() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqPveReplay(ReqPveReplay other) : this() {
      // A long is copied by value, so the clone doesn't share state with the source.
      battleId_ = other.battleId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqPveReplay Clone() {
      return new ReqPveReplay(this);
    }

    /// <summary>Field number for the "battleId" field.</summary>
    public const int BattleIdFieldNumber = 1;
    /// <summary>
    /// 0 is the default and means unset in all the methods below.
    /// </summary>
    private long battleId_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long BattleId {
      get { return battleId_; }
      set {
        battleId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqPveReplay);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqPveReplay other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BattleId != other.BattleId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Example: BattleId 9 gives 1 ^ 9 = 8. An ID of 0 keeps the hash at 1, like an empty
      // message.
      if (BattleId != 0L) hash ^= BattleId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (BattleId != 0L) {
        // Tag 8 is field 1 with varint wire type ((1 << 3) | 0).
        output.WriteRawTag(8);
        output.WriteInt64(BattleId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BattleId != 0L) {
        // One tag byte plus the varint. For BattleId 70000 that is 1 + 3 = 4 bytes, and a negative
        // ID needs 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BattleId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqPveReplay other) {
      if (other == null) {
        return;
      }
      // A zero source ID is treated as absent, so the current ID is kept.
      if (other.BattleId != 0L) {
        BattleId = other.BattleId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Stops when ReadTag returns 0 at end of input. Other tags are skipped, and the last field 1
      // read wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            BattleId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
