/*
 * Encodes a request made of a HelpType enum value (field 1) and a 64-bit Id (field 2) in the
 * protobuf wire format. Both fields treat zero as unset, so the enum's zero value and an Id of 0
 * are never written and never overwrite anything during a merge. Parsing flows from the static
 * parser into MergeFrom(CodedInputStream). WriteTo relies on CalculateSize using the same field
 * tests.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ReqCallAllianceHelp : pb::IMessage<ReqCallAllianceHelp> {
    private static readonly pb::MessageParser<ReqCallAllianceHelp> _parser = new pb::MessageParser<ReqCallAllianceHelp>(() => new ReqCallAllianceHelp());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqCallAllianceHelp> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[231]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqCallAllianceHelp() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqCallAllianceHelp(ReqCallAllianceHelp other) : this() {
      helpType_ = other.helpType_;
      id_ = other.id_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqCallAllianceHelp Clone() {
      return new ReqCallAllianceHelp(this);
    }

    /// <summary>Field number for the "helpType" field.</summary>
    public const int HelpTypeFieldNumber = 1;
    /// <summary>
    /// Starts at 0, the enum's default, which cannot be told apart from a field that was never
    /// sent.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.HelpType helpType_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.HelpType HelpType {
      get { return helpType_; }
      set {
        helpType_ = value;
      }
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 2;
    private long id_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqCallAllianceHelp);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqCallAllianceHelp other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (HelpType != other.HelpType) return false;
      if (Id != other.Id) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Enum values hash by their underlying number, and a zero value is skipped, so only non-zero
      // values change the hash.
      if (HelpType != 0) hash ^= HelpType.GetHashCode();
      if (Id != 0L) hash ^= Id.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (HelpType != 0) {
        output.WriteRawTag(8);
        // The enum is sent as its integer value in a varint, so the cast keeps numbers that have
        // no named member.
        output.WriteEnum((int) HelpType);
      }
      if (Id != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(Id);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (HelpType != 0) {
        // ComputeEnumSize sizes the integer the way it sizes an int32, so a value numbered 2 costs
        // 1 + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) HelpType);
      }
      if (Id != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Id);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqCallAllianceHelp other) {
      if (other == null) {
        return;
      }
      if (other.HelpType != 0) {
        HelpType = other.HelpType;
      }
      if (other.Id != 0L) {
        Id = other.Id;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // Writes the backing field directly from the cast integer. A number with no matching
            // HelpType member is kept as it is rather than rejected.
            helpType_ = (global::Com.Albetro.Cod.Protocol.HelpType) input.ReadEnum();
            break;
          }
          case 16: {
            // Tag 16 here is field 2 as a varint, and a duplicate overwrites the earlier Id.
            Id = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
