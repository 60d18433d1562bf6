/*
 * Holds one optional CumulateLoginInfo sub-message as field 1 and converts it to and from the
 * protobuf wire format. Parser builds an empty instance and MergeFrom(CodedInputStream) fills it.
 * CalculateSize and WriteTo skip the field while it is null, so an empty message writes no bytes.
 * Clone, Equals, GetHashCode and MergeFrom(other) all work on the sub-message's content rather
 * than its reference.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PushCumulateLoginInfo : pb::IMessage<PushCumulateLoginInfo> {
    /// <summary>
    /// The parser is static and shared, but its factory returns a new instance for each parse.
    /// </summary>
    private static readonly pb::MessageParser<PushCumulateLoginInfo> _parser = new pb::MessageParser<PushCumulateLoginInfo>(() => new PushCumulateLoginInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushCumulateLoginInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Reflection data comes from CommandsReflection at a fixed position in its message list, so
      // this index must track that list.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[167]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushCumulateLoginInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushCumulateLoginInfo(PushCumulateLoginInfo other) : this() {
      // The copy receives a Clone of the sub-message, not the same object, and a null source stays
      // null.
      CumulateLoginInfo = other.cumulateLoginInfo_ != null ? other.CumulateLoginInfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushCumulateLoginInfo Clone() {
      return new PushCumulateLoginInfo(this);
    }

    /// <summary>Field number for the "cumulateLoginInfo" field.</summary>
    public const int CumulateLoginInfoFieldNumber = 1;
    private global::Com.Albetro.Cod.Protocol.CumulateLoginInfo cumulateLoginInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.CumulateLoginInfo CumulateLoginInfo {
      get { return cumulateLoginInfo_; }
      set {
        cumulateLoginInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushCumulateLoginInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushCumulateLoginInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two nulls compare equal here. Otherwise the result comes from CumulateLoginInfo's own
      // Equals.
      if (!object.Equals(CumulateLoginInfo, other.CumulateLoginInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The sub-message hash is folded in only when it is present, so an empty message hashes to
      // 1.
      if (cumulateLoginInfo_ != null) hash ^= CumulateLoginInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (cumulateLoginInfo_ != null) {
        // Tag 10 is field 1 with wire type 2 (length-delimited), so WriteMessage follows it with a
        // length prefix and the body.
        output.WriteRawTag(10);
        output.WriteMessage(CumulateLoginInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (cumulateLoginInfo_ != null) {
        // One tag byte plus the length-prefixed body: a 10-byte body costs 1 + 1 + 10 = 12 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CumulateLoginInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushCumulateLoginInfo other) {
      if (other == null) {
        return;
      }
      if (other.cumulateLoginInfo_ != null) {
        // The local sub-message is created on demand, so the fields of other are merged into it
        // rather than sharing the instance of other.
        if (cumulateLoginInfo_ == null) {
          cumulateLoginInfo_ = new global::Com.Albetro.Cod.Protocol.CumulateLoginInfo();
        }
        CumulateLoginInfo.MergeFrom(other.CumulateLoginInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop stops when ReadTag returns 0 at the end of input. Unrecognised tags are skipped.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // A second field-1 record merges into the sub-message already read, so its fields
            // combine with the first rather than replacing it.
            if (cumulateLoginInfo_ == null) {
              cumulateLoginInfo_ = new global::Com.Albetro.Cod.Protocol.CumulateLoginInfo();
            }
            input.ReadMessage(cumulateLoginInfo_);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
