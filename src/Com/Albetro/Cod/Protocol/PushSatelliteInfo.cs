/*
 * Carries a list of SatelliteInfo messages as repeated protobuf field 1 and converts it to and
 * from the wire format. The list is created with the instance and exposed only through a getter,
 * so it is never null and callers edit it in place. Writing, sizing and parsing all use one static
 * codec built for tag 10 with SatelliteInfo.Parser, so each element travels as its own
 * length-delimited record. An empty list writes nothing and sizes to zero.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PushSatelliteInfo : pb::IMessage<PushSatelliteInfo> {
    private static readonly pb::MessageParser<PushSatelliteInfo> _parser = new pb::MessageParser<PushSatelliteInfo>(() => new PushSatelliteInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushSatelliteInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[207]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushSatelliteInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushSatelliteInfo(PushSatelliteInfo other) : this() {
      // Clones the list, so adding or removing elements on the copy leaves other's list as it was.
      satelliteInfo_ = other.satelliteInfo_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushSatelliteInfo Clone() {
      return new PushSatelliteInfo(this);
    }

    /// <summary>Field number for the "satelliteInfo" field.</summary>
    public const int SatelliteInfoFieldNumber = 1;
    /// <summary>
    /// Codec for tag 10, which is field 1 length-delimited. It is static and shared, and it
    /// supplies how each element is parsed, sized and written.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.SatelliteInfo> _repeated_satelliteInfo_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.SatelliteInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.SatelliteInfo> satelliteInfo_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.SatelliteInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.SatelliteInfo> SatelliteInfo {
      get { return satelliteInfo_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushSatelliteInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushSatelliteInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares the counts and then the elements in order, so the same
      // items in a different order are unequal.
      if(!satelliteInfo_.Equals(other.satelliteInfo_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list always exists, so its hash is folded in with no null or empty check.
      hash ^= satelliteInfo_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      satelliteInfo_.WriteTo(output, _repeated_satelliteInfo_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each element costs one tag byte plus its length prefix and body. Two elements of 5 bytes
      // each give (1 + 1 + 5) * 2 = 14.
      size += satelliteInfo_.CalculateSize(_repeated_satelliteInfo_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushSatelliteInfo other) {
      if (other == null) {
        return;
      }
      // Appends other's elements after the current ones. Nothing is replaced or removed, so
      // merging the same message twice doubles the list.
      satelliteInfo_.Add(other.satelliteInfo_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Records with any tag other than 10 are skipped and dropped.
            input.SkipLastField();
            break;
          case 10: {
            // Elements are appended in stream order. Tag 10 records scattered anywhere in the
            // stream all end up in the same list.
            satelliteInfo_.AddEntriesFrom(input, _repeated_satelliteInfo_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
