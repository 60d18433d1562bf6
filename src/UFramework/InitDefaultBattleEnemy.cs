/*
 * Defines two protobuf messages: InitDefaultBattleEnemy holds an integer id, a mark, a name, seven
 * repeated integer lists and one more integer, and InitDefaultBattleEnemy_ARRAY only wraps a list
 * of those records. Bytes are read by MergeFrom(CodedInputStream), which dispatches on each wire
 * tag. They are written by WriteTo, and CalculateSize must report exactly the byte count that
 * WriteTo produces so a caller can size a buffer first. Fields at their default of zero or empty
 * are neither written nor hashed, and both merge paths overwrite scalars but append to lists.
 * Descriptors are looked up by index in InitDefaultBattleEnemyReflection, so the message order
 * there must match those indices.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace UFramework {

#region Messages
/// <summary>
/// One enemy record whose properties each map to a numbered field; a field's wire tag is its number
/// times eight plus its wire type, so Id, field 1 as a varint, has tag 1*8+0 = 8.
/// </summary>
public sealed class InitDefaultBattleEnemy : pb::IMessage<InitDefaultBattleEnemy>
{
  /// <summary>
  /// Shared parser whose factory creates an empty instance, which the library's parse methods then
  /// fill through MergeFrom(CodedInputStream).
  /// </summary>
  private static readonly pb::MessageParser<InitDefaultBattleEnemy> _parser = new pb::MessageParser<InitDefaultBattleEnemy>(() => new InitDefaultBattleEnemy());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public InitDefaultBattleEnemy() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public InitDefaultBattleEnemy(InitDefaultBattleEnemy other) : this() {
    id_ = other.id_;
    mark_ = other.mark_;
    name_ = other.name_;
    armyTypeId_ = other.armyTypeId_.Clone();
    armyQuantity_ = other.armyQuantity_.Clone();
    heroId_ = other.heroId_.Clone();
    heroStar_ = other.heroStar_.Clone();
    heroRank_ = other.heroRank_.Clone();
    trapTypeId_ = other.trapTypeId_.Clone();
    trapQuantity_ = other.trapQuantity_.Clone();
    defendTowerAttack_ = other.defendTowerAttack_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<InitDefaultBattleEnemy> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 0 is this message in its descriptor file; InitDefaultBattleEnemy_ARRAY reads index 1.
    get { return global::UFramework.InitDefaultBattleEnemyReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public InitDefaultBattleEnemy Clone() {
    return new InitDefaultBattleEnemy(this);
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

  /// <summary>Field number for the "Mark" field.</summary>
  public const int MarkFieldNumber = 2;
  private int mark_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Mark {
    get { return mark_; }
    set {
      mark_ = value;
    }
  }

  /// <summary>Field number for the "Name" field.</summary>
  public const int NameFieldNumber = 3;
  private string name_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Name {
    get { return name_; }
    set {
      // CheckNotNull rejects null with an ArgumentNullException; an unset Name holds the empty
      // string, which is also the value that is skipped on write.
      name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "ArmyTypeId" field.</summary>
  public const int ArmyTypeIdFieldNumber = 4;
  /// <summary>
  /// Codec tag 34 is field 4 with wire type 2 (4*8+2), so the list is written packed as one tag,
  /// one length, then every value as a varint.
  /// </summary>
  private static readonly pb::FieldCodec<int> _repeated_armyTypeId_codec
      = pb::FieldCodec.ForInt32(34);
  /// <summary>
  /// Readonly with only a getter, so callers change the contents through Add, Clear or the indexer,
  /// and every method here works on the same list instance.
  /// </summary>
  private readonly pbc::RepeatedField<int> armyTypeId_ = new pbc::RepeatedField<int>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<int> ArmyTypeId {
    get { return armyTypeId_; }
  }

  /// <summary>Field number for the "ArmyQuantity" field.</summary>
  public const int ArmyQuantityFieldNumber = 5;
  /// <summary>
  /// Tag 42 = 5*8+2; fields 6 to 10 follow the same packed scheme with tags 50, 58, 66, 74 and 82.
  /// </summary>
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

  /// <summary>Field number for the "HeroStar" field.</summary>
  public const int HeroStarFieldNumber = 7;
  private static readonly pb::FieldCodec<int> _repeated_heroStar_codec
      = pb::FieldCodec.ForInt32(58);
  private readonly pbc::RepeatedField<int> heroStar_ = new pbc::RepeatedField<int>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<int> HeroStar {
    get { return heroStar_; }
  }

  /// <summary>Field number for the "HeroRank" field.</summary>
  public const int HeroRankFieldNumber = 8;
  private static readonly pb::FieldCodec<int> _repeated_heroRank_codec
      = pb::FieldCodec.ForInt32(66);
  private readonly pbc::RepeatedField<int> heroRank_ = new pbc::RepeatedField<int>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<int> HeroRank {
    get { return heroRank_; }
  }

  /// <summary>Field number for the "TrapTypeId" field.</summary>
  public const int TrapTypeIdFieldNumber = 9;
  private static readonly pb::FieldCodec<int> _repeated_trapTypeId_codec
      = pb::FieldCodec.ForInt32(74);
  private readonly pbc::RepeatedField<int> trapTypeId_ = new pbc::RepeatedField<int>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<int> TrapTypeId {
    get { return trapTypeId_; }
  }

  /// <summary>Field number for the "TrapQuantity" field.</summary>
  public const int TrapQuantityFieldNumber = 10;
  private static readonly pb::FieldCodec<int> _repeated_trapQuantity_codec
      = pb::FieldCodec.ForInt32(82);
  private readonly pbc::RepeatedField<int> trapQuantity_ = new pbc::RepeatedField<int>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<int> TrapQuantity {
    get { return trapQuantity_; }
  }

  /// <summary>Field number for the "DefendTowerAttack" field.</summary>
  public const int DefendTowerAttackFieldNumber = 11;
  /// <summary>
  /// Field 11 is a plain varint, so its tag is 11*8+0 = 88.
  /// </summary>
  private int defendTowerAttack_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int DefendTowerAttack {
    get { return defendTowerAttack_; }
    set {
      defendTowerAttack_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // The as cast turns null or any other type into null, and the typed overload reports that as
    // unequal.
    return Equals(other as InitDefaultBattleEnemy);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(InitDefaultBattleEnemy other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Lists compare element by element in order, so the same values in a different order make two
    // messages unequal.
    if (Id != other.Id) return false;
    if (Mark != other.Mark) return false;
    if (Name != other.Name) return false;
    if(!armyTypeId_.Equals(other.armyTypeId_)) return false;
    if(!armyQuantity_.Equals(other.armyQuantity_)) return false;
    if(!heroId_.Equals(other.heroId_)) return false;
    if(!heroStar_.Equals(other.heroStar_)) return false;
    if(!heroRank_.Equals(other.heroRank_)) return false;
    if(!trapTypeId_.Equals(other.trapTypeId_)) return false;
    if(!trapQuantity_.Equals(other.trapQuantity_)) return false;
    if (DefendTowerAttack != other.DefendTowerAttack) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts at 1 and XORs in each field's hash, skipping scalars at their default in the same way
    // WriteTo skips them.
    int hash = 1;
    if (Id != 0) hash ^= Id.GetHashCode();
    if (Mark != 0) hash ^= Mark.GetHashCode();
    if (Name.Length != 0) hash ^= Name.GetHashCode();
    hash ^= armyTypeId_.GetHashCode();
    hash ^= armyQuantity_.GetHashCode();
    hash ^= heroId_.GetHashCode();
    hash ^= heroStar_.GetHashCode();
    hash ^= heroRank_.GetHashCode();
    hash ^= trapTypeId_.GetHashCode();
    hash ^= trapQuantity_.GetHashCode();
    if (DefendTowerAttack != 0) hash ^= DefendTowerAttack.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Renders the message as JSON text for logs and debugging.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Fields are written in field-number order, and each is skipped when it is zero or empty,
    // because a proto3 reader treats a missing scalar as its default; for example, Id = 0 writes
    // nothing and Id = 5 writes the bytes 8 and 5.
    if (Id != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(Id);
    }
    if (Mark != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(Mark);
    }
    if (Name.Length != 0) {
      output.WriteRawTag(26);
      output.WriteString(Name);
    }
    // A list writes nothing when it is empty, and otherwise writes one packed block through its
    // codec.
    armyTypeId_.WriteTo(output, _repeated_armyTypeId_codec);
    armyQuantity_.WriteTo(output, _repeated_armyQuantity_codec);
    heroId_.WriteTo(output, _repeated_heroId_codec);
    heroStar_.WriteTo(output, _repeated_heroStar_codec);
    heroRank_.WriteTo(output, _repeated_heroRank_codec);
    trapTypeId_.WriteTo(output, _repeated_trapTypeId_codec);
    trapQuantity_.WriteTo(output, _repeated_trapQuantity_codec);
    if (DefendTowerAttack != 0) {
      output.WriteRawTag(88);
      output.WriteInt32(DefendTowerAttack);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (Id != 0) {
      // Adds one tag byte plus the varint length of the value: Id = 5 adds 1+1 = 2, Id = 300 adds
      // 1+2 = 3, and any negative Id adds 1+10 = 11, because a negative int32 is sign-extended to
      // ten varint bytes.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
    }
    if (Mark != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Mark);
    }
    if (Name.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
    }
    // List sizes use the same codecs as WriteTo, so the total stays equal to the bytes WriteTo
    // emits.
    size += armyTypeId_.CalculateSize(_repeated_armyTypeId_codec);
    size += armyQuantity_.CalculateSize(_repeated_armyQuantity_codec);
    size += heroId_.CalculateSize(_repeated_heroId_codec);
    size += heroStar_.CalculateSize(_repeated_heroStar_codec);
    size += heroRank_.CalculateSize(_repeated_heroRank_codec);
    size += trapTypeId_.CalculateSize(_repeated_trapTypeId_codec);
    size += trapQuantity_.CalculateSize(_repeated_trapQuantity_codec);
    if (DefendTowerAttack != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(DefendTowerAttack);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(InitDefaultBattleEnemy other) {
    // A null source leaves this message unchanged.
    if (other == null) {
      return;
    }
    // Only non-default scalars overwrite, so a merge can never reset a field to zero or to the
    // empty string; for example, Id 7 merged with a source whose Id is 0 stays 7.
    if (other.Id != 0) {
      Id = other.Id;
    }
    if (other.Mark != 0) {
      Mark = other.Mark;
    }
    if (other.Name.Length != 0) {
      Name = other.Name;
    }
    // Lists are appended rather than replaced: [1,2] merged with [3] becomes [1,2,3].
    armyTypeId_.Add(other.armyTypeId_);
    armyQuantity_.Add(other.armyQuantity_);
    heroId_.Add(other.heroId_);
    heroStar_.Add(other.heroStar_);
    heroRank_.Add(other.heroRank_);
    trapTypeId_.Add(other.trapTypeId_);
    trapQuantity_.Add(other.trapQuantity_);
    if (other.DefendTowerAttack != 0) {
      DefendTowerAttack = other.DefendTowerAttack;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
    // loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any tag without a case, such as a field number this type does not define, is skipped
          // and not kept.
          input.SkipLastField();
          break;
        case 8: {
          // A repeated scalar tag overwrites the earlier value, so the last value read wins.
          Id = input.ReadInt32();
          break;
        }
        case 16: {
          Mark = input.ReadInt32();
          break;
        }
        case 26: {
          Name = input.ReadString();
          break;
        }
        // Tag 34 (packed, 4*8+2) and tag 32 (a single varint, 4*8+0) both fill the same list, so
        // either encoding of field 4 is accepted; the following list cases pair their two tags the
        // same way.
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
          heroStar_.AddEntriesFrom(input, _repeated_heroStar_codec);
          break;
        }
        case 66:
        case 64: {
          heroRank_.AddEntriesFrom(input, _repeated_heroRank_codec);
          break;
        }
        case 74:
        case 72: {
          trapTypeId_.AddEntriesFrom(input, _repeated_trapTypeId_codec);
          break;
        }
        case 82:
        case 80: {
          trapQuantity_.AddEntriesFrom(input, _repeated_trapQuantity_codec);
          break;
        }
        case 88: {
          DefendTowerAttack = input.ReadInt32();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Wrapper whose only field, number 1, is a list of InitDefaultBattleEnemy records.
/// </summary>
public sealed class InitDefaultBattleEnemy_ARRAY : pb::IMessage<InitDefaultBattleEnemy_ARRAY>
{
  private static readonly pb::MessageParser<InitDefaultBattleEnemy_ARRAY> _parser = new pb::MessageParser<InitDefaultBattleEnemy_ARRAY>(() => new InitDefaultBattleEnemy_ARRAY());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public InitDefaultBattleEnemy_ARRAY() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public InitDefaultBattleEnemy_ARRAY(InitDefaultBattleEnemy_ARRAY other) : this() {
    // The list is cloned rather than shared, so changing the membership of one wrapper's list
    // leaves the other's unchanged.
    items_ = other.items_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<InitDefaultBattleEnemy_ARRAY> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::UFramework.InitDefaultBattleEnemyReflection.Descriptor.MessageTypes[1]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public InitDefaultBattleEnemy_ARRAY Clone() {
    return new InitDefaultBattleEnemy_ARRAY(this);
  }

  /// <summary>Field number for the "items" field.</summary>
  public const int ItemsFieldNumber = 1;
  /// <summary>
  /// Tag 10 = 1*8+2, so each element is written as its own tag, length and encoded message, and
  /// read back with InitDefaultBattleEnemy.Parser.
  /// </summary>
  private static readonly pb::FieldCodec<global::UFramework.InitDefaultBattleEnemy> _repeated_items_codec
      = pb::FieldCodec.ForMessage(10, global::UFramework.InitDefaultBattleEnemy.Parser);
  private readonly pbc::RepeatedField<global::UFramework.InitDefaultBattleEnemy> items_ = new pbc::RepeatedField<global::UFramework.InitDefaultBattleEnemy>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::UFramework.InitDefaultBattleEnemy> Items {
    get { return items_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as InitDefaultBattleEnemy_ARRAY);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(InitDefaultBattleEnemy_ARRAY other) {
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
    // Only the list contributes, so two wrappers with equal lists have the same hash.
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
  public void MergeFrom(InitDefaultBattleEnemy_ARRAY other) {
    if (other == null) {
      return;
    }
    // The source's elements are appended after the existing ones, in their original order.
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
          // Each occurrence of tag 10 adds one parsed element, so records spread through the input
          // are all collected in the order they appear.
          items_.AddEntriesFrom(input, _repeated_items_codec);
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
