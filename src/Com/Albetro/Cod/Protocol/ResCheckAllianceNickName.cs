/*
 * Wraps one int32 result in a protobuf message whose only field is number 1. Parsing goes through
 * the static Parser, which creates an empty instance and reads tags into it until the input ends.
 * Serialising pairs CalculateSize with WriteTo, and both omit the field when it holds zero. Zero
 * doubles as "not set", so a message carrying 0 encodes to no bytes at all, and merging it into
 * another message changes nothing.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ResCheckAllianceNickName : pb::IMessage<ResCheckAllianceNickName> {
    private static readonly pb::MessageParser<ResCheckAllianceNickName> _parser = new pb::MessageParser<ResCheckAllianceNickName>(() => new ResCheckAllianceNickName());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResCheckAllianceNickName> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Points at entry 356 of CommandsReflection's message list. A wrong index would make
      // reflection and ToString describe some other message.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[356]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResCheckAllianceNickName() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResCheckAllianceNickName(ResCheckAllianceNickName other) : this() {
      // The raw int is copied directly. A value type needs no deep copy, so Clone always yields a
      // fully independent instance.
      result_ = other.result_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResCheckAllianceNickName Clone() {
      return new ResCheckAllianceNickName(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    private int result_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResCheckAllianceNickName);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResCheckAllianceNickName other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Leaving the field out when it is zero keeps the hash at 1 for every instance Equals would
      // match against a fresh one.
      if (Result != 0) hash ^= Result.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Result != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Result);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Result != 0) {
        // For a result of 1 this is 1 tag byte + 1 value byte = 2. For -1 the int32 varint is ten
        // bytes, so the total is 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Result);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResCheckAllianceNickName other) {
      if (other == null) {
        return;
      }
      if (other.Result != 0) {
        // A zero in other cannot be told apart from an unset field, so it leaves the current value
        // alone. Merging 7 into 3 yields 7, but merging 0 into 3 keeps 3.
        Result = other.Result;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop runs until ReadTag reports end of input with 0. Fields this type does not know
      // are skipped, so extra fields from a sender do not break parsing.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Result = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
