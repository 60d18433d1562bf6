/*
 * Carries a single 64-bit ApplyUid as a protobuf message. The static Parser builds an empty
 * instance and then runs MergeFrom(CodedInputStream) over the bytes. Encoding goes through
 * CalculateSize and then WriteTo, and both leave the field out when it is 0. Equality, hashing and
 * merging all follow the same zero-means-unset rule, so a message with ApplyUid 0 encodes to zero
 * bytes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ReqReceiveFriend : pb::IMessage<ReqReceiveFriend> {
    private static readonly pb::MessageParser<ReqReceiveFriend> _parser = new pb::MessageParser<ReqReceiveFriend>(() => new ReqReceiveFriend());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqReceiveFriend> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Selects this message's schema by its index in the CommandsReflection descriptor list, and
      // JSON output and reflection depend on that index being right.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[304]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqReceiveFriend() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqReceiveFriend(ReqReceiveFriend other) : this() {
      // Copies the only field, so Clone returns an instance that is equal to the source but
      // independent of it.
      applyUid_ = other.applyUid_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqReceiveFriend Clone() {
      return new ReqReceiveFriend(this);
    }

    /// <summary>Field number for the "applyUid" field.</summary>
    public const int ApplyUidFieldNumber = 1;
    private long applyUid_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ApplyUid {
      get { return applyUid_; }
      set {
        applyUid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqReceiveFriend);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqReceiveFriend other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ApplyUid != other.ApplyUid) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // With ApplyUid 0 the hash stays 1, the same value as a fresh instance. ApplyUid 7 gives 1 ^
      // 7 = 6.
      if (ApplyUid != 0L) hash ^= ApplyUid.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ApplyUid != 0L) {
        // Writes tag 8 (field 1, varint) and then the value. Reading relies on the same tag in
        // case 8.
        output.WriteRawTag(8);
        output.WriteInt64(ApplyUid);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ApplyUid != 0L) {
        // The size must equal what WriteTo emits: for ApplyUid 100 that is one tag byte plus one
        // varint byte, which is 2.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ApplyUid);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqReceiveFriend other) {
      if (other == null) {
        return;
      }
      // Only a non-zero source value replaces the current one, so merging never resets ApplyUid to
      // 0.
      if (other.ApplyUid != 0L) {
        ApplyUid = other.ApplyUid;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop runs until ReadTag yields 0 at the end of input. Tags other than 8 are skipped,
      // and a second tag 8 overrides the first.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            ApplyUid = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
