/*
 * Wraps one 64-bit treasure help id as a protobuf message. The id is written as field 1 only when
 * non-zero, decoded by a tag loop, and is the sole input to equality, hashing, cloning and
 * merging. Parser creates a default instance and fills it through MergeFrom(CodedInputStream),
 * which is why WriteTo and CalculateSize must agree on skipping the zero value.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ReqHelpAllianceTreasure : pb::IMessage<ReqHelpAllianceTreasure> {
    private static readonly pb::MessageParser<ReqHelpAllianceTreasure> _parser = new pb::MessageParser<ReqHelpAllianceTreasure>(() => new ReqHelpAllianceTreasure());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqHelpAllianceTreasure> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Chooses this message's descriptor by position in the shared reflection descriptor's
      // message list, so that index must stay aligned with the order of types there.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[264]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqHelpAllianceTreasure() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqHelpAllianceTreasure(ReqHelpAllianceTreasure other) : this() {
      // Copies the one long field. The clone has no shared references with its source.
      treasureHelpId_ = other.treasureHelpId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqHelpAllianceTreasure Clone() {
      return new ReqHelpAllianceTreasure(this);
    }

    /// <summary>Field number for the "treasureHelpId" field.</summary>
    public const int TreasureHelpIdFieldNumber = 1;
    private long treasureHelpId_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long TreasureHelpId {
      get { return treasureHelpId_; }
      set {
        treasureHelpId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqHelpAllianceTreasure);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqHelpAllianceTreasure other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Messages are equal exactly when their TreasureHelpId values match, whatever their
      // identity.
      if (TreasureHelpId != other.TreasureHelpId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Folds the id's hash into a base of 1 only for a non-zero id, so every empty message gets
      // hash 1.
      if (TreasureHelpId != 0L) hash ^= TreasureHelpId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (TreasureHelpId != 0L) {
        // Tag 8 marks field 1 as a varint, since (1 << 3) | 0 = 8, and the long value follows it.
        output.WriteRawTag(8);
        output.WriteInt64(TreasureHelpId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (TreasureHelpId != 0L) {
        // Counts one tag byte plus the varint length. For example, TreasureHelpId = 16384 needs 3
        // varint bytes, so the size is 4, and a zero id contributes nothing.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TreasureHelpId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqHelpAllianceTreasure other) {
      if (other == null) {
        return;
      }
      // Only a non-zero source value is taken, so merging a default message is a no-op.
      if (other.TreasureHelpId != 0L) {
        TreasureHelpId = other.TreasureHelpId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0. Tag 8 sets the id, with the last occurrence winning, and
      // other tags are skipped so unknown data is passed over.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            TreasureHelpId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
