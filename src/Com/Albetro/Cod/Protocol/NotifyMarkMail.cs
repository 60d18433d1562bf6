/*
 * Wraps a repeated list of 64-bit mail ids in a protocol buffer message and serializes or parses
 * it. A sender fills MailIds and calls CalculateSize and WriteTo. A receiver gets an instance from
 * Parser, whose MergeFrom(CodedInputStream) adds each id to the list. The list is the only state,
 * and cloning, equality and hashing all derive from it.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class NotifyMarkMail : pb::IMessage<NotifyMarkMail> {
    private static readonly pb::MessageParser<NotifyMarkMail> _parser = new pb::MessageParser<NotifyMarkMail>(() => new NotifyMarkMail());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public NotifyMarkMail() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public NotifyMarkMail(NotifyMarkMail other) : this() {
      // Cloning the list keeps the copy independent: adding ids to the clone leaves this message
      // unchanged.
      mailIds_ = other.mailIds_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<NotifyMarkMail> Parser {
      get { return _parser; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 43 into the message types of CommandsReflection's descriptor, so it depends on that
      // list's order.
      get { return Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[43]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public NotifyMarkMail Clone() {
      return new NotifyMarkMail(this);
    }

    /// <summary>Field number for the "mailIds" field.</summary>
    public const int MailIdsFieldNumber = 1;
    /// <summary>
    /// Packed encoding under tag 10: ids 5 and 7 are written as tag 10, length 2, then 05 07.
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
      return Equals(other as NotifyMarkMail);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(NotifyMarkMail other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!mailIds_.Equals(other.mailIds_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // XOR with a start value of 1 keeps the hash in step with Equals, since equal lists hash the
      // same.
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
      // Has to equal the byte count WriteTo produces; an empty list gives 0.
      size += mailIds_.CalculateSize(_repeated_mailIds_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(NotifyMarkMail other) {
      if (other == null) {
        return;
      }
      // Adds other's ids after the current ones without removing repeats; a null other is ignored
      // earlier.
      mailIds_.Add(other.mailIds_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Fields this message does not define are skipped and lost.
            input.SkipLastField();
            break;
          case 10:
          // Tag 8 carries one id as a plain varint and may repeat, while tag 10 carries a packed
          // run; both append.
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
