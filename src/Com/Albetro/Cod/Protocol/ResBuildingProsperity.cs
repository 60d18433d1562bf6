/*
 * Holds a list of BuildingProspetity messages as repeated protobuf field 1. All list operations go
 * through one static FieldCodec, which holds the tag and the way to parse, size and write a single
 * element. This keeps WriteTo, CalculateSize and the stream MergeFrom in agreement on the element
 * format. The list is readonly: callers can change its contents through the property but can never
 * replace it or set it to null. Merging appends, so merging the same source twice doubles the
 * entries.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ResBuildingProsperity : pb::IMessage<ResBuildingProsperity> {
    private static readonly pb::MessageParser<ResBuildingProsperity> _parser = new pb::MessageParser<ResBuildingProsperity>(() => new ResBuildingProsperity());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResBuildingProsperity> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[19]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResBuildingProsperity() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResBuildingProsperity(ResBuildingProsperity other) : this() {
      // The copy gets its own list in place of the fresh one from the field initialiser, so later
      // additions to either list do not show up in the other.
      buildingProspetity_ = other.buildingProspetity_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResBuildingProsperity Clone() {
      return new ResBuildingProsperity(this);
    }

    /// <summary>Field number for the "buildingProspetity" field.</summary>
    public const int BuildingProspetityFieldNumber = 1;
    /// <summary>
    /// Tag 10 marks each element as field 1, length-delimited. The element parser turns each
    /// element's bytes into a BuildingProspetity.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.BuildingProspetity> _repeated_buildingProspetity_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.BuildingProspetity.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.BuildingProspetity> buildingProspetity_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.BuildingProspetity>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.BuildingProspetity> BuildingProspetity {
      get { return buildingProspetity_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResBuildingProsperity);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResBuildingProsperity other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares count and then elements in order, so the same entries in a
      // different order are not equal.
      if(!buildingProspetity_.Equals(other.buildingProspetity_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list hash is always mixed in, even for an empty list, and stays consistent with the
      // element-wise Equals.
      hash ^= buildingProspetity_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each element is written separately as tag 10, a length and a body. An empty list writes no
      // bytes.
      buildingProspetity_.WriteTo(output, _repeated_buildingProspetity_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // The sum of tag, length prefix and body over all elements, or 0 for an empty list.
      size += buildingProspetity_.CalculateSize(_repeated_buildingProspetity_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResBuildingProsperity other) {
      if (other == null) {
        return;
      }
      // Other's elements are appended after this list's own, with no de-duplication.
      buildingProspetity_.Add(other.buildingProspetity_);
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
            // Each tag 10 adds to the end of the list, so elements keep the order in which they
            // arrived on the wire.
            buildingProspetity_.AddEntriesFrom(input, _repeated_buildingProspetity_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
