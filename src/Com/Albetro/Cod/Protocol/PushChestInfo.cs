/*
 * Carries an ordered list of PlayerChestInfo messages as repeated field 1, with the usual protobuf
 * parse, write, size, clone, merge and compare operations. The static codec joins the tag and the
 * element parser, and the list is kept in place. Elements keep their order through writing and
 * parsing. Merging and parsing only append, so removals happen only through the Chests list
 * itself.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PushChestInfo : pb::IMessage<PushChestInfo> {
    private static readonly pb::MessageParser<PushChestInfo> _parser = new pb::MessageParser<PushChestInfo>(() => new PushChestInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushChestInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Indexes into the CommandsReflection descriptor's message list, whose order this index must
      // follow.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[162]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushChestInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushChestInfo(PushChestInfo other) : this() {
      // The clone copies every PlayerChestInfo as well, so edits to the copy's chests do not reach
      // the original.
      chests_ = other.chests_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushChestInfo Clone() {
      return new PushChestInfo(this);
    }

    /// <summary>Field number for the "chests" field.</summary>
    public const int ChestsFieldNumber = 1;
    /// <summary>
    /// Uses tag 10 with PlayerChestInfo's parser, and each element is framed by its own tag and
    /// length.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.PlayerChestInfo> _repeated_chests_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.PlayerChestInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PlayerChestInfo> chests_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PlayerChestInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PlayerChestInfo> Chests {
      // Returns the live list, so callers add and remove chests directly on this message.
      get { return chests_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushChestInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushChestInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal only when both lists hold equal chests in the same order.
      if(!chests_.Equals(other.chests_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= chests_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Gives the JSON form of the message, meant for logs and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes each chest in list order, and an empty list writes nothing.
      chests_.WriteTo(output, _repeated_chests_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += chests_.CalculateSize(_repeated_chests_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushChestInfo other) {
      if (other == null) {
        return;
      }
      // Appends other's chests after the current ones, so a list of 1 merged with a list of 2
      // holds 3, in that order.
      chests_.Add(other.chests_);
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
            // Each tag 10 appends one parsed chest, and other tags are skipped.
            chests_.AddEntriesFrom(input, _repeated_chests_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
