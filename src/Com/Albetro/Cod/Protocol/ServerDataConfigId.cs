/*
 * Holds a server id and two activity ids as a protocol buffers message and converts it to and from
 * the binary wire format. CalculateSize and WriteTo must agree field by field, because the library
 * sizes a buffer with the first and fills it with the second. MergeFrom(CodedInputStream) is the
 * reverse path and accepts the same three tags. A field equal to zero counts as absent in every
 * method: it is not written, not hashed and not copied by MergeFrom(ServerDataConfigId).
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ServerDataConfigId : pb::IMessage<ServerDataConfigId> {
    /// <summary>
    /// Shared parser whose factory returns an empty instance, which MergeFrom then fills from the
    /// input.
    /// </summary>
    private static readonly pb::MessageParser<ServerDataConfigId> _parser = new pb::MessageParser<ServerDataConfigId>(() => new ServerDataConfigId());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ServerDataConfigId> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Finds this message's descriptor by its position in
      // ModelsReflection.Descriptor.MessageTypes, so index 56 must keep matching the order of
      // message types there.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[56]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ServerDataConfigId() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ServerDataConfigId(ServerDataConfigId other) : this() {
      serverId_ = other.serverId_;
      activityLogin7Id_ = other.activityLogin7Id_;
      activityFirstRechargeId_ = other.activityFirstRechargeId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ServerDataConfigId Clone() {
      return new ServerDataConfigId(this);
    }

    /// <summary>Field number for the "serverId" field.</summary>
    public const int ServerIdFieldNumber = 1;
    private int serverId_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ServerId {
      get { return serverId_; }
      set {
        serverId_ = value;
      }
    }

    /// <summary>Field number for the "activityLogin7Id" field.</summary>
    public const int ActivityLogin7IdFieldNumber = 2;
    private int activityLogin7Id_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ActivityLogin7Id {
      get { return activityLogin7Id_; }
      set {
        activityLogin7Id_ = value;
      }
    }

    /// <summary>Field number for the "activityFirstRechargeId" field.</summary>
    public const int ActivityFirstRechargeIdFieldNumber = 3;
    private int activityFirstRechargeId_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ActivityFirstRechargeId {
      get { return activityFirstRechargeId_; }
      set {
        activityFirstRechargeId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns an argument of any other type into null, and the typed overload answers
      // null with false.
      return Equals(other as ServerDataConfigId);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ServerDataConfigId other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ServerId != other.ServerId) return false;
      if (ActivityLogin7Id != other.ActivityLogin7Id) return false;
      if (ActivityFirstRechargeId != other.ActivityFirstRechargeId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-zero field; for example, ServerId 5 with the
      // other two at 0 gives 1 ^ 5 = 4. Zero fields leave the hash unchanged, matching how they
      // are left off the wire.
      int hash = 1;
      if (ServerId != 0) hash ^= ServerId.GetHashCode();
      if (ActivityLogin7Id != 0) hash ^= ActivityLogin7Id.GetHashCode();
      if (ActivityFirstRechargeId != 0) hash ^= ActivityFirstRechargeId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ServerId != 0) {
        // Tag 8 is field number 1 shifted left by three with wire type 0 (varint); tags 16 and 24
        // below are fields 2 and 3 built the same way.
        output.WriteRawTag(8);
        output.WriteInt32(ServerId);
      }
      if (ActivityLogin7Id != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ActivityLogin7Id);
      }
      if (ActivityFirstRechargeId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(ActivityFirstRechargeId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ServerId != 0) {
        // Adds one byte for the tag plus the varint length of the value; a negative int takes ten
        // bytes because it is sign-extended to 64 bits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ServerId);
      }
      if (ActivityLogin7Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ActivityLogin7Id);
      }
      if (ActivityFirstRechargeId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ActivityFirstRechargeId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ServerDataConfigId other) {
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so a merge can never reset a field back to zero.
      if (other.ServerId != 0) {
        ServerId = other.ServerId;
      }
      if (other.ActivityLogin7Id != 0) {
        ActivityLogin7Id = other.ActivityLogin7Id;
      }
      if (other.ActivityFirstRechargeId != 0) {
        ActivityFirstRechargeId = other.ActivityFirstRechargeId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop; if a tag appears twice, the
      // later value is the one kept.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags other than 8, 16 and 24 are skipped and their data dropped, so it is not
            // present in a later WriteTo.
            input.SkipLastField();
            break;
          case 8: {
            ServerId = input.ReadInt32();
            break;
          }
          case 16: {
            ActivityLogin7Id = input.ReadInt32();
            break;
          }
          case 24: {
            ActivityFirstRechargeId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
