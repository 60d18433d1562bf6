/*
 * Carries a mail id (int64, field 1) and a boolean result (bool, field 2) as a Protocol Buffers
 * message. A zero id or a false result counts as unset, so WriteTo, CalculateSize, GetHashCode and
 * both MergeFrom overloads skip it. The static Parser creates an empty instance and fills it
 * through MergeFrom(CodedInputStream). WriteTo and CalculateSize must agree byte for byte, because
 * the library sizes output buffers and length prefixes from CalculateSize.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ReqConfirmAllianceInvite : pb::IMessage<ReqConfirmAllianceInvite> {
    private static readonly pb::MessageParser<ReqConfirmAllianceInvite> _parser = new pb::MessageParser<ReqConfirmAllianceInvite>(() => new ReqConfirmAllianceInvite());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqConfirmAllianceInvite> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Picks entry 238 of CommandsReflection.Descriptor.MessageTypes; the index has to match this
      // type's position in that descriptor, or reflection and diagnostic formatting will describe
      // another message.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[238]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqConfirmAllianceInvite() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqConfirmAllianceInvite(ReqConfirmAllianceInvite other) : this() {
      // Both fields are value types, so plain assignment gives the copy its own values.
      mailId_ = other.mailId_;
      result_ = other.result_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqConfirmAllianceInvite Clone() {
      return new ReqConfirmAllianceInvite(this);
    }

    /// <summary>Field number for the "mailId" field.</summary>
    public const int MailIdFieldNumber = 1;
    private long mailId_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long MailId {
      get { return mailId_; }
      set {
        mailId_ = value;
      }
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 2;
    private bool result_ = false;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A null argument, or an object of another type, becomes null through the as cast and so
      // compares unequal.
      return Equals(other as ReqConfirmAllianceInvite);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqConfirmAllianceInvite other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MailId != other.MailId) return false;
      if (Result != other.Result) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Default fields leave the hash at 1, so an empty message hashes to 1, which is consistent
      // with Equals treating unset and default as the same.
      if (MailId != 0L) hash ^= MailId.GetHashCode();
      if (Result != false) hash ^= Result.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 with wire type 0 (varint): (1 << 3) | 0. A zero id writes no bytes at
      // all.
      if (MailId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(MailId);
      }
      if (Result != false) {
        // Tag 16 is field 2 with wire type 0, (2 << 3) | 0; false is never written.
        output.WriteRawTag(16);
        output.WriteBool(Result);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MailId != 0L) {
        // One tag byte plus the varint length of the id; for example, id 300 needs 2 varint bytes,
        // giving 3 in total.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(MailId);
      }
      if (Result != false) {
        // One tag byte plus one byte for the encoded true.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqConfirmAllianceInvite other) {
      if (other == null) {
        return;
      }
      // Only non-default values are copied, so merging in a message whose id is 0 keeps this id
      // rather than clearing it.
      if (other.MailId != 0L) {
        MailId = other.MailId;
      }
      if (other.Result != false) {
        Result = other.Result;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags, including a known field sent with an unexpected wire type, are
            // skipped and dropped without raising an error.
            input.SkipLastField();
            break;
          case 8: {
            // If field 1 appears more than once in the stream, each read overwrites the last, so
            // the final occurrence wins.
            MailId = input.ReadInt64();
            break;
          }
          case 16: {
            Result = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
