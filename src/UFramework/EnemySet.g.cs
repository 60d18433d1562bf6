// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>
  /// One row of the EnemySet config table.
  /// </summary>
  public sealed class EnemySet : pb::IMessage<EnemySet> {
    private static readonly pb::MessageParser<EnemySet> _parser = new pb::MessageParser<EnemySet>(() => new EnemySet());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EnemySet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.EnemySetReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EnemySet() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EnemySet(EnemySet other) : this() {
      id_ = other.id_;
      name_ = other.name_;
      description_ = other.description_;
      armyTypeId_ = other.armyTypeId_.Clone();
      armyQuantity_ = other.armyQuantity_.Clone();
      heroId_ = other.heroId_.Clone();
      positionX_ = other.positionX_.Clone();
      positionY_ = other.positionY_.Clone();
      model_ = other.model_;
      level_ = other.level_;
      dropId_ = other.dropId_;
      dropShow_ = other.dropShow_;
      heroStar_ = other.heroStar_.Clone();
      heroRank_ = other.heroRank_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EnemySet Clone() {
      return new EnemySet(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "Name" field.</summary>
    public const int NameFieldNumber = 2;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Description" field.</summary>
    public const int DescriptionFieldNumber = 3;
    private string description_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Description {
      get { return description_; }
      set {
        description_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ArmyTypeId" field.</summary>
    public const int ArmyTypeIdFieldNumber = 4;
    private static readonly pb::FieldCodec<int> _repeated_armyTypeId_codec
        = pb::FieldCodec.ForInt32(34);
    private readonly pbc::RepeatedField<int> armyTypeId_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> ArmyTypeId {
      get { return armyTypeId_; }
    }

    /// <summary>Field number for the "ArmyQuantity" field.</summary>
    public const int ArmyQuantityFieldNumber = 5;
    private static readonly pb::FieldCodec<int> _repeated_armyQuantity_codec
        = pb::FieldCodec.ForInt32(42);
    private readonly pbc::RepeatedField<int> armyQuantity_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> ArmyQuantity {
      get { return armyQuantity_; }
    }

    /// <summary>Field number for the "HeroId" field.</summary>
    public const int HeroIdFieldNumber = 6;
    private static readonly pb::FieldCodec<int> _repeated_heroId_codec
        = pb::FieldCodec.ForInt32(50);
    private readonly pbc::RepeatedField<int> heroId_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> HeroId {
      get { return heroId_; }
    }

    /// <summary>Field number for the "PositionX" field.</summary>
    public const int PositionXFieldNumber = 7;
    private static readonly pb::FieldCodec<int> _repeated_positionX_codec
        = pb::FieldCodec.ForInt32(58);
    private readonly pbc::RepeatedField<int> positionX_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> PositionX {
      get { return positionX_; }
    }

    /// <summary>Field number for the "PositionY" field.</summary>
    public const int PositionYFieldNumber = 8;
    private static readonly pb::FieldCodec<int> _repeated_positionY_codec
        = pb::FieldCodec.ForInt32(66);
    private readonly pbc::RepeatedField<int> positionY_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> PositionY {
      get { return positionY_; }
    }

    /// <summary>Field number for the "Model" field.</summary>
    public const int ModelFieldNumber = 9;
    private string model_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Model {
      get { return model_; }
      set {
        model_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Level" field.</summary>
    public const int LevelFieldNumber = 10;
    private int level_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "DropId" field.</summary>
    public const int DropIdFieldNumber = 11;
    private int dropId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DropId {
      get { return dropId_; }
      set {
        dropId_ = value;
      }
    }

    /// <summary>Field number for the "DropShow" field.</summary>
    public const int DropShowFieldNumber = 12;
    private string dropShow_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string DropShow {
      get { return dropShow_; }
      set {
        dropShow_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "HeroStar" field.</summary>
    public const int HeroStarFieldNumber = 13;
    private static readonly pb::FieldCodec<int> _repeated_heroStar_codec
        = pb::FieldCodec.ForInt32(106);
    private readonly pbc::RepeatedField<int> heroStar_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> HeroStar {
      get { return heroStar_; }
    }

    /// <summary>Field number for the "HeroRank" field.</summary>
    public const int HeroRankFieldNumber = 14;
    private static readonly pb::FieldCodec<int> _repeated_heroRank_codec
        = pb::FieldCodec.ForInt32(114);
    private readonly pbc::RepeatedField<int> heroRank_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> HeroRank {
      get { return heroRank_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as EnemySet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EnemySet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (Name != other.Name) return false;
      if (Description != other.Description) return false;
      if(!armyTypeId_.Equals(other.armyTypeId_)) return false;
      if(!armyQuantity_.Equals(other.armyQuantity_)) return false;
      if(!heroId_.Equals(other.heroId_)) return false;
      if(!positionX_.Equals(other.positionX_)) return false;
      if(!positionY_.Equals(other.positionY_)) return false;
      if (Model != other.Model) return false;
      if (Level != other.Level) return false;
      if (DropId != other.DropId) return false;
      if (DropShow != other.DropShow) return false;
      if(!heroStar_.Equals(other.heroStar_)) return false;
      if(!heroRank_.Equals(other.heroRank_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Description.Length != 0) hash ^= Description.GetHashCode();
      hash ^= armyTypeId_.GetHashCode();
      hash ^= armyQuantity_.GetHashCode();
      hash ^= heroId_.GetHashCode();
      hash ^= positionX_.GetHashCode();
      hash ^= positionY_.GetHashCode();
      if (Model.Length != 0) hash ^= Model.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (DropId != 0) hash ^= DropId.GetHashCode();
      if (DropShow.Length != 0) hash ^= DropShow.GetHashCode();
      hash ^= heroStar_.GetHashCode();
      hash ^= heroRank_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (Description.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Description);
      }
      armyTypeId_.WriteTo(output, _repeated_armyTypeId_codec);
      armyQuantity_.WriteTo(output, _repeated_armyQuantity_codec);
      heroId_.WriteTo(output, _repeated_heroId_codec);
      positionX_.WriteTo(output, _repeated_positionX_codec);
      positionY_.WriteTo(output, _repeated_positionY_codec);
      if (Model.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(Model);
      }
      if (Level != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(Level);
      }
      if (DropId != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(DropId);
      }
      if (DropShow.Length != 0) {
        output.WriteRawTag(98);
        output.WriteString(DropShow);
      }
      heroStar_.WriteTo(output, _repeated_heroStar_codec);
      heroRank_.WriteTo(output, _repeated_heroRank_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Description.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Description);
      }
      size += armyTypeId_.CalculateSize(_repeated_armyTypeId_codec);
      size += armyQuantity_.CalculateSize(_repeated_armyQuantity_codec);
      size += heroId_.CalculateSize(_repeated_heroId_codec);
      size += positionX_.CalculateSize(_repeated_positionX_codec);
      size += positionY_.CalculateSize(_repeated_positionY_codec);
      if (Model.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Model);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      if (DropId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DropId);
      }
      if (DropShow.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DropShow);
      }
      size += heroStar_.CalculateSize(_repeated_heroStar_codec);
      size += heroRank_.CalculateSize(_repeated_heroRank_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(EnemySet other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Description.Length != 0) {
        Description = other.Description;
      }
      armyTypeId_.Add(other.armyTypeId_);
      armyQuantity_.Add(other.armyQuantity_);
      heroId_.Add(other.heroId_);
      positionX_.Add(other.positionX_);
      positionY_.Add(other.positionY_);
      if (other.Model.Length != 0) {
        Model = other.Model;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.DropId != 0) {
        DropId = other.DropId;
      }
      if (other.DropShow.Length != 0) {
        DropShow = other.DropShow;
      }
      heroStar_.Add(other.heroStar_);
      heroRank_.Add(other.heroRank_);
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
            Id = input.ReadInt32();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 26: {
            Description = input.ReadString();
            break;
          }
          case 34:
          case 32: {
            armyTypeId_.AddEntriesFrom(input, _repeated_armyTypeId_codec);
            break;
          }
          case 42:
          case 40: {
            armyQuantity_.AddEntriesFrom(input, _repeated_armyQuantity_codec);
            break;
          }
          case 50:
          case 48: {
            heroId_.AddEntriesFrom(input, _repeated_heroId_codec);
            break;
          }
          case 58:
          case 56: {
            positionX_.AddEntriesFrom(input, _repeated_positionX_codec);
            break;
          }
          case 66:
          case 64: {
            positionY_.AddEntriesFrom(input, _repeated_positionY_codec);
            break;
          }
          case 74: {
            Model = input.ReadString();
            break;
          }
          case 80: {
            Level = input.ReadInt32();
            break;
          }
          case 88: {
            DropId = input.ReadInt32();
            break;
          }
          case 98: {
            DropShow = input.ReadString();
            break;
          }
          case 106:
          case 104: {
            heroStar_.AddEntriesFrom(input, _repeated_heroStar_codec);
            break;
          }
          case 114:
          case 112: {
            heroRank_.AddEntriesFrom(input, _repeated_heroRank_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole EnemySet table: its rows in file order.
  /// </summary>
  public sealed class EnemySet_ARRAY : pb::IMessage<EnemySet_ARRAY> {
    private static readonly pb::MessageParser<EnemySet_ARRAY> _parser = new pb::MessageParser<EnemySet_ARRAY>(() => new EnemySet_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EnemySet_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.EnemySetReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EnemySet_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EnemySet_ARRAY(EnemySet_ARRAY other) : this() {
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EnemySet_ARRAY Clone() {
      return new EnemySet_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    private static readonly pb::FieldCodec<global::UFramework.EnemySet> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.EnemySet.Parser);
    private readonly pbc::RepeatedField<global::UFramework.EnemySet> items_ = new pbc::RepeatedField<global::UFramework.EnemySet>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.EnemySet> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as EnemySet_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EnemySet_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(EnemySet_ARRAY other) {
      if (other == null) {
        return;
      }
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
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
