/*
 * Defines one Protocol Buffers message whose only field, number 1, is a list of
 * AllianceBuildingInfo entries. The static parser builds an empty instance and fills it by reading
 * tagged records, and WriteTo and CalculateSize emit and count those same records. Equality,
 * hashing, cloning and merging all act on that one list.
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
  /// The list is readonly and never null, so callers fill AllianceBuildingInfo in place. An empty
  /// list encodes as zero bytes.
  /// </summary>
  public sealed class PushAllianceBuilding : pb::IMessage<PushAllianceBuilding> {
    private static readonly pb::MessageParser<PushAllianceBuilding> _parser = new pb::MessageParser<PushAllianceBuilding>(() => new PushAllianceBuilding());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushAllianceBuilding> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[404]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAllianceBuilding() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAllianceBuilding(PushAllianceBuilding other) : this() {
      // The copy owns a separate list, so changing the clone's entries leaves the source's list as
      // it was.
      allianceBuildingInfo_ = other.allianceBuildingInfo_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAllianceBuilding Clone() {
      return new PushAllianceBuilding(this);
    }

    /// <summary>Field number for the "allianceBuildingInfo" field.</summary>
    public const int AllianceBuildingInfoFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (1 &lt;&lt; 3) | 2: field 1 with length-delimited wire type. Each building entry
    /// is its own tagged, length-prefixed record.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.AllianceBuildingInfo> _repeated_allianceBuildingInfo_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.AllianceBuildingInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AllianceBuildingInfo> allianceBuildingInfo_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AllianceBuildingInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AllianceBuildingInfo> AllianceBuildingInfo {
      get { return allianceBuildingInfo_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushAllianceBuilding);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushAllianceBuilding other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!allianceBuildingInfo_.Equals(other.allianceBuildingInfo_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= allianceBuildingInfo_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Entries are written in list order. Equality is also order-sensitive, so a message reparsed
      // from these bytes compares equal to the original.
      allianceBuildingInfo_.WriteTo(output, _repeated_allianceBuildingInfo_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += allianceBuildingInfo_.CalculateSize(_repeated_allianceBuildingInfo_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushAllianceBuilding other) {
      if (other == null) {
        return;
      }
      // The other message's entries are appended after this one's, and duplicates are kept.
      allianceBuildingInfo_.Add(other.allianceBuildingInfo_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag 10 record appends one entry. Other tags are skipped above and are not kept.
            allianceBuildingInfo_.AddEntriesFrom(input, _repeated_allianceBuildingInfo_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
