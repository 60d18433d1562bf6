/*
 * Defines two protobuf messages. EquipmentDressDesign is an equipment loadout holding an index, a
 * name and a map from int keys to long equipment uids. PvpEntityInfo is a PvP participant with an
 * id, name, level, icon and entity type. Each message writes only fields that differ from their
 * zero or empty default, reads fields back by wire tag and skips unknown tags. Both take their
 * reflection descriptors from ModelsReflection at a fixed index.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol
{
#region Messages
/// <summary>
/// 装备方案
/// </summary>
public sealed class EquipmentDressDesign : pb::IMessage<EquipmentDressDesign>
{
    /// <summary>Field number for the "indexId" field.</summary>
    public const int IndexIdFieldNumber = 1;
    /// <summary>
    /// Zero means unset: it is neither written nor hashed, and MergeFrom cannot use it to overwrite
    /// a value already set.
    /// </summary>
    private int indexId_;
    public int IndexId
    {
        get { return indexId_; }
        set
        {
            indexId_ = value;
        }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;
    private string name_ = "";
    public string Name
    {
        get { return name_; }
        set
        {
            // Null is rejected with ArgumentNullException, so Name is never null; Equals,
            // GetHashCode and WriteTo therefore use Name.Length without null checks.
            name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
    }

    /// <summary>Field number for the "equipUids" field.</summary>
    public const int EquipUidsFieldNumber = 3;
    /// <summary>
    /// Readonly and exposed without a setter, so callers edit entries in place; only the copy
    /// constructor gives an instance a different map object.
    /// </summary>
    private readonly pbc::MapField<int, long> equipUids_ = new pbc::MapField<int, long>();
    public pbc::MapField<int, long> EquipUids
    {
        get { return equipUids_; }
    }

    public override bool Equals(object other)
    {
        return Equals(other as EquipmentDressDesign);
    }

    public bool Equals(EquipmentDressDesign other)
    {
        if (ReferenceEquals(other, null))
        {
            return false;
        }
        if (ReferenceEquals(other, this))
        {
            return true;
        }
        if (IndexId != other.IndexId) return false;
        if (Name != other.Name) return false;
        // Compares the two maps entry by entry, not by reference.
        if (!EquipUids.Equals(other.EquipUids)) return false;
        return true;
    }

    public override int GetHashCode()
    {
        // Starts at 1 and XORs in each non-default field, which matches the fields WriteTo omits;
        // messages that are Equal therefore hash equally.
        int hash = 1;
        if (IndexId != 0) hash ^= IndexId.GetHashCode();
        if (Name.Length != 0) hash ^= Name.GetHashCode();
        hash ^= EquipUids.GetHashCode();
        return hash;
    }

    public override string ToString()
    {
        return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 8 is field 1 with varint wire type (1 &lt;&lt; 3 | 0), and tag 18 is field 2,
    /// length-delimited (2 &lt;&lt; 3 | 2). The map writes each entry under tag 26 through its
    /// codec. CalculateSize must count exactly these bytes.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output)
    {
        if (IndexId != 0)
        {
            output.WriteRawTag(8);
            output.WriteInt32(IndexId);
        }
        if (Name.Length != 0)
        {
            output.WriteRawTag(18);
            output.WriteString(Name);
        }
        equipUids_.WriteTo(output, _map_equipUids_codec);
    }

    /// <summary>
    /// Mirrors WriteTo: each present scalar adds one byte for its tag plus its encoded payload. For
    /// example, IndexId 5 costs 1 + 1 = 2 bytes, and Name "ab" costs 1 tag + 1 length + 2 = 4
    /// bytes.
    /// </summary>
    public int CalculateSize()
    {
        int size = 0;
        if (IndexId != 0)
        {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(IndexId);
        }
        if (Name.Length != 0)
        {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
        }
        size += equipUids_.CalculateSize(_map_equipUids_codec);
        return size;
    }

    /// <summary>
    /// Scalars are overwritten only when the source holds a non-default value, so a merge can never
    /// clear a field; map entries from other are added into this map.
    /// </summary>
    public void MergeFrom(EquipmentDressDesign other)
    {
        if (other == null)
        {
            return;
        }
        if (other.IndexId != 0)
        {
            IndexId = other.IndexId;
        }
        if (other.Name.Length != 0)
        {
            Name = other.Name;
        }
        equipUids_.Add(other.equipUids_);
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of input. A repeated scalar tag overwrites the
    /// earlier value, and each tag-26 record carries one map entry.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input)
    {
        uint tag;
        while ((tag = input.ReadTag()) != 0)
        {
            switch(tag)
            {
                default:
                    // Tags this class does not know are skipped instead of failing the parse.
                    input.SkipLastField();
                    break;
                case 8:
                {
                    IndexId = input.ReadInt32();
                    break;
                }
                case 18:
                {
                    Name = input.ReadString();
                    break;
                }
                case 26:
                {
                    equipUids_.AddEntriesFrom(input, _map_equipUids_codec);
                    break;
                }
            }
        }
    }

    public EquipmentDressDesign Clone()
    {
        return new EquipmentDressDesign(this);
    }

    /// <summary>
    /// Scalars and immutable strings are copied directly, and the map is cloned, so the copy and
    /// the source can be changed independently.
    /// </summary>
    public EquipmentDressDesign(EquipmentDressDesign other) : this()
    {
        indexId_ = other.indexId_;
        name_ = other.name_;
        equipUids_ = other.equipUids_.Clone();
    }

    public EquipmentDressDesign()
    {
    }

#pragma warning disable 0414
    /// <summary>
    /// A single shared parser builds fresh instances through the parameterless constructor.
    /// </summary>
    private static readonly pb::MessageParser<EquipmentDressDesign> _parser = new pb::MessageParser<EquipmentDressDesign>(() => new EquipmentDressDesign());
#pragma warning restore 0414

    public static pb::MessageParser<EquipmentDressDesign> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor
    {
        // Index 154 in ModelsReflection's message list identifies this type; PvpEntityInfo uses
        // 155.
        get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[154]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor
    {
        get { return Descriptor; }
    }

    /// <summary>
    /// Each map entry is encoded as an embedded message under tag 26, with the key as field 1 (tag
    /// 8, int32) and the value as field 2 (tag 16, int64).
    /// </summary>
    private static readonly pbc::MapField<int, long>.Codec _map_equipUids_codec
        = new pbc::MapField<int, long>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt64(16), 26);
}

/// <summary>
/// PVP对战-实体 通用
/// </summary>
public sealed class PvpEntityInfo : pb::IMessage<PvpEntityInfo>
{
    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private long id_;
    /// <summary>
    /// id
    /// </summary>
    public long Id
    {
        get { return id_; }
        set
        {
            id_ = value;
        }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;
    private string name_ = "";
    /// <summary>
    /// 名字
    /// </summary>
    public string Name
    {
        get { return name_; }
        set
        {
            name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
    }

    /// <summary>Field number for the "level" field.</summary>
    public const int LevelFieldNumber = 3;
    private int level_;
    /// <summary>
    /// 等级
    /// </summary>
    public int Level
    {
        get { return level_; }
        set
        {
            level_ = value;
        }
    }

    /// <summary>Field number for the "icon" field.</summary>
    public const int IconFieldNumber = 4;
    private string icon_ = "";
    /// <summary>
    /// 图标
    /// </summary>
    public string Icon
    {
        get { return icon_; }
        set
        {
            icon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        }
    }

    /// <summary>Field number for the "entityType" field.</summary>
    public const int EntityTypeFieldNumber = 5;
    /// <summary>
    /// A value of 0 is treated as absent by writing, hashing and merging, so it never goes on the
    /// wire and a merge cannot set it.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.BattleEntityType entityType_;
    /// <summary>
    /// 实体类型
    /// </summary>
    public global::Com.Albetro.Cod.Protocol.BattleEntityType EntityType
    {
        get { return entityType_; }
        set
        {
            entityType_ = value;
        }
    }

    public override bool Equals(object other)
    {
        return Equals(other as PvpEntityInfo);
    }

    public bool Equals(PvpEntityInfo other)
    {
        if (ReferenceEquals(other, null))
        {
            return false;
        }
        if (ReferenceEquals(other, this))
        {
            return true;
        }
        // Strings compare by value, and all five fields must match.
        if (Id != other.Id) return false;
        if (Name != other.Name) return false;
        if (Level != other.Level) return false;
        if (Icon != other.Icon) return false;
        if (EntityType != other.EntityType) return false;
        return true;
    }

    public override int GetHashCode()
    {
        int hash = 1;
        if (Id != 0L) hash ^= Id.GetHashCode();
        if (Name.Length != 0) hash ^= Name.GetHashCode();
        if (Level != 0) hash ^= Level.GetHashCode();
        if (Icon.Length != 0) hash ^= Icon.GetHashCode();
        if (EntityType != 0) hash ^= EntityType.GetHashCode();
        return hash;
    }

    public override string ToString()
    {
        return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 8 carries id as an int64 varint, 18 name, 24 level (field 3, varint), 34 icon (field 4,
    /// length-delimited) and 40 the entity type (field 5, written as its int value).
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output)
    {
        if (Id != 0L)
        {
            output.WriteRawTag(8);
            output.WriteInt64(Id);
        }
        if (Name.Length != 0)
        {
            output.WriteRawTag(18);
            output.WriteString(Name);
        }
        if (Level != 0)
        {
            output.WriteRawTag(24);
            output.WriteInt32(Level);
        }
        if (Icon.Length != 0)
        {
            output.WriteRawTag(34);
            output.WriteString(Icon);
        }
        if (EntityType != 0)
        {
            output.WriteRawTag(40);
            output.WriteEnum((int) EntityType);
        }
    }

    /// <summary>
    /// Each present field adds one tag byte plus its payload. For example, Level 300 needs a
    /// two-byte varint, so it costs 3 bytes, while Level 0 adds nothing.
    /// </summary>
    public int CalculateSize()
    {
        int size = 0;
        if (Id != 0L)
        {
            size += 1 + pb::CodedOutputStream.ComputeInt64Size(Id);
        }
        if (Name.Length != 0)
        {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
        }
        if (Level != 0)
        {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
        }
        if (Icon.Length != 0)
        {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Icon);
        }
        if (EntityType != 0)
        {
            size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) EntityType);
        }
        return size;
    }

    /// <summary>
    /// Non-default values overwrite; a source with Level 0 leaves the target's level untouched.
    /// </summary>
    public void MergeFrom(PvpEntityInfo other)
    {
        if (other == null)
        {
            return;
        }
        if (other.Id != 0L)
        {
            Id = other.Id;
        }
        if (other.Name.Length != 0)
        {
            Name = other.Name;
        }
        if (other.Level != 0)
        {
            Level = other.Level;
        }
        if (other.Icon.Length != 0)
        {
            Icon = other.Icon;
        }
        if (other.EntityType != 0)
        {
            EntityType = other.EntityType;
        }
    }

    public void MergeFrom(pb::CodedInputStream input)
    {
        uint tag;
        while ((tag = input.ReadTag()) != 0)
        {
            switch(tag)
            {
                default:
                    input.SkipLastField();
                    break;
                case 8:
                {
                    Id = input.ReadInt64();
                    break;
                }
                case 18:
                {
                    Name = input.ReadString();
                    break;
                }
                case 24:
                {
                    Level = input.ReadInt32();
                    break;
                }
                case 34:
                {
                    Icon = input.ReadString();
                    break;
                }
                case 40:
                {
                    // Assigned to the field directly. Any int read from the wire is cast to the
                    // enum, even one with no named member.
                    entityType_ = (global::Com.Albetro.Cod.Protocol.BattleEntityType) input.ReadEnum();
                    break;
                }
            }
        }
    }

    public PvpEntityInfo Clone()
    {
        return new PvpEntityInfo(this);
    }

    /// <summary>
    /// Every field is a value or an immutable string, so copying field by field yields an
    /// independent copy.
    /// </summary>
    public PvpEntityInfo(PvpEntityInfo other) : this()
    {
        id_ = other.id_;
        name_ = other.name_;
        level_ = other.level_;
        icon_ = other.icon_;
        entityType_ = other.entityType_;
    }

    public PvpEntityInfo()
    {
    }

#pragma warning disable 0414
    private static readonly pb::MessageParser<PvpEntityInfo> _parser = new pb::MessageParser<PvpEntityInfo>(() => new PvpEntityInfo());
#pragma warning restore 0414

    public static pb::MessageParser<PvpEntityInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor
    {
        // Index 155 in ModelsReflection's message list identifies this type.
        get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[155]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor
    {
        get { return Descriptor; }
    }
}
#endregion
}
#endregion Designer generated code
