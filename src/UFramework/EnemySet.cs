/*
 * Defines two proto3 message classes: EnemyField, a flat record of eight int32 and five string
 * fields, and EnemyField_ARRAY, which holds a repeated list of EnemyField as field 1. Bytes come
 * in through Parser or MergeFrom(CodedInputStream), which dispatch on wire tags. They go out
 * through WriteTo, and CalculateSize gives the exact byte count beforehand. A field holding zero
 * or the empty string counts as unset: it is not written, not hashed and not copied by MergeFrom.
 * The two types take their descriptors from EnemyFieldReflection at positions 0 and 1 of its
 * message list.
 */
using A = System.Diagnostics;
using B = Google.Protobuf;
using C = Google.Protobuf.Reflection;
using F = System.Collections;
using I = System.IO;
using J = System.Linq;
using N = System.Threading.Tasks;
using S = Google.Protobuf.Collections;
using T = System.ComponentModel;
using D = System;
namespace UFramework {
/// <summary>
/// Each property maps to one numbered wire field. Field number N with wire type T is tagged (N
/// &lt;&lt; 3) | T: int32 fields use varint type 0 and strings use length-delimited type 2.
/// </summary>
public sealed class EnemyField : B::IMessage<EnemyField> {
  /// <summary>
  /// Shared parser whose factory creates an empty EnemyField, which is then filled by
  /// MergeFrom(CodedInputStream).
  /// </summary>
  private static readonly B::MessageParser<EnemyField> _parser = new B::MessageParser<EnemyField>(() => new EnemyField());
  [A::DebuggerNonUserCodeAttribute]
  public static B::MessageParser<EnemyField> Parser { get { return _parser; } }

  [A::DebuggerNonUserCodeAttribute]
  public static C::MessageDescriptor Descriptor {
    // Position 0 in the file descriptor's message list; EnemyField_ARRAY uses position 1.
    get { return EnemyFieldReflection.Descriptor.MessageTypes[0]; }
  }

  [A::DebuggerNonUserCodeAttribute]
  C::MessageDescriptor B::IMessage.Descriptor {
    get { return Descriptor; }
  }

  private int id_;
  /// <summary>Field number for the "Id" field.</summary>
  public const int IdFieldNumber = 1;
  [A::DebuggerNonUserCodeAttribute]
  public int Id {
    get { return id_; }
    set {
      id_ = value;
    }
  }

