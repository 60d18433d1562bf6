/*
 * Describes one point on the world map as a protobuf message: an id, a TileCoordinate, a
 * WorldPointType, a host id, a direction, and nested messages for player, monster, resource field,
 * alliance building and world boss data. Serialization writes only non-default scalars and
 * non-null nested messages. Both MergeFrom overloads merge nested messages into existing instances
 * instead of replacing them. Client-only public fields (deletion and dirty marks, priorities,
 * death state, castle function type) never go on the wire and are ignored by equality, hashing,
 * cloning and merging. Reset, IsBuildType and CanMoveDeathPoint work on this combined state.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
namespace Com.Albetro.Cod.Protocol {

  /// <summary>
  ///世界地图点
  /// </summary>
  public sealed partial class WorldPoint : pb::IMessage<WorldPoint> {
    private static readonly pb::MessageParser<WorldPoint> _parser = new pb::MessageParser<WorldPoint>(() => new WorldPoint());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<WorldPoint> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 must match this message's position in the Models.proto descriptor.
      get { return ModelsReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WorldPoint() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WorldPoint(WorldPoint other) : this() {
      uUID_ = other.uUID_;
      // Each nested message is deep-copied with its own Clone, so the copy shares no mutable
      // object with the source, and a null stays null. The client-only fields declared after the
      // properties are not copied and keep their initial values.
      Coord = other.coord_ != null ? other.Coord.Clone() : null;
      type_ = other.type_;
      hostUUID_ = other.hostUUID_;
      PlayerMsg = other.playerMsg_ != null ? other.PlayerMsg.Clone() : null;
      MonsterMsg = other.monsterMsg_ != null ? other.MonsterMsg.Clone() : null;
      ResourceField = other.resourceField_ != null ? other.ResourceField.Clone() : null;
      AllianceBuilding = other.allianceBuilding_ != null ? other.AllianceBuilding.Clone() : null;
      WorldBoss = other.worldBoss_ != null ? other.WorldBoss.Clone() : null;
      direction_ = other.direction_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WorldPoint Clone() {
      return new WorldPoint(this);
    }

    /// <summary>Field number for the "UUID" field.</summary>
    public const int UUIDFieldNumber = 1;
    private long uUID_;

    /// <summary>Field number for the "Coord" field.</summary>
    public const int CoordFieldNumber = 2;
    /// <summary>
    /// Nested message fields start as null, meaning absent. They are created on demand when merging
    /// or parsing.
    /// </summary>
    private TileCoordinate coord_;

    /// <summary>Field number for the "Type" field.</summary>
    public const int TypeFieldNumber = 3;
    private WorldPointType type_;

    /// <summary>Field number for the "HostUUID" field.</summary>
    public const int HostUUIDFieldNumber = 4;
    private long hostUUID_;

    /// <summary>Field number for the "PlayerMsg" field.</summary>
    public const int PlayerMsgFieldNumber = 5;
    private PlayerMsg playerMsg_;

    /// <summary>Field number for the "MonsterMsg" field.</summary>
    public const int MonsterMsgFieldNumber = 6;
    private MonsterMsg monsterMsg_;

    /// <summary>Field number for the "ResourceField" field.</summary>
    public const int ResourceFieldFieldNumber = 7;
    private ResourceFieldMsg resourceField_;

    /// <summary>Field number for the "AllianceBuilding" field.</summary>
    public const int AllianceBuildingFieldNumber = 8;
    private AllianceBuildingInfo allianceBuilding_;

    /// <summary>Field number for the "WorldBoss" field.</summary>
    public const int WorldBossFieldNumber = 9;
    private WorldBossMsg worldBoss_;

    /// <summary>Field number for the "Direction" field.</summary>
    public const int DirectionFieldNumber = 10;
    private int direction_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long UUID {
      get { return uUID_; }
      set {
        uUID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TileCoordinate Coord {
      get { return coord_; }
      set {
        coord_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WorldPointType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long HostUUID {
      get { return hostUUID_; }
      set {
        hostUUID_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerMsg PlayerMsg {
      get { return playerMsg_; }
      set {
        playerMsg_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MonsterMsg MonsterMsg {
      get { return monsterMsg_; }
      set {
        monsterMsg_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResourceFieldMsg ResourceField {
      get { return resourceField_; }
      set {
        resourceField_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceBuildingInfo AllianceBuilding {
      get { return allianceBuilding_; }
      set {
        allianceBuilding_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WorldBossMsg WorldBoss {
      get { return worldBoss_; }
      set {
        worldBoss_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Direction {
      get { return direction_; }
      set {
        direction_ = value;
      }
    }

    /// <summary>
    /// The fields from here to CastleFunType are client-side state only. They have no field
    /// numbers, are not serialized, and are left out of Equals, GetHashCode, Clone and both
    /// MergeFrom overloads.
    /// </summary>
    public bool MarkDel = false;
    public bool IsDirty = false;
    public bool ForceRemoveCache = false;
    public int SearchPriority = 0;
    public bool IsDeath = false;
    /// <summary>
    /// CanMoveDeathPoint compares this value with PlayerModel.PlayerData.UpdateTime.
    /// </summary>
    public long DeathRemoveTime = 0;
    public double GeneratePriority = 0;
    public Assets.CustomAssets.Scripts.Model.ClientSync.WorldCastleFunType CastleFunType;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as WorldPoint);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(WorldPoint other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (UUID != other.UUID) return false;
      // object.Equals treats two nulls as equal and exactly one null as unequal. Otherwise it
      // defers to the nested message's Equals, so nested messages compare by value.
      if (!object.Equals(Coord, other.Coord)) return false;
      if (Type != other.Type) return false;
      if (HostUUID != other.HostUUID) return false;
      if (!object.Equals(PlayerMsg, other.PlayerMsg)) return false;
      if (!object.Equals(MonsterMsg, other.MonsterMsg)) return false;
      if (!object.Equals(ResourceField, other.ResourceField)) return false;
      if (!object.Equals(AllianceBuilding, other.AllianceBuilding)) return false;
      if (!object.Equals(WorldBoss, other.WorldBoss)) return false;
      if (Direction != other.Direction) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (UUID != 0L) hash ^= UUID.GetHashCode();
      // Nested messages are null-checked through their backing fields before hashing, because
      // calling GetHashCode on a null reference would throw.
      if (coord_ != null) hash ^= Coord.GetHashCode();
      if (Type != 0) hash ^= Type.GetHashCode();
      if (HostUUID != 0L) hash ^= HostUUID.GetHashCode();
      if (playerMsg_ != null) hash ^= PlayerMsg.GetHashCode();
      if (monsterMsg_ != null) hash ^= MonsterMsg.GetHashCode();
      if (resourceField_ != null) hash ^= ResourceField.GetHashCode();
      if (allianceBuilding_ != null) hash ^= AllianceBuilding.GetHashCode();
      if (worldBoss_ != null) hash ^= WorldBoss.GetHashCode();
      if (Direction != 0) hash ^= Direction.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (UUID != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(UUID);
      }
      // Nested messages use the length-delimited wire type 2: tag 18 is field 2 (2 << 3 | 2), 42
      // is field 5, and so on up to 74 for field 9. Scalars use the varint tags 8, 24, 32 and 80.
      // An empty but non-null nested message is still written, as a tag followed by a zero length.
      if (coord_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Coord);
      }
      if (Type != 0) {
        output.WriteRawTag(24);
        output.WriteEnum((int) Type);
      }
      if (HostUUID != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(HostUUID);
      }
      if (playerMsg_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(PlayerMsg);
      }
      if (monsterMsg_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(MonsterMsg);
      }
      if (resourceField_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(ResourceField);
      }
      if (allianceBuilding_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(AllianceBuilding);
      }
      if (worldBoss_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(WorldBoss);
      }
      if (Direction != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(Direction);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (UUID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(UUID);
      }
      if (coord_ != null) {
        // Every field number is at most 15, so each tag is one byte. ComputeMessageSize includes
        // the nested length prefix: a Coord of (3, 4) has a 4-byte body plus 1 length byte, adding
        // 1 + 5 = 6.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Coord);
      }
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (HostUUID != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(HostUUID);
      }
      if (playerMsg_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PlayerMsg);
      }
      if (monsterMsg_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MonsterMsg);
      }
      if (resourceField_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ResourceField);
      }
      if (allianceBuilding_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AllianceBuilding);
      }
      if (worldBoss_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(WorldBoss);
      }
      if (Direction != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Direction);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(WorldPoint other) {
      if (other == null) {
        return;
      }
      // Scalars in other that are zero count as unset and leave this instance's values alone.
      if (other.UUID != 0L) {
        UUID = other.UUID;
      }
      // When other has a nested message, one is created here if missing and then merged through
      // that type's MergeFrom rather than replaced.
      if (other.coord_ != null) {
        if (coord_ == null) {
          Coord = new TileCoordinate();
        }
        Coord.MergeFrom(other.Coord);
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.HostUUID != 0L) {
        HostUUID = other.HostUUID;
      }
      if (other.playerMsg_ != null) {
        if (playerMsg_ == null) {
          PlayerMsg = new PlayerMsg();
        }
        PlayerMsg.MergeFrom(other.PlayerMsg);
      }
      if (other.monsterMsg_ != null) {
        if (monsterMsg_ == null) {
          MonsterMsg = new MonsterMsg();
        }
        MonsterMsg.MergeFrom(other.MonsterMsg);
      }
      if (other.resourceField_ != null) {
        if (resourceField_ == null) {
          ResourceField = new ResourceFieldMsg();
        }
        ResourceField.MergeFrom(other.ResourceField);
      }
      if (other.allianceBuilding_ != null) {
        if (allianceBuilding_ == null) {
          AllianceBuilding = new AllianceBuildingInfo();
        }
        AllianceBuilding.MergeFrom(other.AllianceBuilding);
      }
      if (other.worldBoss_ != null) {
        if (worldBoss_ == null) {
          WorldBoss = new WorldBossMsg();
        }
        WorldBoss.MergeFrom(other.WorldBoss);
      }
      if (other.Direction != 0) {
        Direction = other.Direction;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop ends when ReadTag returns 0 at the end of input.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are skipped and dropped.
            input.SkipLastField();
            break;
          case 8: {
            UUID = input.ReadInt64();
            break;
          }
          case 18: {
            // ReadMessage merges into the existing Coord, so if field 2 appears twice the two
            // parts combine instead of the second replacing the first.
            if (coord_ == null) {
              Coord = new TileCoordinate();
            }
            input.ReadMessage(Coord);
            break;
          }
          case 24: {
            // Any int is cast to WorldPointType even if it names no declared member.
            type_ = (WorldPointType) input.ReadEnum();
            break;
          }
          case 32: {
            HostUUID = input.ReadInt64();
            break;
          }
          case 42: {
            if (playerMsg_ == null) {
              PlayerMsg = new PlayerMsg();
            }
            input.ReadMessage(PlayerMsg);
            break;
          }
          case 50: {
            if (monsterMsg_ == null) {
              MonsterMsg = new MonsterMsg();
            }
            input.ReadMessage(MonsterMsg);
            break;
          }
          case 58: {
            if (resourceField_ == null) {
              ResourceField = new ResourceFieldMsg();
            }
            input.ReadMessage(ResourceField);
            break;
          }
          case 66: {
            if (allianceBuilding_ == null) {
              AllianceBuilding = new AllianceBuildingInfo();
            }
            input.ReadMessage(AllianceBuilding);
            break;
          }
          case 74: {
            if (worldBoss_ == null) {
              WorldBoss = new WorldBossMsg();
            }
            input.ReadMessage(WorldBoss);
            break;
          }
          case 80: {
            Direction = input.ReadInt32();
            break;
          }
        }
      }
    }
    /// <summary>
    /// Returns true for the three alliance building types and for user points. Any other type,
    /// including PointtypeNone, gives false.
    /// </summary>
    public bool IsBuildType()
    {
      return Type == WorldPointType.PointtypeAlliancebuildingCenter
             || Type == WorldPointType.PointtypeAlliancebuildingResource
             || Type == WorldPointType.PointtypeAlliancebuildingDepot
             || Type == WorldPointType.PointtypeUser;
    }

    /// <summary>
    /// Clears the type, both ids, the five nested messages, and the delete, dirty and
    /// search-priority marks, and sets CastleFunType to UserFun0. Coord, Direction, IsDeath,
    /// DeathRemoveTime, ForceRemoveCache and GeneratePriority keep their values.
    /// </summary>
    public void Reset()
    {
      this.Type = WorldPointType.PointtypeNone;
      this.CastleFunType = Assets.CustomAssets.Scripts.Model.ClientSync.WorldCastleFunType.UserFun0;
      this.UUID = 0;
      this.HostUUID = 0;
      this.PlayerMsg = null;
      this.MonsterMsg = null;
      this.ResourceField = null;
      this.AllianceBuilding = null;
      this.MarkDel = false;
      this.IsDirty = false;
      this.SearchPriority = 0;
      this.WorldBoss = null;
    }

    /// <summary>
    /// Returns false only while the point is dead and its DeathRemoveTime is still greater than
    /// PlayerModel.PlayerData.UpdateTime. For example, DeathRemoveTime 1000 against UpdateTime 900
    /// gives false, and once UpdateTime reaches 1000 the strict comparison gives true. A point that
    /// is not dead always gives true.
    /// </summary>
    public bool CanMoveDeathPoint()
    {
      bool ret = true;
      if ( IsDeath && DeathRemoveTime > Assets.CustomAssets.Scripts.Model.Player.PlayerModel.PlayerData.UpdateTime)
      {
        ret = false;
      }
      return ret;
    }

  }
}

#endregion
