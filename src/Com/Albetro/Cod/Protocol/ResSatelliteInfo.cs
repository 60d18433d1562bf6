/*
 * Holds a response message with an optional nested SatelliteInfo and a list of integer crit
 * points, and converts it to and from the protobuf wire format. Parsing goes through Parser or
 * MergeFrom(CodedInputStream), which fill the fields in place. Writing uses CalculateSize for the
 * length and then WriteTo, and the two must agree on which fields are present. The nested message
 * counts as present only when it is not null. Unknown fields are skipped and not kept, so they are
 * lost on a round trip.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ResSatelliteInfo : pb::IMessage<ResSatelliteInfo> {
    private static readonly pb::MessageParser<ResSatelliteInfo> _parser = new pb::MessageParser<ResSatelliteInfo>(() => new ResSatelliteInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResSatelliteInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 18 in the command descriptor's message list; it must match this message's position
      // there, or reflection and JSON output describe the wrong type.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[18]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResSatelliteInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResSatelliteInfo(ResSatelliteInfo other) : this() {
      // Deep copy: the nested message is cloned rather than shared, so editing the copy leaves the
      // source alone; a null stays null.
      SatelliteInfo = other.satelliteInfo_ != null ? other.SatelliteInfo.Clone() : null;
      critPoints_ = other.critPoints_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResSatelliteInfo Clone() {
      return new ResSatelliteInfo(this);
    }

    /// <summary>Field number for the "satelliteInfo" field.</summary>
    public const int SatelliteInfoFieldNumber = 1;
    private global::Com.Albetro.Cod.Protocol.SatelliteInfo satelliteInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.SatelliteInfo SatelliteInfo {
      get { return satelliteInfo_; }
      set {
        satelliteInfo_ = value;
      }
    }

    /// <summary>Field number for the "critPoints" field.</summary>
    public const int CritPointsFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with the length-delimited wire type, so the ints are written packed; [1,
    /// 2] becomes tag byte, length byte 2, then bytes 1 and 2, four bytes in all.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_critPoints_codec
        = pb::FieldCodec.ForInt32(18);
    private readonly pbc::RepeatedField<int> critPoints_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> CritPoints {
      get { return critPoints_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResSatelliteInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResSatelliteInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and null against a set message as unequal;
      // otherwise it defers to the nested message's Equals.
      if (!object.Equals(SatelliteInfo, other.SatelliteInfo)) return false;
      if(!critPoints_.Equals(other.critPoints_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash starts at 1 and XORs in each present field; an absent nested message adds
      // nothing.
      if (satelliteInfo_ != null) hash ^= SatelliteInfo.GetHashCode();
      hash ^= critPoints_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (satelliteInfo_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(SatelliteInfo);
      }
      critPoints_.WriteTo(output, _repeated_critPoints_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (satelliteInfo_ != null) {
        // One byte for tag 10 plus the nested size with its length prefix; a 5-byte nested message
        // costs 1 + 1 + 5 = 7.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SatelliteInfo);
      }
      size += critPoints_.CalculateSize(_repeated_critPoints_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResSatelliteInfo other) {
      if (other == null) {
        return;
      }
      if (other.satelliteInfo_ != null) {
        if (satelliteInfo_ == null) {
          satelliteInfo_ = new global::Com.Albetro.Cod.Protocol.SatelliteInfo();
        }
        // The other's nested fields are merged into this instance rather than replacing it.
        SatelliteInfo.MergeFrom(other.SatelliteInfo);
      }
      // Points are appended, not replaced: merging [3] into [1, 2] gives [1, 2, 3].
      critPoints_.Add(other.critPoints_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at end of input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Repeated occurrences of field 1 merge into the same nested instance instead of
            // discarding the earlier one.
            if (satelliteInfo_ == null) {
              satelliteInfo_ = new global::Com.Albetro.Cod.Protocol.SatelliteInfo();
            }
            input.ReadMessage(satelliteInfo_);
            break;
          }
          // Both tags mean field 2: 16 is one unpacked varint and 18 a packed block, so either
          // encoding is accepted.
          case 16:
          case 18: {
            critPoints_.AddEntriesFrom(input, _repeated_critPoints_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
