/*
 * Carries a list of ProtoMailInfo messages inside one protocol buffer message. Callers fill
 * MailInfo. CalculateSize and WriteTo encode each element as its own length-delimited record,
 * while Parser and MergeFrom(CodedInputStream) decode records with ProtoMailInfo.Parser and append
 * them. Equality, hashing and cloning are based on that list alone.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PushMailInfo : pb::IMessage<PushMailInfo> {
    private static readonly pb::MessageParser<PushMailInfo> _parser = new pb::MessageParser<PushMailInfo>(() => new PushMailInfo());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PushMailInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PushMailInfo(PushMailInfo other) : this() {
      // RepeatedField.Clone clones each element when the element type supports deep cloning, and
      // otherwise copies references.
      mailInfo_ = other.mailInfo_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<PushMailInfo> Parser {
      get { return _parser; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Message type 42 of CommandsReflection's descriptor; the index follows that list's order.
      get { return Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[42]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PushMailInfo Clone() {
      return new PushMailInfo(this);
    }

    /// <summary>Field number for the "mailInfo" field.</summary>
    public const int MailInfoFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1, length-delimited. Messages cannot be packed, so each element gets its own
    /// tag and length prefix.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.ProtoMailInfo> _repeated_mailInfo_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.ProtoMailInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ProtoMailInfo> mailInfo_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ProtoMailInfo>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ProtoMailInfo> MailInfo {
      get { return mailInfo_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as PushMailInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(PushMailInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal only when both lists hold equal messages in the same order.
      if(!mailInfo_.Equals(other.mailInfo_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= mailInfo_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes one tag-10 record per element; an empty list writes nothing.
      mailInfo_.WriteTo(output, _repeated_mailInfo_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      // Sums, for each element, one tag byte, the length varint and the element's own size,
      // matching WriteTo.
      size += mailInfo_.CalculateSize(_repeated_mailInfo_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(PushMailInfo other) {
      if (other == null) {
        return;
      }
      // Appends other's entries after the current ones; the element objects are added as they are,
      // not copied.
      mailInfo_.Add(other.mailInfo_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and not stored.
            input.SkipLastField();
            break;
          // Each tag-10 record is parsed with ProtoMailInfo.Parser and appended, so repeated
          // records accumulate.
          case 10: {
            mailInfo_.AddEntriesFrom(input, _repeated_mailInfo_codec);
            break;
          }
        }
      }
    }

  }
  #endregion
}
