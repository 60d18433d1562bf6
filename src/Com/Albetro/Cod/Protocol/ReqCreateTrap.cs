/*
 * Carries a nested TrapInfo message (field 1), an instant flag (field 2), a host building uid
 * (field 3) and a simulate id (field 4) as a Protocol Buffers message. The nested message is
 * optional: a null reference means it is absent, and it is created only when a merge or a parse
 * supplies one. The scalar fields follow the rule that zero or false means unset. Copying clones
 * TrapInfo, whereas merging combines the incoming nested fields into the existing TrapInfo rather
 * than replacing it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ReqCreateTrap : pb::IMessage<ReqCreateTrap> {
    private static readonly pb::MessageParser<ReqCreateTrap> _parser = new pb::MessageParser<ReqCreateTrap>(() => new ReqCreateTrap());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqCreateTrap> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 22 of CommandsReflection's message types.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[22]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqCreateTrap() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqCreateTrap(ReqCreateTrap other) : this() {
      // Clones the nested message so the copy owns its own TrapInfo; a null source stays null.
      TrapInfo = other.trapInfo_ != null ? other.TrapInfo.Clone() : null;
      isInstant_ = other.isInstant_;
      hostBuildingUid_ = other.hostBuildingUid_;
      simulateId_ = other.simulateId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqCreateTrap Clone() {
      return new ReqCreateTrap(this);
    }

    /// <summary>Field number for the "trapInfo" field.</summary>
    public const int TrapInfoFieldNumber = 1;
    /// <summary>
    /// Null by default and can be set back to null; every method below checks this field before
    /// touching it.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.TrapInfo trapInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.TrapInfo TrapInfo {
      get { return trapInfo_; }
      set {
        trapInfo_ = value;
      }
    }

    /// <summary>Field number for the "isInstant" field.</summary>
    public const int IsInstantFieldNumber = 2;
    private bool isInstant_ = false;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsInstant {
      get { return isInstant_; }
      set {
        isInstant_ = value;
      }
    }

    /// <summary>Field number for the "hostBuildingUid" field.</summary>
    public const int HostBuildingUidFieldNumber = 3;
    private long hostBuildingUid_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long HostBuildingUid {
      get { return hostBuildingUid_; }
      set {
        hostBuildingUid_ = value;
      }
    }

    /// <summary>Field number for the "simulateId" field.</summary>
    public const int SimulateIdFieldNumber = 4;
    private long simulateId_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long SimulateId {
      get { return simulateId_; }
      set {
        simulateId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqCreateTrap);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqCreateTrap other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal, a null and a non-null as unequal, and otherwise
      // defers to TrapInfo's own Equals.
      if (!object.Equals(TrapInfo, other.TrapInfo)) return false;
      if (IsInstant != other.IsInstant) return false;
      if (HostBuildingUid != other.HostBuildingUid) return false;
      if (SimulateId != other.SimulateId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // For the nested field, null decides presence rather than the nested content, so a non-null
      // TrapInfo is always mixed in.
      if (trapInfo_ != null) hash ^= TrapInfo.GetHashCode();
      if (IsInstant != false) hash ^= IsInstant.GetHashCode();
      if (HostBuildingUid != 0L) hash ^= HostBuildingUid.GetHashCode();
      if (SimulateId != 0L) hash ^= SimulateId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (trapInfo_ != null) {
        output.WriteRawTag(10);
        // WriteMessage emits a length prefix followed by the nested bytes, so a non-null TrapInfo
        // is always sent, even if it has nothing to write.
        output.WriteMessage(TrapInfo);
      }
      if (IsInstant != false) {
        output.WriteRawTag(16);
        output.WriteBool(IsInstant);
      }
      if (HostBuildingUid != 0L) {
        // Tag 24 is field 3 as a varint; tag 32 below is field 4 as a varint.
        output.WriteRawTag(24);
        output.WriteInt64(HostBuildingUid);
      }
      if (SimulateId != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(SimulateId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (trapInfo_ != null) {
        // ComputeMessageSize counts the nested length prefix as well as the nested body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TrapInfo);
      }
      if (IsInstant != false) {
        size += 1 + 1;
      }
      if (HostBuildingUid != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(HostBuildingUid);
      }
      if (SimulateId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(SimulateId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqCreateTrap other) {
      if (other == null) {
        return;
      }
      if (other.trapInfo_ != null) {
        // Creates a fresh TrapInfo before merging, so the other message's instance is never
        // shared; the nested fields are combined, not replaced.
        if (trapInfo_ == null) {
          trapInfo_ = new global::Com.Albetro.Cod.Protocol.TrapInfo();
        }
        TrapInfo.MergeFrom(other.TrapInfo);
      }
      if (other.IsInstant != false) {
        IsInstant = other.IsInstant;
      }
      if (other.HostBuildingUid != 0L) {
        HostBuildingUid = other.HostBuildingUid;
      }
      if (other.SimulateId != 0L) {
        SimulateId = other.SimulateId;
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
          case 10: {
            // If field 1 appears more than once in the stream, each later occurrence merges into
            // the same TrapInfo instead of replacing it.
            if (trapInfo_ == null) {
              trapInfo_ = new global::Com.Albetro.Cod.Protocol.TrapInfo();
            }
            // ReadMessage reads the length prefix and limits TrapInfo's parsing to that many
            // bytes.
            input.ReadMessage(trapInfo_);
            break;
          }
          case 16: {
            IsInstant = input.ReadBool();
            break;
          }
          case 24: {
            HostBuildingUid = input.ReadInt64();
            break;
          }
          case 32: {
            SimulateId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
