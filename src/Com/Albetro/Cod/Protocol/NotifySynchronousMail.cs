/*
 * Holds a single 64-bit mail id as a protocol buffer message. MailId is set directly and is
 * encoded, sized, parsed and merged by the methods below. Zero acts as the unset value: it is not
 * written, not counted in the size, not hashed, and not copied by
 * MergeFrom(NotifySynchronousMail).
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class NotifySynchronousMail : pb::IMessage<NotifySynchronousMail> {
    private static readonly pb::MessageParser<NotifySynchronousMail> _parser = new pb::MessageParser<NotifySynchronousMail>(() => new NotifySynchronousMail());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public NotifySynchronousMail() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public NotifySynchronousMail(NotifySynchronousMail other) : this() {
      // A plain value copy is enough because the only field is a long.
      mailId_ = other.mailId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<NotifySynchronousMail> Parser {
      get { return _parser; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 47 in CommandsReflection's descriptor message types, tied to that list's order.
      get { return Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[47]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public NotifySynchronousMail Clone() {
      return new NotifySynchronousMail(this);
    }

    /// <summary>Field number for the "mailId" field.</summary>
    public const int MailIdFieldNumber = 1;
    private long mailId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long MailId {
      get { return mailId_; }
      set {
        mailId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as NotifySynchronousMail);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(NotifySynchronousMail other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the values directly, so two default messages are equal.
      if (MailId != other.MailId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Zero leaves the start value untouched, so a default message hashes to exactly 1.
      if (MailId != 0L) hash ^= MailId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // With MailId 0 nothing is emitted and CalculateSize returns 0, keeping the two in
      // agreement.
      if (MailId != 0L) {
        // Tag 8 is field 1 with the varint wire type.
        output.WriteRawTag(8);
        output.WriteInt64(MailId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (MailId != 0L) {
        // One tag byte plus the varint length: 300 takes 2 bytes for 3 in total, while any
        // negative id takes 10 bytes for 11.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(MailId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(NotifySynchronousMail other) {
      if (other == null) {
        return;
      }
      // A zero id in other never overwrites this one, so merging cannot reset MailId to 0.
      if (other.MailId != 0L) {
        MailId = other.MailId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any other tag, including 10, is skipped.
            input.SkipLastField();
            break;
          // If the id appears more than once, the last value read wins.
          case 8: {
            MailId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }
  #endregion
}
