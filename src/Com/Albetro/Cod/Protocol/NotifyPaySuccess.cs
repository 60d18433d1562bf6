/*
 * Holds two text fields, Sign and SignData, and converts them to and from the protobuf binary wire
 * format. Writing goes through CalculateSize and WriteTo, and reading goes through Parser or
 * MergeFrom(CodedInputStream); both sides use tag 10 for field 1 and tag 18 for field 2. An empty
 * string is the default and is never written, so a missing field and an empty field read back the
 * same. Equality, hashing and copying all work on the same two strings.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class NotifyPaySuccess : pb::IMessage<NotifyPaySuccess> {
    /// <summary>
    /// One parser is shared by the type; its factory makes an empty instance, which parsing then
    /// fills through MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<NotifyPaySuccess> _parser = new pb::MessageParser<NotifyPaySuccess>(() => new NotifyPaySuccess());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<NotifyPaySuccess> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Takes the message type at position 124 of the CommandsReflection descriptor list; ToString
      // and reflection read the field layout from this entry.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[124]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyPaySuccess() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyPaySuccess(NotifyPaySuccess other) : this() {
      sign_ = other.sign_;
      // Strings are immutable, so copying the references gives an independent message.
      signData_ = other.signData_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyPaySuccess Clone() {
      return new NotifyPaySuccess(this);
    }

    /// <summary>Field number for the "sign" field.</summary>
    public const int SignFieldNumber = 1;
    private string sign_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Sign {
      get { return sign_; }
      set {
        // CheckNotNull throws on null, so the field is never null; the Length checks in WriteTo,
        // CalculateSize and GetHashCode depend on that.
        sign_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "signData" field.</summary>
    public const int SignDataFieldNumber = 2;
    private string signData_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SignData {
      get { return signData_; }
      set {
        signData_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as NotifyPaySuccess);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NotifyPaySuccess other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Sign != other.Sign) return false;
      if (SignData != other.SignData) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Empty strings are skipped, matching what WriteTo leaves out, so a default message hashes
      // to 1.
      if (Sign.Length != 0) hash ^= Sign.GetHashCode();
      if (SignData.Length != 0) hash ^= SignData.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Sign.Length != 0) {
        // Tag 10 is field number 1 shifted left three bits (8) plus wire type 2 for
        // length-delimited data; a length prefix and the UTF-8 bytes follow.
        output.WriteRawTag(10);
        output.WriteString(Sign);
      }
      if (SignData.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(SignData);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Sign.Length != 0) {
        // The 1 is the tag byte; ComputeStringSize adds the length prefix and the UTF-8 byte
        // count, so "abc" costs 1 + 1 + 3 = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Sign);
      }
      if (SignData.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SignData);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NotifyPaySuccess other) {
      if (other == null) {
        return;
      }
      // Only non-empty values overwrite, so merging in a message whose Sign is empty keeps the
      // current Sign.
      if (other.Sign.Length != 0) {
        Sign = other.Sign;
      }
      if (other.SignData.Length != 0) {
        SignData = other.SignData;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped rather than rejected, so extra fields from a newer sender
            // are dropped instead of failing the read.
            input.SkipLastField();
            break;
          case 10: {
            // If field 1 appears twice on the wire, the later value replaces the earlier one.
            Sign = input.ReadString();
            break;
          }
          case 18: {
            SignData = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
