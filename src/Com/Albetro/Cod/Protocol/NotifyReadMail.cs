/*
 * Serializes and parses a protocol buffer message whose only content is a list of 64-bit mail ids.
 * MailIds is filled or read directly. CalculateSize and WriteTo encode it, and Parser with
 * MergeFrom(CodedInputStream) decodes it by appending each id found in the input. Equality,
 * hashing and cloning each use that list alone.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class NotifyReadMail : pb::IMessage<NotifyReadMail> {
    private static readonly pb::MessageParser<NotifyReadMail> _parser = new pb::MessageParser<NotifyReadMail>(() => new NotifyReadMail());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public NotifyReadMail() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public NotifyReadMail(NotifyReadMail other) : this() {
      // A fresh copy of the list, so later edits to either message stay separate.
      mailIds_ = other.mailIds_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<NotifyReadMail> Parser {
      get { return _parser; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Descriptor at index 46 of CommandsReflection's message types; the number is tied to that
      // list's order.
      get { return Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[46]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public NotifyReadMail Clone() {
      return new NotifyReadMail(this);
    }

    /// <summary>Field number for the "mailIds" field.</summary>
    public const int MailIdsFieldNumber = 1;
    /// <summary>
    /// Codec for packed output: every id goes inside one tag-10 record whose length prefix counts
    /// the varint bytes, for example 2 for a single id of 300.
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
      return Equals(other as NotifyReadMail);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(NotifyReadMail other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lists match only with equal length and the same ids in the same positions.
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
      // Nothing is written for an empty list.
      mailIds_.WriteTo(output, _repeated_mailIds_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      size += mailIds_.CalculateSize(_repeated_mailIds_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(NotifyReadMail other) {
      if (other == null) {
        return;
      }
      // Concatenates the other list onto this one, so merging [3] into [3, 4] yields [3, 4, 3].
      mailIds_.Add(other.mailIds_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop runs until ReadTag reports end of input with 0.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Skips any other tag, so its data is not retained.
            input.SkipLastField();
            break;
          case 10:
          // Both tag 8, a lone varint, and tag 10, a packed block, decode into the same list.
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
