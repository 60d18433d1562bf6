/*
 * Carries seven numeric fields as one protobuf message and moves them to and from the wire: two
 * ids, a tech id and four time values. Every field is a plain varint. WriteTo writes tags 8
 * through 56 in field order and skips zeros, and CalculateSize counts the same bytes, so a buffer
 * sized from it fits exactly. MergeFrom(CodedInputStream) assigns each field as its tag arrives,
 * while MergeFrom(TechnologyQueueInfo) copies only the fields that are non-zero in the other
 * instance. Equality and hashing cover all seven fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class TechnologyQueueInfo : pb::IMessage<TechnologyQueueInfo> {
    private static readonly pb::MessageParser<TechnologyQueueInfo> _parser = new pb::MessageParser<TechnologyQueueInfo>(() => new TechnologyQueueInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TechnologyQueueInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Picks this message's descriptor by its position in ModelsReflection's message list.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[96]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TechnologyQueueInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TechnologyQueueInfo(TechnologyQueueInfo other) : this() {
      // All seven fields are value types, so a field-by-field copy gives a fully independent
      // instance.
      id_ = other.id_;
      playerId_ = other.playerId_;
      techId_ = other.techId_;
      passTime_ = other.passTime_;
      totalTime_ = other.totalTime_;
      startTime_ = other.startTime_;
      endTime_ = other.endTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TechnologyQueueInfo Clone() {
      return new TechnologyQueueInfo(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Zero is the default. A zero value is never written and reads back as zero, so a zero field
    /// cannot be told apart from an absent one.
    /// </summary>
    private long id_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "playerId" field.</summary>
    public const int PlayerIdFieldNumber = 2;
    private long playerId_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long PlayerId {
      get { return playerId_; }
      set {
        playerId_ = value;
      }
    }

    /// <summary>Field number for the "techId" field.</summary>
    public const int TechIdFieldNumber = 3;
    private int techId_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TechId {
      get { return techId_; }
      set {
        techId_ = value;
      }
    }

    /// <summary>Field number for the "passTime" field.</summary>
    public const int PassTimeFieldNumber = 4;
    /// <summary>
    /// Stored and sent exactly as given; nothing here relates it to TotalTime, StartTime or EndTime
    /// or checks that the four values agree.
    /// </summary>
    private long passTime_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long PassTime {
      get { return passTime_; }
      set {
        passTime_ = value;
      }
    }

    /// <summary>Field number for the "totalTime" field.</summary>
    public const int TotalTimeFieldNumber = 5;
    private long totalTime_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long TotalTime {
      get { return totalTime_; }
      set {
        totalTime_ = value;
      }
    }

    /// <summary>Field number for the "startTime" field.</summary>
    public const int StartTimeFieldNumber = 6;
    private long startTime_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long StartTime {
      get { return startTime_; }
      set {
        startTime_ = value;
      }
    }

    /// <summary>Field number for the "endTime" field.</summary>
    public const int EndTimeFieldNumber = 7;
    private long endTime_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long EndTime {
      get { return endTime_; }
      set {
        endTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TechnologyQueueInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TechnologyQueueInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares all seven fields and returns false at the first one that differs.
      if (Id != other.Id) return false;
      if (PlayerId != other.PlayerId) return false;
      if (TechId != other.TechId) return false;
      if (PassTime != other.PassTime) return false;
      if (TotalTime != other.TotalTime) return false;
      if (StartTime != other.StartTime) return false;
      if (EndTime != other.EndTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero fields are skipped, so an instance with every field at zero hashes to 1.
      if (Id != 0L) hash ^= Id.GetHashCode();
      if (PlayerId != 0L) hash ^= PlayerId.GetHashCode();
      if (TechId != 0) hash ^= TechId.GetHashCode();
      if (PassTime != 0L) hash ^= PassTime.GetHashCode();
      if (TotalTime != 0L) hash ^= TotalTime.GetHashCode();
      if (StartTime != 0L) hash ^= StartTime.GetHashCode();
      if (EndTime != 0L) hash ^= EndTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 with the varint wire type. Each following field adds 8 to the tag, up to
      // 56 for field 7.
      if (Id != 0L) {
        output.WriteRawTag(8);
        // Int64 varints carry 7 bits per byte, so an Id of 150 costs 2 bytes and any negative
        // value costs 10.
        output.WriteInt64(Id);
      }
      if (PlayerId != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(PlayerId);
      }
      if (TechId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(TechId);
      }
      if (PassTime != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(PassTime);
      }
      if (TotalTime != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(TotalTime);
      }
      if (StartTime != 0L) {
        output.WriteRawTag(48);
        output.WriteInt64(StartTime);
      }
      if (EndTime != 0L) {
        output.WriteRawTag(56);
        output.WriteInt64(EndTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0L) {
        // Counts the one-byte tag plus the varint length. With Id 150 and every other field zero,
        // the whole message is 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Id);
      }
      if (PlayerId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(PlayerId);
      }
      if (TechId != 0) {
        // TechId is int32, but a negative value is still sign-extended and costs 10 bytes here,
        // which matches what WriteInt32 emits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TechId);
      }
      if (PassTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(PassTime);
      }
      if (TotalTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TotalTime);
      }
      if (StartTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(StartTime);
      }
      if (EndTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(EndTime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TechnologyQueueInfo other) {
      if (other == null) {
        return;
      }
      // A zero in other means unset, so a merge cannot reset a field to zero; to do that, assign
      // the property directly.
      if (other.Id != 0L) {
        Id = other.Id;
      }
      if (other.PlayerId != 0L) {
        PlayerId = other.PlayerId;
      }
      if (other.TechId != 0) {
        TechId = other.TechId;
      }
      if (other.PassTime != 0L) {
        PassTime = other.PassTime;
      }
      if (other.TotalTime != 0L) {
        TotalTime = other.TotalTime;
      }
      if (other.StartTime != 0L) {
        StartTime = other.StartTime;
      }
      if (other.EndTime != 0L) {
        EndTime = other.EndTime;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0 at the end of the input or the current length limit.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags, and known fields that arrive with a different wire type, are skipped
            // rather than failing the parse.
            input.SkipLastField();
            break;
          case 8: {
            // If a field appears twice it keeps its last value, and a zero read from the stream is
            // assigned rather than ignored.
            Id = input.ReadInt64();
            break;
          }
          case 16: {
            PlayerId = input.ReadInt64();
            break;
          }
          case 24: {
            TechId = input.ReadInt32();
            break;
          }
          case 32: {
            PassTime = input.ReadInt64();
            break;
          }
          case 40: {
            TotalTime = input.ReadInt64();
            break;
          }
          case 48: {
            StartTime = input.ReadInt64();
            break;
          }
          case 56: {
            EndTime = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
