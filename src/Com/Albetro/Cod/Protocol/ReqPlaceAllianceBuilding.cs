/*
 * Combines an int BuildingConfigId with an optional TileCoordinate sub-message and converts both
 * to and from the protobuf wire format. The config id follows the zero-means-unset rule, while the
 * coordinate is present or absent according to whether its reference is null. When present, the
 * coordinate is written length-delimited under tag 18 and read back into one shared instance,
 * which is created on first need. Copying and merging go down into the coordinate instead of
 * sharing references, so two messages never end up editing the same TileCoordinate through these
 * paths.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ReqPlaceAllianceBuilding : pb::IMessage<ReqPlaceAllianceBuilding> {
    private static readonly pb::MessageParser<ReqPlaceAllianceBuilding> _parser = new pb::MessageParser<ReqPlaceAllianceBuilding>(() => new ReqPlaceAllianceBuilding());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqPlaceAllianceBuilding> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[295]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqPlaceAllianceBuilding() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqPlaceAllianceBuilding(ReqPlaceAllianceBuilding other) : this() {
      buildingConfigId_ = other.buildingConfigId_;
      // Position is cloned rather than shared, so changing the copy's coordinate does not change
      // the source, and a null Position stays null.
      Position = other.position_ != null ? other.Position.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqPlaceAllianceBuilding Clone() {
      return new ReqPlaceAllianceBuilding(this);
    }

    /// <summary>Field number for the "buildingConfigId" field.</summary>
    public const int BuildingConfigIdFieldNumber = 1;
    private int buildingConfigId_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BuildingConfigId {
      get { return buildingConfigId_; }
      set {
        buildingConfigId_ = value;
      }
    }

    /// <summary>Field number for the "position" field.</summary>
    public const int PositionFieldNumber = 2;
    /// <summary>
    /// A null reference means the coordinate is absent. The setter accepts null, which clears the
    /// field.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.TileCoordinate position_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.TileCoordinate Position {
      get { return position_; }
      set {
        position_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqPlaceAllianceBuilding);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqPlaceAllianceBuilding other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BuildingConfigId != other.BuildingConfigId) return false;
      // object.Equals handles one or both sides being null before it hands over to
      // TileCoordinate's own Equals.
      if (!object.Equals(Position, other.Position)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (BuildingConfigId != 0) hash ^= BuildingConfigId.GetHashCode();
      // Presence counts here: a coordinate that is present but empty is still hashed and written,
      // and it compares unequal to an absent one.
      if (position_ != null) hash ^= Position.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (BuildingConfigId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(BuildingConfigId);
      }
      if (position_ != null) {
        output.WriteRawTag(18);
        // Tag 18 is field 2 with the length-delimited wire type. WriteMessage writes the
        // coordinate's size before its bytes, and ComputeMessageSize counts both in CalculateSize.
        output.WriteMessage(Position);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BuildingConfigId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BuildingConfigId);
      }
      if (position_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Position);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqPlaceAllianceBuilding other) {
      if (other == null) {
        return;
      }
      if (other.BuildingConfigId != 0) {
        BuildingConfigId = other.BuildingConfigId;
      }
      // A coordinate present in other is merged field by field into this one, creating an empty
      // coordinate first if needed, instead of replacing the reference.
      if (other.position_ != null) {
        if (position_ == null) {
          position_ = new global::Com.Albetro.Cod.Protocol.TileCoordinate();
        }
        Position.MergeFrom(other.Position);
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
            BuildingConfigId = input.ReadInt32();
            break;
          }
          case 18: {
            // If tag 18 appears more than once, later occurrences merge into the same
            // TileCoordinate instead of starting a new one.
            if (position_ == null) {
              position_ = new global::Com.Albetro.Cod.Protocol.TileCoordinate();
            }
            input.ReadMessage(position_);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
