/*
 * Wraps a single 64-bit host building id in a protobuf message. The id is serialized as field 1
 * when non-zero and decoded from a tag loop that ignores anything else. Clone, Equals, GetHashCode
 * and both MergeFrom overloads all act on that one value, and Parser relies on the parameterless
 * constructor to start from an empty message.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ReqGainArmy : pb::IMessage<ReqGainArmy> {
    private static readonly pb::MessageParser<ReqGainArmy> _parser = new pb::MessageParser<ReqGainArmy>(() => new ReqGainArmy());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqGainArmy> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[260]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqGainArmy() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqGainArmy(ReqGainArmy other) : this() {
      // The id is a value type, so the copy shares no state with the source and later changes to
      // either one don't affect the other.
      hostBuildingId_ = other.hostBuildingId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqGainArmy Clone() {
      return new ReqGainArmy(this);
    }

    /// <summary>Field number for the "hostBuildingId" field.</summary>
    public const int HostBuildingIdFieldNumber = 1;
    private long hostBuildingId_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long HostBuildingId {
      get { return hostBuildingId_; }
      set {
        hostBuildingId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqGainArmy);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqGainArmy other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality rests on the id alone, so two messages with the same HostBuildingId compare equal
      // even when they are different instances.
      if (HostBuildingId != other.HostBuildingId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (HostBuildingId != 0L) hash ^= HostBuildingId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Omits a zero id entirely, so an empty message serializes to zero bytes and decodes back to
      // HostBuildingId = 0.
      if (HostBuildingId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(HostBuildingId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (HostBuildingId != 0L) {
        // Counts the one-byte tag plus the varint length. For example, HostBuildingId = 1 is one
        // byte, giving a total of 2, and the largest positive long takes 9 bytes, giving 10.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(HostBuildingId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqGainArmy other) {
      if (other == null) {
        return;
      }
      // Only a non-zero id from other overwrites this one. Merging a default message therefore
      // leaves the current value untouched.
      if (other.HostBuildingId != 0L) {
        HostBuildingId = other.HostBuildingId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reading stops when ReadTag yields 0. Any tag but 8 is passed to SkipLastField, which
      // consumes that field's bytes so the next tag is read from the right place.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            HostBuildingId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
