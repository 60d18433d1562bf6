/*
 * Holds a list of ArmyInfo messages (field 1) and a list of nested CureQueue entries (field 2),
 * and converts both to and from the protobuf binary form. Each CureQueue pairs a 64-bit SimulateId
 * with an optional HospitalQueueInfo message. Decoding walks the input tags and appends to the
 * lists; inside each CureQueue it sets SimulateId or merges into HospitalQueueInfo. Encoding sizes
 * and writes the same fields in field-number order. The outer lists are readonly and filled in
 * place, while CureQueue's two fields have setters that accept any value, including null.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  /// <summary>
  /// 治疗完成（服务器生成的随机伤员ID不需要返回）
  /// </summary>
  public sealed class ResCureSoldierApply : pb::IMessage<ResCureSoldierApply> {
    private static readonly pb::MessageParser<ResCureSoldierApply> _parser = new pb::MessageParser<ResCureSoldierApply>(() => new ResCureSoldierApply());
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ArmyInfo> armsInfo_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ArmyInfo>();
    /// <summary>
    /// Tag 10 is (1 &lt;&lt; 3) | 2: field 1, length-delimited. Each ArmyInfo is framed with this
    /// tag and its own length prefix.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.ArmyInfo> _repeated_armsInfo_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.ArmyInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ResCureSoldierApply.Types.CureQueue> cureQueue_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ResCureSoldierApply.Types.CureQueue>();
    /// <summary>
    /// Field 2 uses tag 18 and parses each element with the nested CureQueue.Parser. The entries
    /// therefore come back as CureQueue objects, not as HospitalQueueInfo.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.ResCureSoldierApply.Types.CureQueue> _repeated_cureQueue_codec
        = pb::FieldCodec.ForMessage(18, global::Com.Albetro.Cod.Protocol.ResCureSoldierApply.Types.CureQueue.Parser);

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResCureSoldierApply() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResCureSoldierApply(ResCureSoldierApply other) : this() {
      // Both lists are cloned together with their element messages, so the copy shares no ArmyInfo
      // or CureQueue instance with the source.
      armsInfo_ = other.armsInfo_.Clone();
      cureQueue_ = other.cureQueue_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResCureSoldierApply> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[77]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResCureSoldierApply Clone() {
      return new ResCureSoldierApply(this);
    }

    /// <summary>Field number for the "arms_info" field.</summary>
    public const int ArmsInfoFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ArmyInfo> ArmsInfo {
      get { return armsInfo_; }
    }

    /// <summary>Field number for the "cureQueue" field.</summary>
    public const int CureQueueFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ResCureSoldierApply.Types.CureQueue> CureQueue {
      get { return cureQueue_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResCureSoldierApply);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResCureSoldierApply other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Each list must match in length, order and element values. The nested CureQueue.Equals
      // decides equality for the second list.
      if(!armsInfo_.Equals(other.armsInfo_)) return false;
      if(!cureQueue_.Equals(other.cureQueue_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash starts at 1 and XORs in both list hashes, so equal instances produce equal
      // hashes.
      hash ^= armsInfo_.GetHashCode();
      hash ^= cureQueue_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // All ArmyInfo entries go out before any CureQueue entry, each element with its own tag.
      // Empty lists add no bytes.
      armsInfo_.WriteTo(output, _repeated_armsInfo_codec);
      cureQueue_.WriteTo(output, _repeated_cureQueue_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += armsInfo_.CalculateSize(_repeated_armsInfo_codec);
      size += cureQueue_.CalculateSize(_repeated_cureQueue_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResCureSoldierApply other) {
      if (other == null) {
        return;
      }
      // Entries from other are appended after the current ones, so merging the same instance twice
      // doubles every list.
      armsInfo_.Add(other.armsInfo_);
      cureQueue_.Add(other.cureQueue_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop ends when ReadTag returns 0 at the end of the input. Repeated tags keep
      // appending, so entries for one field may arrive interleaved with the other field and still
      // end up in order within each list.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            armsInfo_.AddEntriesFrom(input, _repeated_armsInfo_codec);
            break;
          }
          case 18: {
            cureQueue_.AddEntriesFrom(input, _repeated_cureQueue_codec);
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the ResCureSoldierApply message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// One element of the cureQueue list. It is written as its own length-delimited message
      /// inside the outer message, with field 1 as a varint and field 2 as a nested message.
      /// </summary>
      public sealed class CureQueue : pb::IMessage<CureQueue> {
        private static readonly pb::MessageParser<CureQueue> _parser = new pb::MessageParser<CureQueue>(() => new CureQueue());

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CureQueue() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CureQueue(CureQueue other) : this() {
          simulateId_ = other.simulateId_;
          HospitalQueueInfo = other.hospitalQueueInfo_ != null ? other.HospitalQueueInfo.Clone() : null;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<CureQueue> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // The descriptor is looked up as the first nested type of ResCureSoldierApply's
          // descriptor, not from the top-level message list.
          get { return global::Com.Albetro.Cod.Protocol.ResCureSoldierApply.Descriptor.NestedTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CureQueue Clone() {
          return new CureQueue(this);
        }

        /// <summary>Field number for the "simulateId" field.</summary>
        public const int SimulateIdFieldNumber = 1;
        /// <summary>
        /// Zero is the default and is treated as not set: it is not written, not counted in the
        /// hash and not copied by MergeFrom(CureQueue).
        /// </summary>
        private long simulateId_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public long SimulateId {
          get { return simulateId_; }
          set {
            simulateId_ = value;
          }
        }

        /// <summary>Field number for the "hospitalQueueInfo" field.</summary>
        public const int HospitalQueueInfoFieldNumber = 2;
        private global::Com.Albetro.Cod.Protocol.HospitalQueueInfo hospitalQueueInfo_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Com.Albetro.Cod.Protocol.HospitalQueueInfo HospitalQueueInfo {
          get { return hospitalQueueInfo_; }
          set {
            hospitalQueueInfo_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as CureQueue);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(CureQueue other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (SimulateId != other.SimulateId) return false;
          if (!object.Equals(HospitalQueueInfo, other.HospitalQueueInfo)) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          // Zero is skipped, so an instance with SimulateId 0 and no HospitalQueueInfo keeps hash
          // 1, the same as a new CureQueue. This agrees with Equals.
          if (SimulateId != 0L) hash ^= SimulateId.GetHashCode();
          if (hospitalQueueInfo_ != null) hash ^= HospitalQueueInfo.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          if (SimulateId != 0L) {
            // Tag 8 is (1 << 3) | 0, field 1 as a varint. Because int64 is not zigzag-encoded,
            // WriteInt64 writes any negative value as ten bytes.
            output.WriteRawTag(8);
            output.WriteInt64(SimulateId);
          }
          if (hospitalQueueInfo_ != null) {
            output.WriteRawTag(18);
            output.WriteMessage(HospitalQueueInfo);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (SimulateId != 0L) {
            // The size is 1 for the tag byte plus the varint length. For example, SimulateId 300
            // takes 2 bytes, giving 3 in all, while any negative value gives 1 + 10 = 11.
            size += 1 + pb::CodedOutputStream.ComputeInt64Size(SimulateId);
          }
          if (hospitalQueueInfo_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(HospitalQueueInfo);
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(CureQueue other) {
          if (other == null) {
            return;
          }
          // A zero in other leaves the current SimulateId unchanged, so merging cannot reset it to
          // 0. Any nonzero value overwrites it.
          if (other.SimulateId != 0L) {
            SimulateId = other.SimulateId;
          }
          if (other.hospitalQueueInfo_ != null) {
            // The HospitalQueueInfo is merged field by field into the held instance, which is
            // created empty first if it is missing. It is never replaced outright.
            if (hospitalQueueInfo_ == null) {
              hospitalQueueInfo_ = new global::Com.Albetro.Cod.Protocol.HospitalQueueInfo();
            }
            HospitalQueueInfo.MergeFrom(other.HospitalQueueInfo);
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
                // When parsing, the last occurrence wins, and an explicit 0 on the wire does set
                // 0, unlike MergeFrom(CureQueue).
                SimulateId = input.ReadInt64();
                break;
              }
              case 18: {
                // Repeated tag 18 occurrences merge into one HospitalQueueInfo instead of
                // replacing it.
                if (hospitalQueueInfo_ == null) {
                  hospitalQueueInfo_ = new global::Com.Albetro.Cod.Protocol.HospitalQueueInfo();
                }
                input.ReadMessage(hospitalQueueInfo_);
                break;
              }
            }
          }
        }
      }
    }
    #endregion

  }

}

#endregion Designer generated code
