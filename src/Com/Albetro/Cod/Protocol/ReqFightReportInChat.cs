/*
 * Carries one unsigned 64-bit value, MailId, as protobuf field 1, and converts it to and from the
 * binary wire format. Encoding writes the tag and the varint only when MailId is nonzero. Decoding
 * loops over tags and keeps the last field-1 value it sees. Equality, hashing and merging all look
 * at this single field, and they treat 0 as the absent value.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ReqFightReportInChat : pb::IMessage<ReqFightReportInChat> {
    private static readonly pb::MessageParser<ReqFightReportInChat> _parser = new pb::MessageParser<ReqFightReportInChat>(() => new ReqFightReportInChat());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqFightReportInChat> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[255]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqFightReportInChat() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqFightReportInChat(ReqFightReportInChat other) : this() {
      mailId_ = other.mailId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqFightReportInChat Clone() {
      return new ReqFightReportInChat(this);
    }

    /// <summary>Field number for the "mailId" field.</summary>
    public const int MailIdFieldNumber = 1;
    /// <summary>
    /// An unsigned type, so the full 64-bit range is carried with no sign handling. It starts at 0,
    /// which is also the value used when the field is missing on the wire.
    /// </summary>
    private ulong mailId_ = 0UL;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong MailId {
      get { return mailId_; }
      set {
        mailId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqFightReportInChat);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqFightReportInChat other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MailId != other.MailId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Skipping 0 keeps the hash at 1 for every instance whose MailId is 0, consistent with
      // Equals.
      if (MailId != 0UL) hash ^= MailId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (MailId != 0UL) {
        output.WriteRawTag(8);
        // As an unsigned varint, the value is written without the sign extension that negative
        // signed values receive.
        output.WriteUInt64(MailId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MailId != 0UL) {
        // The size is one tag byte plus the varint bytes. A MailId of 127 fits in 1 byte, for 2 in
        // all, and the largest ulong needs 10 bytes, for 11 in all.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(MailId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqFightReportInChat other) {
      if (other == null) {
        return;
      }
      // A 0 in other is taken as unset, so it leaves the current MailId untouched.
      if (other.MailId != 0UL) {
        MailId = other.MailId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop runs until ReadTag yields 0 at the end of the input. Tags other than 8 are
      // skipped, and a repeated tag 8 replaces the earlier value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            MailId = input.ReadUInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
