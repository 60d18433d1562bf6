/*
 * Defines two wire messages: one holds an optional AllianceBuildingInfo sub-message and the other
 * a single 64-bit id, both at field number 1. In each class a static parser builds an empty
 * instance and fills it through MergeFrom(CodedInputStream), and WriteTo and CalculateSize go back
 * the other way. WriteTo and CalculateSize must stay in step, because the computed size is what a
 * length prefix records when the message is nested or framed. Fields left at their default (a null
 * message or a zero id) are neither written nor hashed, so a receiver cannot tell an unset field
 * from a default one.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  public sealed class PushAllianceCenterAdd : pb::IMessage<PushAllianceCenterAdd> {
    /// <summary>
    /// The parser's factory supplies the blank instance that parsing then fills.
    /// </summary>
    private static readonly pb::MessageParser<PushAllianceCenterAdd> _parser = new pb::MessageParser<PushAllianceCenterAdd>(() => new PushAllianceCenterAdd());
    public static pb::MessageParser<PushAllianceCenterAdd> Parser { get { return _parser; } }
    
    public static pbr::MessageDescriptor Descriptor {
      // Looks up this type's descriptor by its fixed position in the MessageTypes list of
      // CommandsReflection, so the index must match the order of types there.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[478]; }
    }
    
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    
    public PushAllianceCenterAdd() {
    }
    
    public PushAllianceCenterAdd(PushAllianceCenterAdd other) : this() {
      // Deep-copies the sub-message so that edits to the clone never reach the source, and a null
      // field in the source stays null.
      AllianceBuildingInfo = other.allianceBuildingInfo_ != null ? other.AllianceBuildingInfo.Clone() : null;
    }
    
    public PushAllianceCenterAdd Clone() {
      return new PushAllianceCenterAdd(this);
    }
    
    /// <summary>Field number for the "allianceBuildingInfo" field.</summary>
    public const int AllianceBuildingInfoFieldNumber = 1;
    private global::Com.Albetro.Cod.Protocol.AllianceBuildingInfo allianceBuildingInfo_;
    public global::Com.Albetro.Cod.Protocol.AllianceBuildingInfo AllianceBuildingInfo {
      get { return allianceBuildingInfo_; }
      set {
        allianceBuildingInfo_ = value;
      }
    }
    
    public override bool Equals(object other) {
      return Equals(other as PushAllianceCenterAdd);
    }
    public bool Equals(PushAllianceCenterAdd other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals counts two nulls as equal and otherwise defers to the sub-message's own
      // Equals, so a null field never equals an empty AllianceBuildingInfo.
      if (!object.Equals(AllianceBuildingInfo, other.AllianceBuildingInfo)) return false;
      return true;
    }
    
    public override int GetHashCode() {
      int hash = 1;
      // A null sub-message leaves the hash at its seed of 1, which keeps the hash in line with
      // Equals.
      if (allianceBuildingInfo_ != null) hash ^= AllianceBuildingInfo.GetHashCode();
      return hash;
    }
    
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    
    public void WriteTo(pb::CodedOutputStream output) {
      if (allianceBuildingInfo_ != null) {
        // Tag 10 is field 1 with wire type 2 (length-delimited): (1 << 3) | 2 = 10.
        output.WriteRawTag(10);
        output.WriteMessage(AllianceBuildingInfo);
      }
    }
    
    public int CalculateSize() {
      int size = 0;
      if (allianceBuildingInfo_ != null) {
        // Counts one tag byte plus the length varint and body that ComputeMessageSize returns, so
        // a 5-byte body gives 1 + 1 + 5 = 7.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AllianceBuildingInfo);
      }
      return size;
    }
    
    public void MergeFrom(PushAllianceCenterAdd other) {
      if (other == null) {
        return;
      }
      if (other.allianceBuildingInfo_ != null) {
        // Creates an empty target first, so the incoming fields are merged into an instance this
        // message owns rather than sharing the other message's instance.
        if (allianceBuildingInfo_ == null) {
          allianceBuildingInfo_ = new global::Com.Albetro.Cod.Protocol.AllianceBuildingInfo();
        }
        AllianceBuildingInfo.MergeFrom(other.AllianceBuildingInfo);
      }
    }
    
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Fields with other tags are skipped and not kept, so a later WriteTo will not emit
            // them.
            input.SkipLastField();
            break;
          case 10: {
            if (allianceBuildingInfo_ == null) {
              allianceBuildingInfo_ = new global::Com.Albetro.Cod.Protocol.AllianceBuildingInfo();
            }
            // If field 1 appears more than once, each occurrence merges into the same sub-message
            // instead of replacing it.
            input.ReadMessage(allianceBuildingInfo_);
            break;
          }
        }
      }
    }
    
  }
  
  public sealed class PushAllianceCenterDel : pb::IMessage<PushAllianceCenterDel> {
    private static readonly pb::MessageParser<PushAllianceCenterDel> _parser = new pb::MessageParser<PushAllianceCenterDel>(() => new PushAllianceCenterDel());
    public static pb::MessageParser<PushAllianceCenterDel> Parser { get { return _parser; } }
    
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[479]; }
    }
    
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    
    public PushAllianceCenterDel() {
    }
    
    public PushAllianceCenterDel(PushAllianceCenterDel other) : this() {
      allianceBuildingId_ = other.allianceBuildingId_;
    }
    
    public PushAllianceCenterDel Clone() {
      return new PushAllianceCenterDel(this);
    }
    
    /// <summary>Field number for the "allianceBuildingId" field.</summary>
    public const int AllianceBuildingIdFieldNumber = 1;
    private long allianceBuildingId_;
    public long AllianceBuildingId {
      get { return allianceBuildingId_; }
      set {
        allianceBuildingId_ = value;
      }
    }
    
    public override bool Equals(object other) {
      return Equals(other as PushAllianceCenterDel);
    }
    public bool Equals(PushAllianceCenterDel other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (AllianceBuildingId != other.AllianceBuildingId) return false;
      return true;
    }
    
    public override int GetHashCode() {
      int hash = 1;
      // A zero id is left out of the hash, so a default instance hashes to 1.
      if (AllianceBuildingId != 0L) hash ^= AllianceBuildingId.GetHashCode();
      return hash;
    }
    
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    
    public void WriteTo(pb::CodedOutputStream output) {
      if (AllianceBuildingId != 0L) {
        // Tag 8 is field 1 with wire type 0 (varint).
        output.WriteRawTag(8);
        output.WriteInt64(AllianceBuildingId);
      }
    }
    
    public int CalculateSize() {
      int size = 0;
      if (AllianceBuildingId != 0L) {
        // An int64 varint takes one byte per 7 bits, so an id of 300 costs 1 + 2 = 3 bytes and any
        // negative id costs 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(AllianceBuildingId);
      }
      return size;
    }
    
    public void MergeFrom(PushAllianceCenterDel other) {
      if (other == null) {
        return;
      }
      // A zero id in other counts as unset and leaves this id unchanged, so merging can never
      // reset the id to 0.
      if (other.AllianceBuildingId != 0L) {
        AllianceBuildingId = other.AllianceBuildingId;
      }
    }
    
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // If the tag repeats, the last value read wins.
            AllianceBuildingId = input.ReadInt64();
            break;
          }
        }
      }
    }
    
  }
}

#endregion Designer generated code
