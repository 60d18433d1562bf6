/*
 * Describes one activity as a protobuf message made of a config id, a list of ExchangeItemInfo
 * entries, and start and end times. WriteTo and CalculateSize go through the fields in
 * field-number order, so on the wire the list sits between the config id and the two times, and
 * zero scalars are left out. MergeFrom(CodedInputStream) reads tags back in whatever order they
 * arrive. MergeFrom(ThanksgivingActivityInfo) overwrites non-zero scalars and appends list
 * entries. Clone, Equals and GetHashCode cover all four fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ThanksgivingActivityInfo : pb::IMessage<ThanksgivingActivityInfo> {
    private static readonly pb::MessageParser<ThanksgivingActivityInfo> _parser = new pb::MessageParser<ThanksgivingActivityInfo>(() => new ThanksgivingActivityInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ThanksgivingActivityInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Locates the descriptor by its index in ModelsReflection's message list.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[127]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ThanksgivingActivityInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ThanksgivingActivityInfo(ThanksgivingActivityInfo other) : this() {
      activityConfigId_ = other.activityConfigId_;
      // The list is cloned rather than shared, so the copy's list stays separate from the
      // source's.
      exchangeItemInfos_ = other.exchangeItemInfos_.Clone();
      startTime_ = other.startTime_;
      endTime_ = other.endTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ThanksgivingActivityInfo Clone() {
      return new ThanksgivingActivityInfo(this);
    }

    /// <summary>Field number for the "activityConfigId" field.</summary>
    public const int ActivityConfigIdFieldNumber = 1;
    private long activityConfigId_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ActivityConfigId {
      get { return activityConfigId_; }
      set {
        activityConfigId_ = value;
      }
    }

    /// <summary>Field number for the "exchangeItemInfos" field.</summary>
    public const int ExchangeItemInfosFieldNumber = 2;
    /// <summary>
    /// Tag 18 is (2 &lt;&lt; 3) | 2, meaning field 2 with the length-delimited wire type; each
    /// entry is written as a nested message behind its length.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.ExchangeItemInfo> _repeated_exchangeItemInfos_codec
        = pb::FieldCodec.ForMessage(18, global::Com.Albetro.Cod.Protocol.ExchangeItemInfo.Parser);
    /// <summary>
    /// There is no setter, so the list is filled or cleared in place.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ExchangeItemInfo> exchangeItemInfos_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ExchangeItemInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ExchangeItemInfo> ExchangeItemInfos {
      get { return exchangeItemInfos_; }
    }

    /// <summary>Field number for the "startTime" field.</summary>
    public const int StartTimeFieldNumber = 3;
    private long startTime_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long StartTime {
      get { return startTime_; }
      set {
        startTime_ = value;
      }
    }

    /// <summary>Field number for the "endTime" field.</summary>
    public const int EndTimeFieldNumber = 4;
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
      return Equals(other as ThanksgivingActivityInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ThanksgivingActivityInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ActivityConfigId != other.ActivityConfigId) return false;
      // The lists compare element by element in order, so the same entries in a different order
      // make the messages unequal.
      if(!exchangeItemInfos_.Equals(other.exchangeItemInfos_)) return false;
      if (StartTime != other.StartTime) return false;
      if (EndTime != other.EndTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ActivityConfigId != 0L) hash ^= ActivityConfigId.GetHashCode();
      // The list is always hashed, even when empty, while the scalar fields add nothing when they
      // are zero.
      hash ^= exchangeItemInfos_.GetHashCode();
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
      if (ActivityConfigId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(ActivityConfigId);
      }
      // Writing the list here, between fields 1 and 3, keeps the output in field-number order; an
      // empty list writes nothing.
      exchangeItemInfos_.WriteTo(output, _repeated_exchangeItemInfos_codec);
      if (StartTime != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(StartTime);
      }
      if (EndTime != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(EndTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ActivityConfigId != 0L) {
        // Adds the one-byte tag plus the varint size, so a config id of 1 costs 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ActivityConfigId);
      }
      // Covers one tag and one length prefix per entry plus each entry's own size.
      size += exchangeItemInfos_.CalculateSize(_repeated_exchangeItemInfos_codec);
      if (StartTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(StartTime);
      }
      if (EndTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(EndTime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ThanksgivingActivityInfo other) {
      if (other == null) {
        return;
      }
      if (other.ActivityConfigId != 0L) {
        ActivityConfigId = other.ActivityConfigId;
      }
      // Entries from other go after the current ones, so merging the same source twice repeats its
      // entries.
      exchangeItemInfos_.Add(other.exchangeItemInfos_);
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
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // Scalars read here are assigned even when zero, and if a tag repeats the last value
            // wins.
            ActivityConfigId = input.ReadInt64();
            break;
          }
          case 18: {
            // Each tag-18 record adds one entry, in the order it is met in the stream.
            exchangeItemInfos_.AddEntriesFrom(input, _repeated_exchangeItemInfos_codec);
            break;
          }
          case 24: {
            StartTime = input.ReadInt64();
            break;
          }
          case 32: {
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
