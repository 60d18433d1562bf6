/*
 * Encodes and decodes a protocol buffer message that holds just a list of 64-bit mail ids. Senders
 * add to MailIds and use CalculateSize, then WriteTo. Receivers parse through Parser, whose
 * MergeFrom(CodedInputStream) appends ids in input order. Clone, Equals and GetHashCode rely on
 * that list and nothing else.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ReqMailReceiveReward : pb::IMessage<ReqMailReceiveReward> {
    private static readonly pb::MessageParser<ReqMailReceiveReward> _parser = new pb::MessageParser<ReqMailReceiveReward>(() => new ReqMailReceiveReward());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ReqMailReceiveReward() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ReqMailReceiveReward(ReqMailReceiveReward other) : this() {
      // Cloned, not shared, so the new message owns its own list.
      mailIds_ = other.mailIds_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<ReqMailReceiveReward> Parser {
      get { return _parser; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 44 into CommandsReflection's message types; this must track that list's order.
      get { return Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[44]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ReqMailReceiveReward Clone() {
      return new ReqMailReceiveReward(this);
    }

    /// <summary>Field number for the "mailIds" field.</summary>
    public const int MailIdsFieldNumber = 1;
    /// <summary>
    /// Packed int64 codec on tag 10: with ids 2, 4 and 6 the output is tag 10, length 3, then 02 04
    /// 06.
    /// </summary>
    private static readonly pb::FieldCodec<long> _repeated_mailIds_codec
        = pb::FieldCodec.ForInt64(10);
    private readonly pbc::RepeatedField<long> mailIds_ = new pbc::RepeatedField<long>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<long> MailIds {
      get { return mailIds_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as ReqMailReceiveReward);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(ReqMailReceiveReward other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Order and count both matter, so [8] and [8, 8] are different.
      if(!mailIds_.Equals(other.mailIds_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Starting from 1 and XORing the list hash keeps equal messages at equal hashes.
      hash ^= mailIds_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      mailIds_.WriteTo(output, _repeated_mailIds_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      // Same value as the byte count WriteTo emits, for example 5 for the ids 1 and 300.
      size += mailIds_.CalculateSize(_repeated_mailIds_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(ReqMailReceiveReward other) {
      if (other == null) {
        return;
      }
      // Appends without merging duplicate ids; a null other returns before this.
      mailIds_.Add(other.mailIds_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags outside this message's fields are skipped and dropped.
            input.SkipLastField();
            break;
          // Packed (10) and unpacked (8) forms of field 1 both feed AddEntriesFrom, which picks
          // the decoding from the tag.
          case 10:
          case 8: {
            mailIds_.AddEntriesFrom(input, _repeated_mailIds_codec);
            break;
          }
        }
      }
    }

  }
  #endregion
}
