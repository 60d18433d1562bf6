/*
 * Wraps one AllianceTreasureInfo message as protobuf field 1 for parsing, serialization, copying,
 * comparison and merging. Null stands for an absent field, so every method that writes, sizes,
 * hashes or merges checks treasure_ for null first. Parser creates an empty instance that
 * MergeFrom(CodedInputStream) fills. Clone copies the nested message deeply, whereas assigning
 * Treasure keeps the caller's reference, so later changes to that object show up here.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PushAllianceTreasureInfoUpdate : pb::IMessage<PushAllianceTreasureInfoUpdate> {
    /// <summary>
    /// A single static parser; its lambda supplies a new empty instance for every parse.
    /// </summary>
    private static readonly pb::MessageParser<PushAllianceTreasureInfoUpdate> _parser = new pb::MessageParser<PushAllianceTreasureInfoUpdate>(() => new PushAllianceTreasureInfoUpdate());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushAllianceTreasureInfoUpdate> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is fetched by index from CommandsReflection, so the index must match this
      // message's position there; JSON output from ToString relies on it for field names.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[151]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAllianceTreasureInfoUpdate() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAllianceTreasureInfoUpdate(PushAllianceTreasureInfoUpdate other) : this() {
      // The nested message is cloned rather than shared, and a null field stays null in the copy.
      Treasure = other.treasure_ != null ? other.Treasure.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAllianceTreasureInfoUpdate Clone() {
      return new PushAllianceTreasureInfoUpdate(this);
    }

    /// <summary>Field number for the "treasure" field.</summary>
    public const int TreasureFieldNumber = 1;
    /// <summary>
    /// Null here means field 1 is not present.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.AllianceTreasureInfo treasure_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.AllianceTreasureInfo Treasure {
      get { return treasure_; }
      set {
        // Stores the reference as given, with no copy or null check; null clears the field.
        treasure_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushAllianceTreasureInfoUpdate);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushAllianceTreasureInfoUpdate other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals handles null on either side and otherwise compares AllianceTreasureInfo by
      // content.
      if (!object.Equals(Treasure, other.Treasure)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // For an unset field the hash stays 1, consistent with Equals.
      if (treasure_ != null) hash ^= Treasure.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (treasure_ != null) {
        // Tag 10 is field 1 with length-delimited wire type 2 (1 << 3 | 2); WriteMessage writes
        // the body's length and then the body.
        output.WriteRawTag(10);
        output.WriteMessage(Treasure);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (treasure_ != null) {
        // One byte for tag 10, plus what ComputeMessageSize reports for the length prefix and
        // body; this must match what WriteTo emits.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Treasure);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushAllianceTreasureInfoUpdate other) {
      // A null source leaves this instance unchanged.
      if (other == null) {
        return;
      }
      if (other.treasure_ != null) {
        // Creates an empty nested message when needed, then merges into it, so fields that are
        // unset in other keep their current values rather than being wiped.
        if (treasure_ == null) {
          treasure_ = new global::Com.Albetro.Cod.Protocol.AllianceTreasureInfo();
        }
        Treasure.MergeFrom(other.Treasure);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop stops when ReadTag returns 0 at the end of the input or of the enclosing message.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags not known to this class are skipped and not preserved.
            input.SkipLastField();
            break;
          case 10: {
            // An existing nested message is reused, so a second field 1 in the stream merges into
            // the first instead of replacing it.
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
