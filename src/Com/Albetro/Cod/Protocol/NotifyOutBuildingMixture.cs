/*
 * Defines two proto3 messages, each with two numeric fields. NotifyOutBuildingMixture holds int32
 * OutBuildingCfgId and int32 Num. NotifyOutBuildingBreakdown holds int64 OutBuildingUid and int32
 * Num. In both, zero means absent, so zero is never written, hashed or merged. Both use tags 8 and
 * 16, and the only wire difference is that Breakdown writes field 1 with WriteInt64. Within each
 * class, WriteTo, CalculateSize and MergeFrom(CodedInputStream) must stay in step when fields
 * change.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  /// <summary>
  /// The message pairs an int32 OutBuildingCfgId with a Num count.
  /// </summary>
  public sealed class NotifyOutBuildingMixture : pb::IMessage<NotifyOutBuildingMixture> {
    private static readonly pb::MessageParser<NotifyOutBuildingMixture> _parser = new pb::MessageParser<NotifyOutBuildingMixture>(() => new NotifyOutBuildingMixture());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<NotifyOutBuildingMixture> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 41 of the CommandsReflection message list must remain this message's descriptor.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[41]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyOutBuildingMixture() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyOutBuildingMixture(NotifyOutBuildingMixture other) : this() {
      // Both fields are ints, so the copy shares no state.
      outBuildingCfgId_ = other.outBuildingCfgId_;
      num_ = other.num_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyOutBuildingMixture Clone() {
      return new NotifyOutBuildingMixture(this);
    }

    /// <summary>Field number for the "outBuildingCfgId" field.</summary>
    public const int OutBuildingCfgIdFieldNumber = 1;
    private int outBuildingCfgId_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int OutBuildingCfgId {
      get { return outBuildingCfgId_; }
      set {
        outBuildingCfgId_ = value;
      }
    }

    /// <summary>Field number for the "num" field.</summary>
    public const int NumFieldNumber = 2;
    private int num_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Num {
      get { return num_; }
      set {
        num_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as NotifyOutBuildingMixture);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NotifyOutBuildingMixture other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal only when both OutBuildingCfgId and Num match.
      if (OutBuildingCfgId != other.OutBuildingCfgId) return false;
      if (Num != other.Num) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Non-zero fields are XORed into a seed of 1. OutBuildingCfgId 6 and Num 2 give 1^6^2 = 5.
      // Because XOR is symmetric, swapping the two values gives the same hash.
      if (OutBuildingCfgId != 0) hash ^= OutBuildingCfgId.GetHashCode();
      if (Num != 0) hash ^= Num.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (OutBuildingCfgId != 0) {
        // Tag 8 is field 1 with varint wire type.
        output.WriteRawTag(8);
        output.WriteInt32(OutBuildingCfgId);
      }
      if (Num != 0) {
        // Tag 16 is field 2 with varint wire type.
        output.WriteRawTag(16);
        output.WriteInt32(Num);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (OutBuildingCfgId != 0) {
        // One tag byte plus the varint length. OutBuildingCfgId 1000 needs two bytes, giving 3. A
        // negative value takes ten bytes, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(OutBuildingCfgId);
      }
      if (Num != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Num);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NotifyOutBuildingMixture other) {
      if (other == null) {
        return;
      }
      // Zero values in other are read as unset, so a merge never resets a field to zero.
      if (other.OutBuildingCfgId != 0) {
        OutBuildingCfgId = other.OutBuildingCfgId;
      }
      if (other.Num != 0) {
        Num = other.Num;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0. Tags 8 and 16 fill the fields, a later duplicate overwrites
      // an earlier one, and any other tag is skipped and lost.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            OutBuildingCfgId = input.ReadInt32();
            break;
          }
          case 16: {
            Num = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The message pairs an int64 OutBuildingUid with an int32 Num, following the same
  /// zero-means-absent rules as NotifyOutBuildingMixture.
  /// </summary>
  public sealed class NotifyOutBuildingBreakdown : pb::IMessage<NotifyOutBuildingBreakdown> {
    private static readonly pb::MessageParser<NotifyOutBuildingBreakdown> _parser = new pb::MessageParser<NotifyOutBuildingBreakdown>(() => new NotifyOutBuildingBreakdown());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<NotifyOutBuildingBreakdown> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 49 of the CommandsReflection message list must stay this message's descriptor.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[49]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyOutBuildingBreakdown() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyOutBuildingBreakdown(NotifyOutBuildingBreakdown other) : this() {
      // A long and an int are copied by value, so the clone is independent.
      outBuildingUid_ = other.outBuildingUid_;
      num_ = other.num_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyOutBuildingBreakdown Clone() {
      return new NotifyOutBuildingBreakdown(this);
    }

    /// <summary>Field number for the "outBuildingUid" field.</summary>
    public const int OutBuildingUidFieldNumber = 1;
    private long outBuildingUid_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long OutBuildingUid {
      get { return outBuildingUid_; }
      set {
        outBuildingUid_ = value;
      }
    }

    /// <summary>Field number for the "num" field.</summary>
    public const int NumFieldNumber = 2;
    private int num_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Num {
      get { return num_; }
      set {
        num_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as NotifyOutBuildingBreakdown);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NotifyOutBuildingBreakdown other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal only when both OutBuildingUid and Num match.
      if (OutBuildingUid != other.OutBuildingUid) return false;
      if (Num != other.Num) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A long's GetHashCode XORs its high and low 32 bits, so a small positive id hashes to
      // itself. OutBuildingUid 9 and Num 4 give 1^9^4 = 12.
      if (OutBuildingUid != 0L) hash ^= OutBuildingUid.GetHashCode();
      if (Num != 0) hash ^= Num.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (OutBuildingUid != 0L) {
        // Same tag 8 as the int32 field in NotifyOutBuildingMixture, but the value is written as a
        // 64-bit varint.
        output.WriteRawTag(8);
        output.WriteInt64(OutBuildingUid);
      }
      if (Num != 0) {
        // Tag 16 is field 2 with varint wire type.
        output.WriteRawTag(16);
        output.WriteInt32(Num);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (OutBuildingUid != 0L) {
        // One tag byte plus ComputeInt64Size. An id of 2^35 needs six varint bytes, giving 7. A
        // negative id needs ten, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(OutBuildingUid);
      }
      if (Num != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Num);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NotifyOutBuildingBreakdown other) {
      if (other == null) {
        return;
      }
      // A zero in other leaves this instance's value untouched, so merging cannot clear either
      // field.
      if (other.OutBuildingUid != 0L) {
        OutBuildingUid = other.OutBuildingUid;
      }
      if (other.Num != 0) {
        Num = other.Num;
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
            // ReadInt64 reads the full 64-bit varint. A repeated tag 8 keeps the last value read.
            OutBuildingUid = input.ReadInt64();
            break;
          }
          case 16: {
            Num = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
