/*
 * Describes one battle entity as a protobuf message: an int64 id, two strings, an int32, a
 * BattleEntityType enum and a repeated list of PveHeroInfo. Decoding reads tags 8 through 50 in
 * MergeFrom(CodedInputStream), and encoding writes the same fields in number order through
 * WriteTo, sized beforehand by CalculateSize. Scalars and strings use the proto3 default rule,
 * where 0 or an empty string is left off the wire and ignored when merging. The hero list is
 * always written and always appended on merge.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PveEntityInfo : pb::IMessage<PveEntityInfo> {
    private static readonly pb::MessageParser<PveEntityInfo> _parser = new pb::MessageParser<PveEntityInfo>(() => new PveEntityInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PveEntityInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Unlike the Push messages, this descriptor comes from the ModelsReflection descriptor, at
      // this type's position in that list.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[143]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PveEntityInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PveEntityInfo(PveEntityInfo other) : this() {
      id_ = other.id_;
      name_ = other.name_;
      level_ = other.level_;
      icon_ = other.icon_;
      entityType_ = other.entityType_;
      // Strings and scalars are copied by assignment, which is enough for immutable strings, while
      // the hero list is given a separate RepeatedField through Clone.
      pveHeroInfo_ = other.pveHeroInfo_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PveEntityInfo Clone() {
      return new PveEntityInfo(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private long id_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;
    /// <summary>
    /// Starts as an empty string rather than null. The setter rejects null, so Name.Length is
    /// always safe to read in the methods below.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so clearing the field means
        // assigning an empty string.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "level" field.</summary>
    public const int LevelFieldNumber = 3;
    private int level_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "icon" field.</summary>
    public const int IconFieldNumber = 4;
    private string icon_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Icon {
      get { return icon_; }
      set {
        icon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "entityType" field.</summary>
    public const int EntityTypeFieldNumber = 5;
    /// <summary>
    /// Zero is the enum's default on the wire, whether or not the enum names a member for it.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.BattleEntityType entityType_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.BattleEntityType EntityType {
      get { return entityType_; }
      set {
        entityType_ = value;
      }
    }

    /// <summary>Field number for the "pveHeroInfo" field.</summary>
    public const int PveHeroInfoFieldNumber = 6;
    /// <summary>
    /// Tag 50 is field 6 with the length-delimited wire type: 6 &lt;&lt; 3 | 2. It must agree with
    /// the case label in MergeFrom.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.PveHeroInfo> _repeated_pveHeroInfo_codec
        = pb::FieldCodec.ForMessage(50, global::Com.Albetro.Cod.Protocol.PveHeroInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PveHeroInfo> pveHeroInfo_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PveHeroInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PveHeroInfo> PveHeroInfo {
      get { return pveHeroInfo_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PveEntityInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PveEntityInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (Name != other.Name) return false;
      if (Level != other.Level) return false;
      if (Icon != other.Icon) return false;
      if (EntityType != other.EntityType) return false;
      if(!pveHeroInfo_.Equals(other.pveHeroInfo_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0L) hash ^= Id.GetHashCode();
      // Strings count as set only when non-empty, so the empty default adds nothing to the hash,
      // just as for the numeric fields.
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (Icon.Length != 0) hash ^= Icon.GetHashCode();
      // Compared against the literal 0, which C# lets stand for any enum value.
      if (EntityType != 0) hash ^= EntityType.GetHashCode();
      hash ^= pveHeroInfo_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(Id);
      }
      if (Name.Length != 0) {
        // Tag 18 is field 2 with the length-delimited wire type (2 << 3 | 2). The string goes out
        // as a varint byte length followed by its UTF-8 bytes.
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (Level != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Level);
      }
      if (Icon.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Icon);
      }
      if (EntityType != 0) {
        output.WriteRawTag(40);
        // Enums travel as their integer value, so a number with no named member still round-trips
        // unchanged.
        output.WriteEnum((int) EntityType);
      }
      pveHeroInfo_.WriteTo(output, _repeated_pveHeroInfo_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Id);
      }
      if (Name.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes. Name "abc" gives 1 + (1
        // + 3) = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      if (Icon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Icon);
      }
      if (EntityType != 0) {
        // Sized as the enum's int value, with the same rules as an int32, so a negative value
        // takes ten bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) EntityType);
      }
      // Always added, even when the list is empty, in which case it contributes 0.
      size += pveHeroInfo_.CalculateSize(_repeated_pveHeroInfo_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PveEntityInfo other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0L) {
        Id = other.Id;
      }
      // A non-empty string overwrites the current one, while an empty string in the source leaves
      // this message's Name as it was.
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.Icon.Length != 0) {
        Icon = other.Icon;
      }
      if (other.EntityType != 0) {
        EntityType = other.EntityType;
      }
      // The heroes from the source are appended after this message's own, never merged entry by
      // entry.
      pveHeroInfo_.Add(other.pveHeroInfo_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Ends at a zero tag. Unknown tags are skipped and discarded, and each recognised tag
      // overwrites its scalar or string field.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt64();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 24: {
            Level = input.ReadInt32();
            break;
          }
          case 34: {
            Icon = input.ReadString();
            break;
          }
          case 40: {
            // Writes the backing field directly with a cast, so any integer read from the wire is
            // kept as is.
            entityType_ = (global::Com.Albetro.Cod.Protocol.BattleEntityType) input.ReadEnum();
            break;
          }
          case 50: {
            // Each tag-50 occurrence decodes one length-prefixed PveHeroInfo and appends it in
            // arrival order.
            pveHeroInfo_.AddEntriesFrom(input, _repeated_pveHeroInfo_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
