/*
 * Carries a list of 64-bit mail ids as a protocol buffer message and converts it to and from wire
 * bytes. Callers fill MailIds, then CalculateSize and WriteTo serialize it. Parser creates an
 * empty instance, and MergeFrom(CodedInputStream) appends each id it reads. Clone, Equals and
 * GetHashCode all work on that single list.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class NotifyDeleteMail : pb::IMessage<NotifyDeleteMail> {
    private static readonly pb::MessageParser<NotifyDeleteMail> _parser = new pb::MessageParser<NotifyDeleteMail>(() => new NotifyDeleteMail());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public NotifyDeleteMail() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public NotifyDeleteMail(NotifyDeleteMail other) : this() {
      mailIds_ = other.mailIds_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<NotifyDeleteMail> Parser {
      get { return _parser; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Position 48 in the message list of CommandsReflection's descriptor, so it must match that
      // list's order.
      get { return Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[48]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public NotifyDeleteMail Clone() {
      return new NotifyDeleteMail(this);
    }

    /// <summary>Field number for the "mailIds" field.</summary>
    public const int MailIdsFieldNumber = 1;
    /// <summary>
    /// Tag 10 (field 1, length-delimited) makes WriteTo emit the ids packed: ids 1 and 300 become
    /// tag 10, length 3, then 01 AC 02, five bytes in all.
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
      return Equals(other as NotifyDeleteMail);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(NotifyDeleteMail other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares elements in order, so [1, 2] and [2, 1] are unequal.
      if(!mailIds_.Equals(other.mailIds_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= mailIds_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty list writes nothing, so an empty message is zero bytes.
      mailIds_.WriteTo(output, _repeated_mailIds_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      size += mailIds_.CalculateSize(_repeated_mailIds_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(NotifyDeleteMail other) {
      if (other == null) {
        return;
      }
      // Appends rather than replaces and keeps duplicates: merging [1] into [1] gives [1, 1].
      mailIds_.Add(other.mailIds_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at end of input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown fields are discarded, so writing a parsed message back drops them.
            input.SkipLastField();
            break;
          case 10:
          // Tag 8 is field 1 as one unpacked varint; accepting both 8 and 10 reads either encoding
          // of the repeated ids.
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
