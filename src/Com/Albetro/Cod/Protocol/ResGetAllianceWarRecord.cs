/*
 * Carries a list of AllianceWarRecordInfo messages at field 1 and moves it to and from the wire
 * format. Writing, sizing and reading share one static codec built for tag 10. Each element is
 * written as its own length-delimited tag-10 entry and read back into the list in order. The list
 * has no setter, so callers change its contents but never replace the list itself.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  public sealed class ResGetAllianceWarRecord : pb::IMessage<ResGetAllianceWarRecord> {
    private static readonly pb::MessageParser<ResGetAllianceWarRecord> _parser = new pb::MessageParser<ResGetAllianceWarRecord>(() => new ResGetAllianceWarRecord());
    public static pb::MessageParser<ResGetAllianceWarRecord> Parser { get { return _parser; } }
    
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[477]; }
    }
    
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    
    public ResGetAllianceWarRecord() {
    }
    
    public ResGetAllianceWarRecord(ResGetAllianceWarRecord other) : this() {
      // Clones the list, so adding or removing entries on the copy leaves the source list
      // unchanged.
      record_ = other.record_.Clone();
    }
    
    public ResGetAllianceWarRecord Clone() {
      return new ResGetAllianceWarRecord(this);
    }
    
    /// <summary>Field number for the "record" field.</summary>
    public const int RecordFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2, and the codec uses the element parser to build each
    /// entry it reads.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.AllianceWarRecordInfo> _repeated_record_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.AllianceWarRecordInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AllianceWarRecordInfo> record_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AllianceWarRecordInfo>();
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AllianceWarRecordInfo> Record {
      get { return record_; }
    }
    
    public override bool Equals(object other) {
      return Equals(other as ResGetAllianceWarRecord);
    }
    public bool Equals(ResGetAllianceWarRecord other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares the lists element by element in order, so the same records
      // in a different order are not equal.
      if(!record_.Equals(other.record_)) return false;
      return true;
    }
    
    public override int GetHashCode() {
      int hash = 1;
      // The list's hash is always mixed in, even when the list is empty.
      hash ^= record_.GetHashCode();
      return hash;
    }
    
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    
    public void WriteTo(pb::CodedOutputStream output) {
      record_.WriteTo(output, _repeated_record_codec);
    }
    
    public int CalculateSize() {
      int size = 0;
      // Adds up each element's tag byte, length varint and body, so two records of 4 and 6 bytes
      // give (1 + 1 + 4) + (1 + 1 + 6) = 14.
      size += record_.CalculateSize(_repeated_record_codec);
      return size;
    }
    
    public void MergeFrom(ResGetAllianceWarRecord other) {
      if (other == null) {
        return;
      }
      // Appends other's entries after the existing ones; nothing is replaced or deduplicated.
      record_.Add(other.record_);
    }
    
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Appends the entries found at this position, so records spread across the input keep
            // their order.
            record_.AddEntriesFrom(input, _repeated_record_codec);
            break;
          }
        }
      }
    }
    
  }
}

#endregion Designer generated code
