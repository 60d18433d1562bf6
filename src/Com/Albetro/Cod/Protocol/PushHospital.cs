/*
 * Holds two lists of messages: ArmyInfo entries under field 1 and HospitalQueueInfo entries under
 * field 2. It converts them to and from the protobuf binary form. Reading goes through Parser or
 * MergeFrom(CodedInputStream), which appends each decoded element to the matching list. Writing
 * goes through CalculateSize and WriteTo, and both use the same two static codecs, so the tags
 * that are written match the tags that are read back. The lists are created once, are readonly and
 * are exposed only through getters, so callers fill them in place rather than replacing them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  /// <summary>
  /// 推送个人医院
  /// </summary>
  public sealed class PushHospital : pb::IMessage<PushHospital> {
    private static readonly pb::MessageParser<PushHospital> _parser = new pb::MessageParser<PushHospital>(() => new PushHospital());
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ArmyInfo> hospitalInfo_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ArmyInfo>();
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (length-delimited), since (1 &lt;&lt; 3) | 2 = 10. The
    /// codec writes each ArmyInfo with this tag and a length prefix, and reads it back with
    /// ArmyInfo.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.ArmyInfo> _repeated_hospitalInfo_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.ArmyInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.HospitalQueueInfo> hospitalQueueInfo_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.HospitalQueueInfo>();
    /// <summary>
    /// Tag 18 is (2 &lt;&lt; 3) | 2, which is field 2 as a length-delimited message. It must match
    /// case 18 in MergeFrom for a write and a read to round-trip.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.HospitalQueueInfo> _repeated_hospitalQueueInfo_codec
        = pb::FieldCodec.ForMessage(18, global::Com.Albetro.Cod.Protocol.HospitalQueueInfo.Parser);

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushHospital() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushHospital(PushHospital other) : this() {
      // RepeatedField.Clone also clones the element messages. Changing the copy's lists or their
      // entries therefore leaves the source untouched.
      hospitalInfo_ = other.hospitalInfo_.Clone();
      hospitalQueueInfo_ = other.hospitalQueueInfo_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushHospital> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[78]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushHospital Clone() {
      return new PushHospital(this);
    }

    /// <summary>Field number for the "hospitalInfo" field.</summary>
    public const int HospitalInfoFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ArmyInfo> HospitalInfo {
      get { return hospitalInfo_; }
    }

    /// <summary>Field number for the "hospitalQueueInfo" field.</summary>
    public const int HospitalQueueInfoFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.HospitalQueueInfo> HospitalQueueInfo {
      get { return hospitalQueueInfo_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushHospital);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushHospital other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // List equality compares element by element, and order matters, so the same entries in a
      // different order compare unequal.
      if(!hospitalInfo_.Equals(other.hospitalInfo_)) return false;
      if(!hospitalQueueInfo_.Equals(other.hospitalQueueInfo_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash starts at 1 and XORs in each list's hash. Two empty instances therefore hash
      // alike, which agrees with Equals.
      hash ^= hospitalInfo_.GetHashCode();
      hash ^= hospitalQueueInfo_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // All field 1 entries are written before any field 2 entries. An empty list writes nothing,
      // so an instance with both lists empty encodes to zero bytes.
      hospitalInfo_.WriteTo(output, _repeated_hospitalInfo_codec);
      hospitalQueueInfo_.WriteTo(output, _repeated_hospitalQueueInfo_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += hospitalInfo_.CalculateSize(_repeated_hospitalInfo_codec);
      size += hospitalQueueInfo_.CalculateSize(_repeated_hospitalQueueInfo_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushHospital other) {
      if (other == null) {
        return;
      }
      // Merging appends rather than replaces. For example, merging an instance with 2 queue
      // entries into one with 3 leaves 5, and duplicates are kept.
      hospitalInfo_.Add(other.hospitalInfo_);
      hospitalQueueInfo_.Add(other.hospitalQueueInfo_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Tags other than 10 and 18
      // are skipped and not stored, so re-serializing drops fields this type does not read.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            hospitalInfo_.AddEntriesFrom(input, _repeated_hospitalInfo_codec);
            break;
          }
          case 18: {
            hospitalQueueInfo_.AddEntriesFrom(input, _repeated_hospitalQueueInfo_codec);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
