/*
 * Wraps one AllianceTreasureHelpInfo message as protobuf field 1 so it can be parsed, serialized,
 * copied, compared and merged. The static Parser creates empty instances, and
 * MergeFrom(CodedInputStream) fills them from the wire. WriteTo and CalculateSize must agree on
 * which bytes are emitted, so both skip the field when it is null. Clone and the copy constructor
 * deep-copy the nested message. The TreasureHelpInfo setter stores whatever reference it is given,
 * so that object stays shared with the caller.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PushAllianceTreasureHelpInfoAdd : pb::IMessage<PushAllianceTreasureHelpInfoAdd> {
    /// <summary>
    /// One parser is shared by all callers, and its factory lambda gives each parse a fresh empty
    /// instance for MergeFrom to fill.
    /// </summary>
    private static readonly pb::MessageParser<PushAllianceTreasureHelpInfoAdd> _parser = new pb::MessageParser<PushAllianceTreasureHelpInfoAdd>(() => new PushAllianceTreasureHelpInfoAdd());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushAllianceTreasureHelpInfoAdd> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The schema is looked up by position in CommandsReflection's descriptor, so this index has
      // to match the message's place there; ToString's JSON output reads field names through it.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[131]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAllianceTreasureHelpInfoAdd() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAllianceTreasureHelpInfoAdd(PushAllianceTreasureHelpInfoAdd other) : this() {
      // Deep copy: the nested message is cloned, so edits to the copy never reach the source, and
      // a null field stays null.
      TreasureHelpInfo = other.treasureHelpInfo_ != null ? other.TreasureHelpInfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAllianceTreasureHelpInfoAdd Clone() {
      return new PushAllianceTreasureHelpInfoAdd(this);
    }

    /// <summary>Field number for the "treasureHelpInfo" field.</summary>
    public const int TreasureHelpInfoFieldNumber = 1;
    /// <summary>
    /// Null means field 1 is absent, so it is then neither written, sized, hashed nor merged.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.AllianceTreasureHelpInfo treasureHelpInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.AllianceTreasureHelpInfo TreasureHelpInfo {
      get { return treasureHelpInfo_; }
      set {
        // The given reference is stored without a null check or copy, and assigning null clears
        // the field.
        treasureHelpInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushAllianceTreasureHelpInfoAdd);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushAllianceTreasureHelpInfoAdd other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and otherwise uses AllianceTreasureHelpInfo's own
      // Equals, so messages are compared by content, not identity.
      if (!object.Equals(TreasureHelpInfo, other.TreasureHelpInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash starts at 1 and stays there for an unset field, so every empty instance hashes
      // alike, consistent with Equals.
      if (treasureHelpInfo_ != null) hash ^= TreasureHelpInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (treasureHelpInfo_ != null) {
        // Tag 10 is field 1 with wire type 2 (1 << 3 | 2), the length-delimited form for nested
        // messages; WriteMessage then adds the length prefix and the body.
        output.WriteRawTag(10);
        output.WriteMessage(TreasureHelpInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (treasureHelpInfo_ != null) {
        // The 1 is the single byte that tag 10 takes as a varint, and ComputeMessageSize covers
        // the length prefix plus the body; this must stay in step with WriteTo.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TreasureHelpInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushAllianceTreasureHelpInfoAdd other) {
      // A null source is a no-op, not an error.
      if (other == null) {
        return;
      }
      if (other.treasureHelpInfo_ != null) {
        // Merges into the existing nested message instead of replacing it, creating an empty one
        // first if needed, so fields unset in other keep their current values here.
        if (treasureHelpInfo_ == null) {
          treasureHelpInfo_ = new global::Com.Albetro.Cod.Protocol.AllianceTreasureHelpInfo();
        }
        TreasureHelpInfo.MergeFrom(other.TreasureHelpInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length-limited message, which
      // ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags this class does not define are skipped and dropped; they are not kept for later
            // serialization.
            input.SkipLastField();
            break;
          case 10: {
            // An existing nested message is reused, so a field 1 that appears twice in the stream
            // merges into the first one rather than replacing it.
            if (treasureHelpInfo_ == null) {
              treasureHelpInfo_ = new global::Com.Albetro.Cod.Protocol.AllianceTreasureHelpInfo();
            }
            input.ReadMessage(treasureHelpInfo_);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
