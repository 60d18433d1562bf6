// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/WorldBoss.proto</summary>
  public static class WorldBossReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/WorldBoss.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once by the static constructor below. The Descriptor properties of both message
    /// classes read it through the getter, so that constructor has run before the first read.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static WorldBossReflection() {
      // The base64 text is a serialized file descriptor. FromGeneratedCode builds it with no
      // dependencies and pairs each CLR type with its parser and property names. WorldBoss reads
      // MessageTypes[0] and WorldBoss_ARRAY reads MessageTypes[1], so this array's order has to
      // stay in step with them. The eleven names are listed in field-number order, matching the
      // properties.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chp4bHN4X3Byb3RvL1dvcmxkQm9zcy5wcm90bxIKdUZyYW1ld29yayLLAQoJ",
            "V29ybGRCb3NzEgoKAklkGAEgASgFEhMKC0Rlc2NyaXB0aW9uGAIgASgJEhAK",
            "CEVuZW15U2V0GAMgASgFEhIKCkVuZXJneUNvc3QYBCABKAUSDAoESWNvbhgF",
            "IAEoCRINCgVMZXZlbBgGIAEoBRIVCg1MZXZlclJlcXVpcmVkGAcgASgFEg0K",
            "BU1vZGVsGAggASgJEgwKBE5hbWUYCSABKAkSFQoNUGljdHVyZUVmZmVjdBgK",
            "IAEoCRIPCgdSZXdhcmQxGAsgASgFIjcKD1dvcmxkQm9zc19BUlJBWRIkCgVp",
            "dGVtcxgBIAMoCzIVLnVGcmFtZXdvcmsuV29ybGRCb3NzYgZwcm90bzM="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.WorldBoss), global::UFramework.WorldBoss.Parser, new[]{ "Id", "Description", "EnemySet", "EnergyCost", "Icon", "Level", "LeverRequired", "Model", "Name", "PictureEffect", "Reward1" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.WorldBoss_ARRAY), global::UFramework.WorldBoss_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the WorldBoss config table.
  /// </summary>
  public sealed class WorldBoss : pb::IMessage<WorldBoss> {
    /// <summary>
    /// One parser is shared by every row. It is also the parser the table's row codec uses to read
    /// each nested WorldBoss.
    /// </summary>
    private static readonly pb::MessageParser<WorldBoss> _parser = new pb::MessageParser<WorldBoss>(() => new WorldBoss());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<WorldBoss> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.WorldBossReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WorldBoss() {
    }

    /// <summary>
    /// All fields are ints or strings. Strings are immutable, so sharing their references still
    /// leaves the copy independent of the source for later edits.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WorldBoss(WorldBoss other) : this() {
      id_ = other.id_;
      description_ = other.description_;
      enemySet_ = other.enemySet_;
      energyCost_ = other.energyCost_;
      icon_ = other.icon_;
      level_ = other.level_;
      leverRequired_ = other.leverRequired_;
      model_ = other.model_;
      name_ = other.name_;
      pictureEffect_ = other.pictureEffect_;
      reward1_ = other.reward1_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WorldBoss Clone() {
      return new WorldBoss(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Field 1. Like every int field here, 0 means absent: it is neither written nor merged.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "Description" field.</summary>
    public const int DescriptionFieldNumber = 2;
    /// <summary>
    /// Every string field starts as empty, never null. The setter's CheckNotNull throws on null, so
    /// the Length checks in WriteTo, CalculateSize, GetHashCode and MergeFrom never meet a null. A
    /// string absent from the stream reads back as empty.
    /// </summary>
    private string description_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Description {
      get { return description_; }
      set {
        description_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "EnemySet" field.</summary>
    public const int EnemySetFieldNumber = 3;
    /// <summary>
    /// Field 3, written with tag 24 (3 &lt;&lt; 3 | 0).
    /// </summary>
    private int enemySet_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EnemySet {
      get { return enemySet_; }
      set {
        enemySet_ = value;
      }
    }

    /// <summary>Field number for the "EnergyCost" field.</summary>
    public const int EnergyCostFieldNumber = 4;
    /// <summary>
    /// Field 4, written with tag 32 (4 &lt;&lt; 3 | 0).
    /// </summary>
    private int energyCost_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EnergyCost {
      get { return energyCost_; }
      set {
        energyCost_ = value;
      }
    }

    /// <summary>Field number for the "Icon" field.</summary>
    public const int IconFieldNumber = 5;
    /// <summary>
    /// Field 5, a string written with tag 42 (5 &lt;&lt; 3 | 2). It keeps the same non-null rule as
    /// Description.
    /// </summary>
    private string icon_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Icon {
      get { return icon_; }
      set {
        icon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Level" field.</summary>
    public const int LevelFieldNumber = 6;
    /// <summary>
    /// Field 6, written with tag 48.
    /// </summary>
    private int level_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "LeverRequired" field.</summary>
    public const int LeverRequiredFieldNumber = 7;
    /// <summary>
    /// Field 7, written with tag 56.
    /// </summary>
    private int leverRequired_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LeverRequired {
      get { return leverRequired_; }
      set {
        leverRequired_ = value;
      }
    }

    /// <summary>Field number for the "Model" field.</summary>
    public const int ModelFieldNumber = 8;
    /// <summary>
    /// Field 8, a string with tag 66. The setter rejects null.
    /// </summary>
    private string model_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Model {
      get { return model_; }
      set {
        model_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Name" field.</summary>
    public const int NameFieldNumber = 9;
    /// <summary>
    /// Field 9, a string with tag 74 (9 &lt;&lt; 3 | 2 = 74). The setter rejects null.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "PictureEffect" field.</summary>
    public const int PictureEffectFieldNumber = 10;
    /// <summary>
    /// Field 10, a string with tag 82. The setter rejects null.
    /// </summary>
    private string pictureEffect_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PictureEffect {
      get { return pictureEffect_; }
      set {
        pictureEffect_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Reward1" field.</summary>
    public const int Reward1FieldNumber = 11;
    /// <summary>
    /// Field 11, written with tag 88 (11 &lt;&lt; 3 | 0). This is the highest field number here, so
    /// every tag still fits in one byte.
    /// </summary>
    private int reward1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Reward1 {
      get { return reward1_; }
      set {
        reward1_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A null argument or one of another type becomes null through the as cast, so it compares
      // unequal.
      return Equals(other as WorldBoss);
    }

    /// <summary>
    /// After the reference checks, compares all eleven fields in field order and stops at the first
    /// difference. String != compares the characters ordinally, so case and whitespace differences
    /// make two rows unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(WorldBoss other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (Description != other.Description) return false;
      if (EnemySet != other.EnemySet) return false;
      if (EnergyCost != other.EnergyCost) return false;
      if (Icon != other.Icon) return false;
      if (Level != other.Level) return false;
      if (LeverRequired != other.LeverRequired) return false;
      if (Model != other.Model) return false;
      if (Name != other.Name) return false;
      if (PictureEffect != other.PictureEffect) return false;
      if (Reward1 != other.Reward1) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-zero int and each non-empty string. A row
      // with only Id 3 set hashes to 1 ^ 3 = 2. An empty string therefore adds nothing, exactly
      // like a zero int.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Description.Length != 0) hash ^= Description.GetHashCode();
      if (EnemySet != 0) hash ^= EnemySet.GetHashCode();
      if (EnergyCost != 0) hash ^= EnergyCost.GetHashCode();
      if (Icon.Length != 0) hash ^= Icon.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (LeverRequired != 0) hash ^= LeverRequired.GetHashCode();
      if (Model.Length != 0) hash ^= Model.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (PictureEffect.Length != 0) hash ^= PictureEffect.GetHashCode();
      if (Reward1 != 0) hash ^= Reward1.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes fields in field-number order and skips zeros and empty strings. Int fields use
      // varint tags (field << 3 | 0): 8, 24, 32, 48, 56, 88. String fields use length-delimited
      // tags (field << 3 | 2): 18, 42, 66, 74, 82. A row with everything at its default writes no
      // bytes.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Description.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Description);
      }
      if (EnemySet != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(EnemySet);
      }
      if (EnergyCost != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(EnergyCost);
      }
      if (Icon.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Icon);
      }
      if (Level != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Level);
      }
      if (LeverRequired != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(LeverRequired);
      }
      if (Model.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(Model);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(Name);
      }
      if (PictureEffect.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(PictureEffect);
      }
      if (Reward1 != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(Reward1);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must follow the same skip rules as WriteTo, because the table's codec uses this result as
      // the row's length prefix. Every tag is one byte since all field numbers are at most 15. A
      // string costs its tag plus a length varint plus its UTF-8 bytes: Name "Ogre" costs 1 + 1 +
      // 4 = 6 bytes. Id 300 costs 1 + 2 = 3 bytes.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Description.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Description);
      }
      if (EnemySet != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EnemySet);
      }
      if (EnergyCost != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EnergyCost);
      }
      if (Icon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Icon);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      if (LeverRequired != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LeverRequired);
      }
      if (Model.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Model);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (PictureEffect.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PictureEffect);
      }
      if (Reward1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Reward1);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(WorldBoss other) {
      // A null other is ignored.
      if (other == null) {
        return;
      }
      // Takes only non-zero ints and non-empty strings from other. Merging therefore layers values
      // over the current ones, but it can never clear a field back to 0 or "".
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Description.Length != 0) {
        Description = other.Description;
      }
      if (other.EnemySet != 0) {
        EnemySet = other.EnemySet;
      }
      if (other.EnergyCost != 0) {
        EnergyCost = other.EnergyCost;
      }
      if (other.Icon.Length != 0) {
        Icon = other.Icon;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.LeverRequired != 0) {
        LeverRequired = other.LeverRequired;
      }
      if (other.Model.Length != 0) {
        Model = other.Model;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.PictureEffect.Length != 0) {
        PictureEffect = other.PictureEffect;
      }
      if (other.Reward1 != 0) {
        Reward1 = other.Reward1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // Reads tags until ReadTag returns 0, at the end of the input or of this row's
      // length-limited slice. A field seen twice keeps its last value. Unknown tags are skipped
      // and not stored, so they are lost if the row is written again.
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 18: {
            // ReadString reads a length prefix, then decodes that many UTF-8 bytes. Assigning
            // through the property keeps the non-null rule.
            Description = input.ReadString();
            break;
          }
          case 24: {
            EnemySet = input.ReadInt32();
            break;
          }
          case 32: {
            EnergyCost = input.ReadInt32();
            break;
          }
          case 42: {
            Icon = input.ReadString();
            break;
          }
          case 48: {
            Level = input.ReadInt32();
            break;
          }
          case 56: {
            LeverRequired = input.ReadInt32();
            break;
          }
          case 66: {
            Model = input.ReadString();
            break;
          }
          case 74: {
            Name = input.ReadString();
            break;
          }
          case 82: {
            PictureEffect = input.ReadString();
            break;
          }
          case 88: {
            Reward1 = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole WorldBoss table: its rows in file order.
  /// </summary>
  public sealed class WorldBoss_ARRAY : pb::IMessage<WorldBoss_ARRAY> {
    /// <summary>
    /// Shared parser for whole tables. Its factory starts from an empty row list.
    /// </summary>
    private static readonly pb::MessageParser<WorldBoss_ARRAY> _parser = new pb::MessageParser<WorldBoss_ARRAY>(() => new WorldBoss_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<WorldBoss_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.WorldBossReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WorldBoss_ARRAY() {
    }

    /// <summary>
    /// Copies the row list through RepeatedField.Clone, so adding or removing rows on the copy
    /// leaves the source list as it was.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WorldBoss_ARRAY(WorldBoss_ARRAY other) : this() {
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WorldBoss_ARRAY Clone() {
      return new WorldBoss_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (1 &lt;&lt; 3 | 2). Each row is stored as a
    /// length-prefixed nested WorldBoss and read back with WorldBoss.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.WorldBoss> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.WorldBoss.Parser);
    /// <summary>
    /// The list is readonly and reachable only through the getter, so callers edit rows in place
    /// but cannot replace the list. It starts empty and is never null.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.WorldBoss> items_ = new pbc::RepeatedField<global::UFramework.WorldBoss>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.WorldBoss> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as WorldBoss_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(WorldBoss_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal only when both lists hold equal rows in the same order, so the same rows in a
      // different order compare unequal.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Folds in the list's hash, so an empty table and a table with different rows usually hash
      // differently. Equal tables always hash alike.
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes each row under tag 10 in list order. An empty table writes no bytes.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Sums, for every row, the tag byte, the row's length varint and the row's own
      // CalculateSize.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(WorldBoss_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends other's rows after the existing ones. Rows with a matching Id are neither merged
      // nor dropped, so merging the same table twice doubles the row count.
      items_.Add(other.items_);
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
            // Each tag 10 adds one row, so rows build up in stream order. Calling this on a table
            // that already has rows appends to them rather than replacing them.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
