/*
 * Wraps one optional AllianceInfo, field 1, as the whole payload of this protobuf message. Null
 * stands for "field not present", and every method tests for it before touching the nested object.
 * Serialisation writes a tag and a length-prefixed body only when the field is set. Merging from
 * another instance or from a stream combines into the existing nested value. Tags other than 10
 * are skipped when reading.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PushAllianceJoinConditionChange : pb::IMessage<PushAllianceJoinConditionChange> {
    private static readonly pb::MessageParser<PushAllianceJoinConditionChange> _parser = new pb::MessageParser<PushAllianceJoinConditionChange>(() => new PushAllianceJoinConditionChange());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushAllianceJoinConditionChange> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[406]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAllianceJoinConditionChange() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAllianceJoinConditionChange(PushAllianceJoinConditionChange other) : this() {
      // The nested value goes through Clone, so edits to the copy do not reach the original. A
      // null source stays null.
      AllianceInfo = other.allianceInfo_ != null ? other.AllianceInfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAllianceJoinConditionChange Clone() {
      return new PushAllianceJoinConditionChange(this);
    }

    /// <summary>Field number for the "allianceInfo" field.</summary>
    public const int AllianceInfoFieldNumber = 1;
    /// <summary>
    /// Null means unset. Assigning null through the setter is allowed and removes the field from
    /// the output.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.AllianceInfo allianceInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.AllianceInfo AllianceInfo {
      get { return allianceInfo_; }
      set {
        allianceInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushAllianceJoinConditionChange);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushAllianceJoinConditionChange other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Delegates to AllianceInfo's own equality when both are present. Present versus absent is
      // unequal even if the present message is empty.
      if (!object.Equals(AllianceInfo, other.AllianceInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Skipping a null field keeps the hash of an empty message at 1.
      if (allianceInfo_ != null) hash ^= AllianceInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (allianceInfo_ != null) {
        // Tag 10 is field 1 with the length-delimited wire type that embedded messages use.
        output.WriteRawTag(10);
        output.WriteMessage(AllianceInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (allianceInfo_ != null) {
        // One byte covers tag 10, and ComputeMessageSize adds the varint length prefix to the
        // nested size.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AllianceInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushAllianceJoinConditionChange other) {
      if (other == null) {
        return;
      }
      if (other.allianceInfo_ != null) {
        // A fresh empty AllianceInfo is created only when other has a value to merge in.
        if (allianceInfo_ == null) {
          allianceInfo_ = new global::Com.Albetro.Cod.Protocol.AllianceInfo();
        }
        AllianceInfo.MergeFrom(other.AllianceInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Parsing reuses the current nested object, so fields from several occurrences of tag
            // 10 accumulate.
            if (allianceInfo_ == null) {
              allianceInfo_ = new global::Com.Albetro.Cod.Protocol.AllianceInfo();
            }
            input.ReadMessage(allianceInfo_);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
