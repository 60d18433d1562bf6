/*
 * Holds a reply with a remaining open count and an optional AllianceTreasureInfo message, and
 * converts it to and from the protobuf wire format. Incoming bytes reach
 * MergeFrom(CodedInputStream), usually via the static Parser. Outgoing bytes come from WriteTo,
 * and CalculateSize gives their length in advance. Field 1 is a varint integer where zero counts
 * as absent, and field 2 is a nested message where null counts as absent. Every method applies
 * these same two rules, so they must be changed together.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ResOpenAllianceTreasure : pb::IMessage<ResOpenAllianceTreasure> {
    private static readonly pb::MessageParser<ResOpenAllianceTreasure> _parser = new pb::MessageParser<ResOpenAllianceTreasure>(() => new ResOpenAllianceTreasure());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResOpenAllianceTreasure> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[379]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResOpenAllianceTreasure() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResOpenAllianceTreasure(ResOpenAllianceTreasure other) : this() {
      // The count is copied by value; a present Treasure is replaced in the copy by the result of
      // Treasure.Clone(), and a null one stays null.
      remainOpenTimes_ = other.remainOpenTimes_;
      Treasure = other.treasure_ != null ? other.Treasure.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResOpenAllianceTreasure Clone() {
      return new ResOpenAllianceTreasure(this);
    }

    /// <summary>Field number for the "remainOpenTimes" field.</summary>
    public const int RemainOpenTimesFieldNumber = 1;
    /// <summary>
    /// Zero is skipped by WriteTo, CalculateSize and GetHashCode, and
    /// MergeFrom(ResOpenAllianceTreasure) never copies a zero over a nonzero count.
    /// </summary>
    private int remainOpenTimes_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RemainOpenTimes {
      get { return remainOpenTimes_; }
      set {
        remainOpenTimes_ = value;
      }
    }

    /// <summary>Field number for the "treasure" field.</summary>
    public const int TreasureFieldNumber = 2;
    /// <summary>
    /// Null is the absent state, and the setter accepts null, which clears the field.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.AllianceTreasureInfo treasure_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.AllianceTreasureInfo Treasure {
      get { return treasure_; }
      set {
        treasure_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResOpenAllianceTreasure);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResOpenAllianceTreasure other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RemainOpenTimes != other.RemainOpenTimes) return false;
      // object.Equals handles null on either side before calling AllianceTreasureInfo's Equals.
      if (!object.Equals(Treasure, other.Treasure)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (RemainOpenTimes != 0) hash ^= RemainOpenTimes.GetHashCode();
      if (treasure_ != null) hash ^= Treasure.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RemainOpenTimes != 0) {
        // Fields are written in field-number order: tag 8 (field 1, varint) and then tag 18 (field
        // 2, length-delimited).
        output.WriteRawTag(8);
        output.WriteInt32(RemainOpenTimes);
      }
      if (treasure_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Treasure);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RemainOpenTimes != 0) {
        // Counts one tag byte plus the varint. A count of 5 takes 2 bytes in all. A negative count
        // is sign-extended to 10 varint bytes, 11 in all.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RemainOpenTimes);
      }
      if (treasure_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Treasure);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResOpenAllianceTreasure other) {
      if (other == null) {
        return;
      }
      if (other.RemainOpenTimes != 0) {
        RemainOpenTimes = other.RemainOpenTimes;
      }
      if (other.treasure_ != null) {
        // An existing Treasure is kept and merged into rather than replaced, so its fields survive
        // wherever the other message has defaults.
        if (treasure_ == null) {
          treasure_ = new global::Com.Albetro.Cod.Protocol.AllianceTreasureInfo();
        }
        Treasure.MergeFrom(other.Treasure);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags this type does not declare are skipped and their data is not kept.
            input.SkipLastField();
            break;
          case 8: {
            // If field 1 appears more than once, the last value read is kept.
            RemainOpenTimes = input.ReadInt32();
            break;
          }
          case 18: {
            // Each repeated occurrence of field 2 merges into the same instance.
            if (treasure_ == null) {
              treasure_ = new global::Com.Albetro.Cod.Protocol.AllianceTreasureInfo();
            }
            input.ReadMessage(treasure_);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
