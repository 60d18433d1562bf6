/*
 * Holds one optional SatelliteInfo message as protobuf field 1 and converts it to and from the
 * protobuf wire format. Parsing enters through Parser or MergeFrom(CodedInputStream). Writing goes
 * through CalculateSize and WriteTo, which test the same null field so that the computed size
 * matches the bytes written. A null satelliteInfo_ means the field is absent: nothing is written,
 * it counts zero bytes, the hash stays 1, and it equals another absent field.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PushSatellite : pb::IMessage<PushSatellite> {
    private static readonly pb::MessageParser<PushSatellite> _parser = new pb::MessageParser<PushSatellite>(() => new PushSatellite());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushSatellite> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 205 selects this type from the message types held by the CommandsReflection
      // descriptor, so it has to stay in step with that descriptor's order. The explicit interface
      // property below only forwards here.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[205]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushSatellite() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushSatellite(PushSatellite other) : this() {
      // Clones the nested message when one is present, so later edits to the copy's SatelliteInfo
      // do not reach other. A null source stays null.
      SatelliteInfo = other.satelliteInfo_ != null ? other.SatelliteInfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushSatellite Clone() {
      return new PushSatellite(this);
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushSatellite);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushSatellite other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and otherwise calls SatelliteInfo's own Equals, so
      // the comparison is by content, not by reference.
      if (!object.Equals(SatelliteInfo, other.SatelliteInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (satelliteInfo_ != null) hash ^= SatelliteInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (satelliteInfo_ != null) {
        // Tag 10 is field 1 with wire type 2, length-delimited: (1 << 3) | 2 = 10.
        output.WriteRawTag(10);
        output.WriteMessage(SatelliteInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (satelliteInfo_ != null) {
        // One byte for tag 10, plus the nested size with its length prefix. A nested body of 20
        // bytes gives 1 + 1 + 20 = 22.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SatelliteInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushSatellite other) {
      if (other == null) {
        return;
      }
      if (other.satelliteInfo_ != null) {
        // The incoming message is merged field by field into the existing one instead of replacing
        // it. A new instance is created first only when this side has none.
        if (satelliteInfo_ == null) {
          satelliteInfo_ = new global::Com.Albetro.Cod.Protocol.SatelliteInfo();
        }
        SatelliteInfo.MergeFrom(other.SatelliteInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and not kept, so they are lost if this message is written
            // back out.
            input.SkipLastField();
            break;
          case 10: {
            // A second field-1 record on the wire is merged into the message already read rather
            // than substituted for it.
            if (satelliteInfo_ == null) {
              satelliteInfo_ = new global::Com.Albetro.Cod.Protocol.SatelliteInfo();
            }
            input.ReadMessage(satelliteInfo_);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
