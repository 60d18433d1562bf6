/*
 * Defines two small protobuf notification messages. Both carry a building id: one also holds a
 * target tile and a direction, the other holds only the id. Each converts itself to and from the
 * wire format through the usual pairing of WriteTo with CalculateSize, and MergeFrom with Parser.
 * The target tile is a nested message. Unlike the scalars, its presence is kept: null means
 * absent, and a non-null but empty tile is still written.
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
  /// Carries a building id, an optional nested TileCoordinate and a BuildingDirection. Clone copies
  /// the nested tile deeply. Merge and parse both fold incoming tile fields into any tile already
  /// present instead of replacing it.
  /// </summary>
  public sealed class NotifyPlaceDecorationBuilding : pb::IMessage<NotifyPlaceDecorationBuilding> {
    private static readonly pb::MessageParser<NotifyPlaceDecorationBuilding> _parser = new pb::MessageParser<NotifyPlaceDecorationBuilding>(() => new NotifyPlaceDecorationBuilding());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<NotifyPlaceDecorationBuilding> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 113 is this message's position in the CommandsReflection descriptor's message list.
      // It must match that order.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[113]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyPlaceDecorationBuilding() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyPlaceDecorationBuilding(NotifyPlaceDecorationBuilding other) : this() {
      buildingId_ = other.buildingId_;
      // The tile is cloned rather than shared, so editing the copy's position does not move the
      // source's. A null tile stays null.
      TargetPosition = other.targetPosition_ != null ? other.TargetPosition.Clone() : null;
      direction_ = other.direction_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyPlaceDecorationBuilding Clone() {
      return new NotifyPlaceDecorationBuilding(this);
    }

    /// <summary>Field number for the "buildingId" field.</summary>
    public const int BuildingIdFieldNumber = 1;
    private long buildingId_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long BuildingId {
      get { return buildingId_; }
      set {
        buildingId_ = value;
      }
    }

    /// <summary>Field number for the "targetPosition" field.</summary>
    public const int TargetPositionFieldNumber = 2;
    /// <summary>
    /// Null means the field is absent. There is no default instance, so a reader must check for
    /// null before using it.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.TileCoordinate targetPosition_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.TileCoordinate TargetPosition {
      get { return targetPosition_; }
      set {
        targetPosition_ = value;
      }
    }

    /// <summary>Field number for the "direction" field.</summary>
    public const int DirectionFieldNumber = 3;
    /// <summary>
    /// Zero is the default and is never written, so a direction whose numeric value is 0 cannot be
    /// told apart from an unset one.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.BuildingDirection direction_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.BuildingDirection Direction {
      get { return direction_; }
      set {
        direction_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as NotifyPlaceDecorationBuilding);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NotifyPlaceDecorationBuilding other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BuildingId != other.BuildingId) return false;
      // object.Equals treats two nulls as equal and null against non-null as unequal. Otherwise it
      // defers to TileCoordinate's own Equals.
      if (!object.Equals(TargetPosition, other.TargetPosition)) return false;
      if (Direction != other.Direction) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (BuildingId != 0L) hash ^= BuildingId.GetHashCode();
      // An absent tile adds nothing to the hash, so hashes stay consistent with the null handling
      // in Equals.
      if (targetPosition_ != null) hash ^= TargetPosition.GetHashCode();
      if (Direction != 0) hash ^= Direction.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (BuildingId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(BuildingId);
      }
      if (targetPosition_ != null) {
        output.WriteRawTag(18);
        // Tag 18 is field 2, length-delimited. WriteMessage writes the tile's byte length and then
        // its body. Any non-null tile is written, even an empty one, so the receiver still sees
        // the field as present.
        output.WriteMessage(TargetPosition);
      }
      if (Direction != 0) {
        output.WriteRawTag(24);
        // The enum goes out as the varint of its int value under tag 24 (field 3).
        output.WriteEnum((int) Direction);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BuildingId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BuildingId);
      }
      if (targetPosition_ != null) {
        // The size includes the tag, the length prefix and the body. For example, a 4-byte tile
        // body costs 1 + 1 + 4 = 6 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TargetPosition);
      }
      if (Direction != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Direction);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NotifyPlaceDecorationBuilding other) {
      if (other == null) {
        return;
      }
      if (other.BuildingId != 0L) {
        BuildingId = other.BuildingId;
      }
      if (other.targetPosition_ != null) {
        // A tile is created only when needed and then merged into, so fields of an existing tile
        // that other leaves at default are kept.
        if (targetPosition_ == null) {
          targetPosition_ = new global::Com.Albetro.Cod.Protocol.TileCoordinate();
        }
        TargetPosition.MergeFrom(other.TargetPosition);
      }
      if (other.Direction != 0) {
        Direction = other.Direction;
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
            BuildingId = input.ReadInt64();
            break;
          }
          case 18: {
            // ReadMessage merges into the existing tile. If field 2 appears more than once, the
            // occurrences combine rather than the last one replacing the rest.
            if (targetPosition_ == null) {
              targetPosition_ = new global::Com.Albetro.Cod.Protocol.TileCoordinate();
            }
            input.ReadMessage(targetPosition_);
            break;
          }
          case 24: {
            // The raw int is cast without range checks, so numbers outside the named
            // BuildingDirection members are kept as they are.
            direction_ = (global::Com.Albetro.Cod.Protocol.BuildingDirection) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries only a building id. It uses the same wire rules as the message above: tag 8 holds
  /// field 1 as a varint, and zero is never written.
  /// </summary>
  public sealed class NotifyPickUpDecorationBuilding : pb::IMessage<NotifyPickUpDecorationBuilding> {
    private static readonly pb::MessageParser<NotifyPickUpDecorationBuilding> _parser = new pb::MessageParser<NotifyPickUpDecorationBuilding>(() => new NotifyPickUpDecorationBuilding());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<NotifyPickUpDecorationBuilding> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 119 is this message's position in the CommandsReflection descriptor's message list.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[119]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyPickUpDecorationBuilding() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyPickUpDecorationBuilding(NotifyPickUpDecorationBuilding other) : this() {
      buildingId_ = other.buildingId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyPickUpDecorationBuilding Clone() {
      return new NotifyPickUpDecorationBuilding(this);
    }

    /// <summary>Field number for the "buildingId" field.</summary>
    public const int BuildingIdFieldNumber = 1;
    private long buildingId_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long BuildingId {
      get { return buildingId_; }
      set {
        buildingId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as NotifyPickUpDecorationBuilding);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NotifyPickUpDecorationBuilding other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BuildingId != other.BuildingId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // With an id of 0 the hash stays 1, the same as for a new instance.
      if (BuildingId != 0L) hash ^= BuildingId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (BuildingId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(BuildingId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BuildingId != 0L) {
        // The size is one tag byte plus the Int64 varint length. A message with id 0 has size 0
        // and serializes to no bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BuildingId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NotifyPickUpDecorationBuilding other) {
      if (other == null) {
        return;
      }
      // A zero id in other leaves this instance's id unchanged.
      if (other.BuildingId != 0L) {
        BuildingId = other.BuildingId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped, so extra fields from a newer sender are ignored.
            input.SkipLastField();
            break;
          case 8: {
            BuildingId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