  private string name_ = string.Empty;
  /// <summary>Field number for the "Name" field.</summary>
  public const int NameFieldNumber = 2;
  [A::DebuggerNonUserCodeAttribute]
  public string Name {
    get { return name_; }
    set {
      // A null value throws here, so every string field is always non-null, and the Length checks
      // elsewhere rely on that.
      name_ = B::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  private int level_;
  /// <summary>Field number for the "Level" field.</summary>
  public const int LevelFieldNumber = 3;
  [A::DebuggerNonUserCodeAttribute]
  public int Level {
    get { return level_; }
    set {
      level_ = value;
    }
  }

  private int enemySet_;
  /// <summary>Field number for the "EnemySet" field.</summary>
  public const int EnemySetFieldNumber = 4;
  [A::DebuggerNonUserCodeAttribute]
  public int EnemySet {
    get { return enemySet_; }
    set {
      enemySet_ = value;
    }
  }

  private int exp_;
  /// <summary>Field number for the "Exp" field.</summary>
  public const int ExpFieldNumber = 5;
  [A::DebuggerNonUserCodeAttribute]
  public int Exp {
    get { return exp_; }
    set {
      exp_ = value;
    }
  }

  private int reward1_;
  /// <summary>Field number for the "Reward1" field.</summary>
  public const int Reward1FieldNumber = 6;
  [A::DebuggerNonUserCodeAttribute]
  public int Reward1 {
    get { return reward1_; }
    set {
      reward1_ = value;
    }
  }

  private int energyCost_;
  /// <summary>Field number for the "EnergyCost" field.</summary>
  public const int EnergyCostFieldNumber = 7;
  [A::DebuggerNonUserCodeAttribute]
  public int EnergyCost {
    get { return energyCost_; }
    set {
      energyCost_ = value;
    }
  }

  private int leverRequired_;
  /// <summary>Field number for the "LeverRequired" field.</summary>
  public const int LeverRequiredFieldNumber = 8;
  [A::DebuggerNonUserCodeAttribute]
  public int LeverRequired {
    get { return leverRequired_; }
    set {
      leverRequired_ = value;
    }
  }

  private string model_ = string.Empty;
  /// <summary>Field number for the "Model" field.</summary>
  public const int ModelFieldNumber = 9;
  [A::DebuggerNonUserCodeAttribute]
  public string Model {
    get { return model_; }
    set {
      model_ = B::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  private string description_ = string.Empty;
  /// <summary>Field number for the "Description" field.</summary>
  public const int DescriptionFieldNumber = 10;
  [A::DebuggerNonUserCodeAttribute]
  public string Description {
    get { return description_; }
    set {
      description_ = B::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  private string icon_ = string.Empty;
  /// <summary>Field number for the "Icon" field.</summary>
  public const int IconFieldNumber = 11;
  [A::DebuggerNonUserCodeAttribute]
  public string Icon {
    get { return icon_; }
    set {
      icon_ = B::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  private string freshen_ = string.Empty;
  /// <summary>Field number for the "Freshen" field.</summary>
  public const int FreshenFieldNumber = 12;
  [A::DebuggerNonUserCodeAttribute]
  public string Freshen {
    get { return freshen_; }
    set {
      freshen_ = B::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  private int firstReward_;
  /// <summary>Field number for the "FirstReward" field.</summary>
  public const int FirstRewardFieldNumber = 13;
  [A::DebuggerNonUserCodeAttribute]
  public int FirstReward {
    get { return firstReward_; }
    set {
      firstReward_ = value;
    }
  }

  [A::DebuggerNonUserCodeAttribute]
  public EnemyField() {
  }

  [A::DebuggerNonUserCodeAttribute]
  public EnemyField(EnemyField other) : this() {
    id_ = other.id_;
    name_ = other.name_;
    level_ = other.level_;
    enemySet_ = other.enemySet_;
    exp_ = other.exp_;
    reward1_ = other.reward1_;
    energyCost_ = other.energyCost_;
    leverRequired_ = other.leverRequired_;
    model_ = other.model_;
    description_ = other.description_;
    icon_ = other.icon_;
    freshen_ = other.freshen_;
    firstReward_ = other.firstReward_;
  }

  [A::DebuggerNonUserCodeAttribute]
  public EnemyField Clone() {
    return new EnemyField(this);
  }

  [A::DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as EnemyField);
  }

  [A::DebuggerNonUserCodeAttribute]
  public bool Equals(EnemyField other) {
    // A null or non-EnemyField argument (through the object overload's "as" cast) yields false,
    // and the same reference short-circuits to true.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Id != other.Id) return false;
    // String != compares contents ordinally, not references.
    if (Name != other.Name) return false;
    if (Level != other.Level) return false;
    if (EnemySet != other.EnemySet) return false;
    if (Exp != other.Exp) return false;
    if (Reward1 != other.Reward1) return false;
    if (EnergyCost != other.EnergyCost) return false;
    if (LeverRequired != other.LeverRequired) return false;
    if (Model != other.Model) return false;
    if (Description != other.Description) return false;
    if (Icon != other.Icon) return false;
    if (Freshen != other.Freshen) return false;
    if (FirstReward != other.FirstReward) return false;
    return true;
  }

  [A::DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts at 1 and XORs in the hash of each field that is set, so a message with every field at
    // its default hashes to 1. Skipping defaults keeps the hash consistent with Equals, since two
    // equal messages have the same set fields.
    int hash = 1;
    if (Id != 0) hash ^= Id.GetHashCode();
    if (Name.Length != 0) hash ^= Name.GetHashCode();
    if (Level != 0) hash ^= Level.GetHashCode();
    if (EnemySet != 0) hash ^= EnemySet.GetHashCode();
    if (Exp != 0) hash ^= Exp.GetHashCode();
    if (Reward1 != 0) hash ^= Reward1.GetHashCode();
    if (EnergyCost != 0) hash ^= EnergyCost.GetHashCode();
    if (LeverRequired != 0) hash ^= LeverRequired.GetHashCode();
    if (Model.Length != 0) hash ^= Model.GetHashCode();
    if (Description.Length != 0) hash ^= Description.GetHashCode();
    if (Icon.Length != 0) hash ^= Icon.GetHashCode();
    if (Freshen.Length != 0) hash ^= Freshen.GetHashCode();
    if (FirstReward != 0) hash ^= FirstReward.GetHashCode();
    return hash;
  }

  [A::DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Produces a JSON rendering for debugging, not a parseable wire form.
    return B::JsonFormatter.ToDiagnosticString(this);
  }

  [A::DebuggerNonUserCodeAttribute]
  public void WriteTo(B::CodedOutputStream output) {
    // Fields are written in ascending field-number order and only when set. A default message
    // therefore serializes to zero bytes.
    if (Id != 0) {
      // 8 = (1 << 3) | 0: field 1, varint.
      output.WriteRawTag(8);
      output.WriteInt32(Id);
    }
    if (Name.Length != 0) {
      // 18 = (2 << 3) | 2: field 2, length-delimited string.
      output.WriteRawTag(18);
      output.WriteString(Name);
    }
    if (Level != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(Level);
    }
    if (EnemySet != 0) {
      output.WriteRawTag(32);
      output.WriteInt32(EnemySet);
    }
    if (Exp != 0) {
      output.WriteRawTag(40);
      output.WriteInt32(Exp);
    }
    if (Reward1 != 0) {
      output.WriteRawTag(48);
      output.WriteInt32(Reward1);
    }
    if (EnergyCost != 0) {
      output.WriteRawTag(56);
      output.WriteInt32(EnergyCost);
    }
    if (LeverRequired != 0) {
      output.WriteRawTag(64);
      output.WriteInt32(LeverRequired);
    }
    if (Model.Length != 0) {
      output.WriteRawTag(74);
      output.WriteString(Model);
    }
    if (Description.Length != 0) {
      output.WriteRawTag(82);
      output.WriteString(Description);
    }
    if (Icon.Length != 0) {
      output.WriteRawTag(90);
      output.WriteString(Icon);
    }
    if (Freshen.Length != 0) {
      output.WriteRawTag(98);
      output.WriteString(Freshen);
    }
    if (FirstReward != 0) {
      // 104 = (13 << 3) | 0: field 13, varint.
      output.WriteRawTag(104);
      output.WriteInt32(FirstReward);
    }
  }

  [A::DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Must match WriteTo byte for byte: every tag here fits in one byte because all field numbers
    // are below 16. For example, Id = 300 adds 1 + 2 = 3 bytes. A negative int32 is sign-extended
    // to a 10-byte varint, so it adds 11.
    int size = 0;
    if (Id != 0) {
      size += 1 + B::CodedOutputStream.ComputeInt32Size(Id);
    }
    if (Name.Length != 0) {
      // ComputeStringSize includes the length prefix: "abc" costs 1 + 3 = 4 bytes, plus 1 for the
      // tag, making 5.
      size += 1 + B::CodedOutputStream.ComputeStringSize(Name);
    }
    if (Level != 0) {
      size += 1 + B::CodedOutputStream.ComputeInt32Size(Level);
    }
    if (EnemySet != 0) {
      size += 1 + B::CodedOutputStream.ComputeInt32Size(EnemySet);
    }
    if (Exp != 0) {
      size += 1 + B::CodedOutputStream.ComputeInt32Size(Exp);
    }
    if (Reward1 != 0) {
      size += 1 + B::CodedOutputStream.ComputeInt32Size(Reward1);
    }
    if (EnergyCost != 0) {
      size += 1 + B::CodedOutputStream.ComputeInt32Size(EnergyCost);
    }
    if (LeverRequired != 0) {
      size += 1 + B::CodedOutputStream.ComputeInt32Size(LeverRequired);
    }
    if (Model.Length != 0) {
      size += 1 + B::CodedOutputStream.ComputeStringSize(Model);
    }
    if (Description.Length != 0) {
      size += 1 + B::CodedOutputStream.ComputeStringSize(Description);
    }
    if (Icon.Length != 0) {
      size += 1 + B::CodedOutputStream.ComputeStringSize(Icon);
    }
    if (Freshen.Length != 0) {
      size += 1 + B::CodedOutputStream.ComputeStringSize(Freshen);
    }
    if (FirstReward != 0) {
      size += 1 + B::CodedOutputStream.ComputeInt32Size(FirstReward);
    }
    return size;
  }

  [A::DebuggerNonUserCodeAttribute]
  public void MergeFrom(EnemyField other) {
    // Merging from null is a no-op.
    if (other == null) {
      return;
    }
    // Only set fields overwrite this instance, so merging can never reset a field back to 0 or "".
    // To clear a field, assign it directly.
    if (other.Id != 0) {
      Id = other.Id;
    }
    if (other.Name.Length != 0) {
      Name = other.Name;
    }
    if (other.Level != 0) {
      Level = other.Level;
    }
    if (other.EnemySet != 0) {
      EnemySet = other.EnemySet;
    }
    if (other.Exp != 0) {
      Exp = other.Exp;
    }
    if (other.Reward1 != 0) {
      Reward1 = other.Reward1;
    }
    if (other.EnergyCost != 0) {
      EnergyCost = other.EnergyCost;
    }
    if (other.LeverRequired != 0) {
      LeverRequired = other.LeverRequired;
    }
    if (other.Model.Length != 0) {
      Model = other.Model;
    }
    if (other.Description.Length != 0) {
      Description = other.Description;
    }
    if (other.Icon.Length != 0) {
      Icon = other.Icon;
    }
    if (other.Freshen.Length != 0) {
      Freshen = other.Freshen;
    }
    if (other.FirstReward != 0) {
      FirstReward = other.FirstReward;
    }
  }

  [A::DebuggerNonUserCodeAttribute]
  public void MergeFrom(B::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop. If a tag repeats, the last
    // value read wins.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unknown tags are skipped and not kept, so re-serializing drops them.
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
        case 24: {
          Level = input.ReadInt32();
          break;
        }
        case 32: {
          EnemySet = input.ReadInt32();
          break;
        }
        case 40: {
          Exp = input.ReadInt32();
          break;
        }
        case 48: {
          Reward1 = input.ReadInt32();
          break;
        }
        case 56: {
          EnergyCost = input.ReadInt32();
          break;
        }
        case 64: {
          LeverRequired = input.ReadInt32();
          break;
        }
        case 74: {
          Model = input.ReadString();
          break;
        }
        case 82: {
          Description = input.ReadString();
          break;
        }
        case 90: {
          Icon = input.ReadString();
          break;
        }
        case 98: {
          Freshen = input.ReadString();
          break;
        }
        // 104 is FirstReward's varint tag; the setter is used so string fields still pass the null
        // check.
        case 104: {
          FirstReward = input.ReadInt32();
          break;
        }
      }
    }
  }
}

/// <summary>
/// Wrapper whose only content is a list of EnemyField records, which lets a whole table be
/// serialized as one message.
/// </summary>
public sealed class EnemyField_ARRAY : B::IMessage<EnemyField_ARRAY> {
  private static readonly B::MessageParser<EnemyField_ARRAY> _parser = new B::MessageParser<EnemyField_ARRAY>(() => new EnemyField_ARRAY());
  [A::DebuggerNonUserCodeAttribute]
  public static B::MessageParser<EnemyField_ARRAY> Parser { get { return _parser; } }

  [A::DebuggerNonUserCodeAttribute]
  public static C::MessageDescriptor Descriptor {
    get { return EnemyFieldReflection.Descriptor.MessageTypes[1]; }
  }

  [A::DebuggerNonUserCodeAttribute]
  C::MessageDescriptor B::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>
  /// Tag 10 = (1 &lt;&lt; 3) | 2: each item is written as a separate length-delimited EnemyField
  /// under field 1.
  /// </summary>
  private static readonly B::FieldCodec<global::UFramework.EnemyField> _repeated_items_codec
      = B::FieldCodec.ForMessage(10, global::UFramework.EnemyField.Parser);
  /// <summary>
  /// Readonly and exposed without a setter, so callers change the contents but never replace the
  /// list itself.
  /// </summary>
  private readonly S::RepeatedField<global::UFramework.EnemyField> items_ = new S::RepeatedField<global::UFramework.EnemyField>();
  /// <summary>Field number for the "Items" field.</summary>
  public const int ItemsFieldNumber = 1;
  [A::DebuggerNonUserCodeAttribute]
  public S::RepeatedField<global::UFramework.EnemyField> Items {
    get { return items_; }
  }

  [A::DebuggerNonUserCodeAttribute]
  public EnemyField_ARRAY() {
  }

  [A::DebuggerNonUserCodeAttribute]
  public EnemyField_ARRAY(EnemyField_ARRAY other) : this() {
    // Clones the list, so adding or removing items on the copy leaves the original's list
    // unchanged.
    items_ = other.items_.Clone();
  }

  [A::DebuggerNonUserCodeAttribute]
  public EnemyField_ARRAY Clone() {
    return new EnemyField_ARRAY(this);
  }

  [A::DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as EnemyField_ARRAY);
  }

  [A::DebuggerNonUserCodeAttribute]
  public bool Equals(EnemyField_ARRAY other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // RepeatedField equality compares count and then each element with EnemyField.Equals, in
    // order.
    if(!items_.Equals(other.items_)) return false;
    return true;
  }

  [A::DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // Folds the list's order-sensitive hash into the seed 1.
    hash ^= items_.GetHashCode();
    return hash;
  }

  [A::DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return B::JsonFormatter.ToDiagnosticString(this);
  }

  [A::DebuggerNonUserCodeAttribute]
  public void WriteTo(B::CodedOutputStream output) {
    // Writes each item with the codec: tag 10, then its length, then its bytes. An empty list
    // writes nothing.
    items_.WriteTo(output, _repeated_items_codec);
  }

  [A::DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    // Sum of each item's tag, length prefix and CalculateSize result.
    size += items_.CalculateSize(_repeated_items_codec);
    return size;
  }

  [A::DebuggerNonUserCodeAttribute]
  public void MergeFrom(EnemyField_ARRAY other) {
    if (other == null) {
      return;
    }
    // Appends other's items after the existing ones rather than replacing them.
    items_.Add(other.items_);
  }

  [A::DebuggerNonUserCodeAttribute]
  public void MergeFrom(B::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          // Reads one length-delimited EnemyField per occurrence of tag 10 and appends it. Items
          // thus accumulate across calls, in stream order.
          items_.AddEntriesFrom(input, _repeated_items_codec);
          break;
        }
      }
    }
  }
}
}
