/*
 * Defines two Protocol Buffers message types in proto3 style: Rank, a flat record of two strings
 * and twenty int32 fields, and Rank_ARRAY, which holds a list of Rank. Each type serializes with
 * WriteTo, which CalculateSize must size exactly, and deserializes through its static Parser,
 * which creates an empty instance and fills it with MergeFrom(CodedInputStream). Fields at their
 * default value (0 or empty string) are never written and never override anything on merge, so a
 * missing field and a zero field read back the same. Rank_ARRAY writes each Rank as a nested
 * length-delimited entry under field 1, so a whole table of rows travels as one message.
 */
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;

namespace UFramework {
  /// <summary>
  /// Each property below pairs a wire field number constant with a backing field. The int32 setters
  /// accept any value, including negatives, which WriteInt32 encodes as ten-byte varints.
  /// </summary>
  public sealed class Rank : IMessage<Rank> {
    /// <summary>
    /// The FieldNumber constants are the numbers used on the wire. Changing one means data written
    /// with the old number is no longer read into that property.
    /// </summary>
    public const int IdFieldNumber = 1;
    private int id_;
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    public const int NameFieldNumber = 2;
    /// <summary>
    /// Strings start as empty rather than null, and the setter throws on null through CheckNotNull.
    /// This is why the Name.Length and Icon.Length checks elsewhere can skip a null test.
    /// </summary>
    private string name_ = string.Empty;
    public string Name {
      get { return name_; }
      set {
        name_ = ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int IconFieldNumber = 3;
    private string icon_ = string.Empty;
    public string Icon {
      get { return icon_; }
      set {
        icon_ = ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int ExploitsFieldNumber = 4;
    private int exploits_;
    public int Exploits {
      get { return exploits_; }
      set {
        exploits_ = value;
      }
    }

    public const int ArmsTypeFieldNumber = 5;
    private int armsType_;
    public int ArmsType {
      get { return armsType_; }
      set {
        armsType_ = value;
      }
    }

    public const int RankLevelFieldNumber = 6;
    private int rankLevel_;
    public int RankLevel {
      get { return rankLevel_; }
      set {
        rankLevel_ = value;
      }
    }

    public const int TroopsFieldNumber = 7;
    private int troops_;
    public int Troops {
      get { return troops_; }
      set {
        troops_ = value;
      }
    }

    public const int BaseStrengthFieldNumber = 8;
    private int baseStrength_;
    public int BaseStrength {
      get { return baseStrength_; }
      set {
        baseStrength_ = value;
      }
    }

    public const int BaseTenacityFieldNumber = 9;
    private int baseTenacity_;
    public int BaseTenacity {
      get { return baseTenacity_; }
      set {
        baseTenacity_ = value;
      }
    }

    public const int AlertnessFieldNumber = 10;
    private int alertness_;
    public int Alertness {
      get { return alertness_; }
      set {
        alertness_ = value;
      }
    }

    public const int GuideFieldNumber = 11;
    private int guide_;
    public int Guide {
      get { return guide_; }
      set {
        guide_ = value;
      }
    }

    public const int NeedLevelFieldNumber = 12;
    private int needLevel_;
    public int NeedLevel {
      get { return needLevel_; }
      set {
        needLevel_ = value;
      }
    }

    public const int ItemFieldNumber = 13;
    private int item_;
    public int Item {
      get { return item_; }
      set {
        item_ = value;
      }
    }

    public const int NumFieldNumber = 14;
    private int num_;
    public int Num {
      get { return num_; }
      set {
        num_ = value;
      }
    }

    public const int Item2FieldNumber = 15;
    private int item2_;
    public int Item2 {
      get { return item2_; }
      set {
        item2_ = value;
      }
    }

    /// <summary>
    /// Field numbers from 16 up need a two-byte tag on the wire. That is why WriteTo and
    /// CalculateSize treat Num2 and every field after it differently from the fields above.
    /// </summary>
    public const int Num2FieldNumber = 16;
    private int num2_;
    public int Num2 {
      get { return num2_; }
      set {
        num2_ = value;
      }
    }

    public const int Item3FieldNumber = 17;
    private int item3_;
    public int Item3 {
      get { return item3_; }
      set {
        item3_ = value;
      }
    }

    public const int Num3FieldNumber = 18;
    private int num3_;
    public int Num3 {
      get { return num3_; }
      set {
        num3_ = value;
      }
    }

    public const int Item4FieldNumber = 19;
    private int item4_;
    public int Item4 {
      get { return item4_; }
      set {
        item4_ = value;
      }
    }

    public const int Num4FieldNumber = 20;
    private int num4_;
    public int Num4 {
      get { return num4_; }
      set {
        num4_ = value;
      }
    }

    public const int BattleSkillFieldNumber = 21;
    private int battleSkill_;
    public int BattleSkill {
      get { return battleSkill_; }
      set {
        battleSkill_ = value;
      }
    }

    public const int StrategySkillFieldNumber = 22;
    private int strategySkill_;
    public int StrategySkill {
      get { return strategySkill_; }
      set {
        strategySkill_ = value;
      }
    }

    /// <summary>
    /// The factory gives each parse a fresh Rank, so separate parse results never share field
    /// state.
    /// </summary>
    private static readonly MessageParser<Rank> _parser = new MessageParser<Rank>(() => new Rank());
    #region Constructors
    public Rank() {
    }

    /// <summary>
    /// Copies every field one by one. The string fields are immutable, so sharing their references
    /// leaves the copy and the original independent.
    /// </summary>
    public Rank(Rank other) : this() {
      id_ = other.id_;
      name_ = other.name_;
      icon_ = other.icon_;
      exploits_ = other.exploits_;
      armsType_ = other.armsType_;
      rankLevel_ = other.rankLevel_;
      troops_ = other.troops_;
      baseStrength_ = other.baseStrength_;
      baseTenacity_ = other.baseTenacity_;
      alertness_ = other.alertness_;
      guide_ = other.guide_;
      needLevel_ = other.needLevel_;
      item_ = other.item_;
      num_ = other.num_;
      item2_ = other.item2_;
      num2_ = other.num2_;
      item3_ = other.item3_;
      num3_ = other.num3_;
      item4_ = other.item4_;
      num4_ = other.num4_;
      battleSkill_ = other.battleSkill_;
      strategySkill_ = other.strategySkill_;
    }

    /// <summary>
    /// Clone goes through the copy constructor, so any new field must be copied there too, or
    /// clones will silently lose it.
    /// </summary>
    public Rank Clone() {
      return new Rank(this);
    }
    #endregion

    /// <summary>
    /// Entry point for deserializing, as in Rank.Parser.ParseFrom(bytes). It builds a new Rank and
    /// fills it through MergeFrom(CodedInputStream).
    /// </summary>
    public static MessageParser<Rank> Parser { get { return _parser; } }

    /// <summary>
    /// Index 0 is Rank's position among the message types of RankReflection's file descriptor.
    /// Rank_ARRAY uses index 1, so the two indexes must follow that order.
    /// </summary>
    public static MessageDescriptor Descriptor {
      get { return global::UFramework.RankReflection.Descriptor.MessageTypes[0]; }
    }
    MessageDescriptor IMessage.Descriptor {
      get { return Descriptor; }
    }

    public override bool Equals(object other) {
      return Equals(other as Rank);
    }

    /// <summary>
    /// Compares every field by value, including string content through the string != operator. A
    /// null argument returns false, and the same reference returns true before any field is read.
    /// </summary>
    public bool Equals(Rank other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (Name != other.Name) return false;
      if (Icon != other.Icon) return false;
      if (Exploits != other.Exploits) return false;
      if (ArmsType != other.ArmsType) return false;
      if (RankLevel != other.RankLevel) return false;
      if (Troops != other.Troops) return false;
      if (BaseStrength != other.BaseStrength) return false;
      if (BaseTenacity != other.BaseTenacity) return false;
      if (Alertness != other.Alertness) return false;
      if (Guide != other.Guide) return false;
      if (NeedLevel != other.NeedLevel) return false;
      if (Item != other.Item) return false;
      if (Num != other.Num) return false;
      if (Item2 != other.Item2) return false;
      if (Num2 != other.Num2) return false;
      if (Item3 != other.Item3) return false;
      if (Num3 != other.Num3) return false;
      if (Item4 != other.Item4) return false;
      if (Num4 != other.Num4) return false;
      if (BattleSkill != other.BattleSkill) return false;
      if (StrategySkill != other.StrategySkill) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each non-default field. Messages that Equals finds equal
    /// have identical fields, so they always produce the same hash.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Icon.Length != 0) hash ^= Icon.GetHashCode();
      if (Exploits != 0) hash ^= Exploits.GetHashCode();
      if (ArmsType != 0) hash ^= ArmsType.GetHashCode();
      if (RankLevel != 0) hash ^= RankLevel.GetHashCode();
      if (Troops != 0) hash ^= Troops.GetHashCode();
      if (BaseStrength != 0) hash ^= BaseStrength.GetHashCode();
      if (BaseTenacity != 0) hash ^= BaseTenacity.GetHashCode();
      if (Alertness != 0) hash ^= Alertness.GetHashCode();
      if (Guide != 0) hash ^= Guide.GetHashCode();
      if (NeedLevel != 0) hash ^= NeedLevel.GetHashCode();
      if (Item != 0) hash ^= Item.GetHashCode();
      if (Num != 0) hash ^= Num.GetHashCode();
      if (Item2 != 0) hash ^= Item2.GetHashCode();
      if (Num2 != 0) hash ^= Num2.GetHashCode();
      if (Item3 != 0) hash ^= Item3.GetHashCode();
      if (Num3 != 0) hash ^= Num3.GetHashCode();
      if (Item4 != 0) hash ^= Item4.GetHashCode();
      if (Num4 != 0) hash ^= Num4.GetHashCode();
      if (BattleSkill != 0) hash ^= BattleSkill.GetHashCode();
      if (StrategySkill != 0) hash ^= StrategySkill.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Renders the message as JSON text, which is useful for logs and debugging output.
    /// </summary>
    public override string ToString() {
      return JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in field-number order, each as its tag followed by its value, and skips any
    /// field that is 0 or an empty string. The tag is the field number shifted left three bits plus
    /// the wire type. For example, Id is 1&lt;&lt;3|0 = 8, and Name is 2&lt;&lt;3|2 = 18 because a
    /// string is length-delimited.
    /// </summary>
    public void WriteTo(CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (Icon.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Icon);
      }
      if (Exploits != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Exploits);
      }
      if (ArmsType != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(ArmsType);
      }
      if (RankLevel != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(RankLevel);
      }
      if (Troops != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Troops);
      }
      if (BaseStrength != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(BaseStrength);
      }
      if (BaseTenacity != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(BaseTenacity);
      }
      if (Alertness != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(Alertness);
      }
      if (Guide != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(Guide);
      }
      if (NeedLevel != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(NeedLevel);
      }
      if (Item != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(Item);
      }
      if (Num != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(Num);
      }
      if (Item2 != 0) {
        output.WriteRawTag(120);
        output.WriteInt32(Item2);
      }
      if (Num2 != 0) {
        // Num2 is field 16, so its tag is 16<<3 = 128, which does not fit in one varint byte. It
        // is written as 0x80 followed by 0x01, and the same scheme gives 136 through 176 for the
        // later fields.
        output.WriteRawTag(128, 1);
        output.WriteInt32(Num2);
      }
      if (Item3 != 0) {
        output.WriteRawTag(136, 1);
        output.WriteInt32(Item3);
      }
      if (Num3 != 0) {
        output.WriteRawTag(144, 1);
        output.WriteInt32(Num3);
      }
      if (Item4 != 0) {
        output.WriteRawTag(152, 1);
        output.WriteInt32(Item4);
      }
      if (Num4 != 0) {
        output.WriteRawTag(160, 1);
        output.WriteInt32(Num4);
      }
      if (BattleSkill != 0) {
        output.WriteRawTag(168, 1);
        output.WriteInt32(BattleSkill);
      }
      if (StrategySkill != 0) {
        output.WriteRawTag(176, 1);
        output.WriteInt32(StrategySkill);
      }
    }

    /// <summary>
    /// Must mirror WriteTo exactly: each present field costs its tag bytes plus its encoded value.
    /// If one method changes without the other, the length prefix will be wrong when this message
    /// is nested in Rank_ARRAY. For example, Id = 150 adds 1 + 2 = 3 bytes, because 150 needs a
    /// two-byte varint.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Name.Length != 0) {
        size += 1 + CodedOutputStream.ComputeStringSize(Name);
      }
      if (Icon.Length != 0) {
        size += 1 + CodedOutputStream.ComputeStringSize(Icon);
      }
      if (Exploits != 0) {
        size += 1 + CodedOutputStream.ComputeInt32Size(Exploits);
      }
      if (ArmsType != 0) {
        size += 1 + CodedOutputStream.ComputeInt32Size(ArmsType);
      }
      if (RankLevel != 0) {
        size += 1 + CodedOutputStream.ComputeInt32Size(RankLevel);
      }
      if (Troops != 0) {
        size += 1 + CodedOutputStream.ComputeInt32Size(Troops);
      }
      if (BaseStrength != 0) {
        size += 1 + CodedOutputStream.ComputeInt32Size(BaseStrength);
      }
      if (BaseTenacity != 0) {
        size += 1 + CodedOutputStream.ComputeInt32Size(BaseTenacity);
      }
      if (Alertness != 0) {
        size += 1 + CodedOutputStream.ComputeInt32Size(Alertness);
      }
      if (Guide != 0) {
        size += 1 + CodedOutputStream.ComputeInt32Size(Guide);
      }
      if (NeedLevel != 0) {
        size += 1 + CodedOutputStream.ComputeInt32Size(NeedLevel);
      }
      if (Item != 0) {
        size += 1 + CodedOutputStream.ComputeInt32Size(Item);
      }
      if (Num != 0) {
        size += 1 + CodedOutputStream.ComputeInt32Size(Num);
      }
      if (Item2 != 0) {
        size += 1 + CodedOutputStream.ComputeInt32Size(Item2);
      }
      // From here on each field costs two tag bytes, matching the two-byte tags that WriteTo
      // writes for fields 16 to 22.
      if (Num2 != 0) {
        size += 2 + CodedOutputStream.ComputeInt32Size(Num2);
      }
      if (Item3 != 0) {
        size += 2 + CodedOutputStream.ComputeInt32Size(Item3);
      }
      if (Num3 != 0) {
        size += 2 + CodedOutputStream.ComputeInt32Size(Num3);
      }
      if (Item4 != 0) {
        size += 2 + CodedOutputStream.ComputeInt32Size(Item4);
      }
      if (Num4 != 0) {
        size += 2 + CodedOutputStream.ComputeInt32Size(Num4);
      }
      if (BattleSkill != 0) {
        size += 2 + CodedOutputStream.ComputeInt32Size(BattleSkill);
      }
      if (StrategySkill != 0) {
        size += 2 + CodedOutputStream.ComputeInt32Size(StrategySkill);
      }
      return size;
    }

    /// <summary>
    /// Overwrites only the fields that are non-default in other, so a 0 or an empty string in other
    /// can never clear a value here. A null other is ignored.
    /// </summary>
    public void MergeFrom(Rank other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Icon.Length != 0) {
        Icon = other.Icon;
      }
      if (other.Exploits != 0) {
        Exploits = other.Exploits;
      }
      if (other.ArmsType != 0) {
        ArmsType = other.ArmsType;
      }
      if (other.RankLevel != 0) {
        RankLevel = other.RankLevel;
      }
      if (other.Troops != 0) {
        Troops = other.Troops;
      }
      if (other.BaseStrength != 0) {
        BaseStrength = other.BaseStrength;
      }
      if (other.BaseTenacity != 0) {
        BaseTenacity = other.BaseTenacity;
      }
      if (other.Alertness != 0) {
        Alertness = other.Alertness;
      }
      if (other.Guide != 0) {
        Guide = other.Guide;
      }
      if (other.NeedLevel != 0) {
        NeedLevel = other.NeedLevel;
      }
      if (other.Item != 0) {
        Item = other.Item;
      }
      if (other.Num != 0) {
        Num = other.Num;
      }
      if (other.Item2 != 0) {
        Item2 = other.Item2;
      }
      if (other.Num2 != 0) {
        Num2 = other.Num2;
      }
      if (other.Item3 != 0) {
        Item3 = other.Item3;
      }
      if (other.Num3 != 0) {
        Num3 = other.Num3;
      }
      if (other.Item4 != 0) {
        Item4 = other.Item4;
      }
      if (other.Num4 != 0) {
        Num4 = other.Num4;
      }
      if (other.BattleSkill != 0) {
        BattleSkill = other.BattleSkill;
      }
      if (other.StrategySkill != 0) {
        StrategySkill = other.StrategySkill;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of input. Each case value is the full decoded
    /// tag, so field 16 matches 128 even though it took two bytes on the wire. If a field appears
    /// twice, the last value wins. Unknown tags are skipped and dropped, so they are not written
    /// back out later.
    /// </summary>
    public void MergeFrom(CodedInputStream input) {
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
            Icon = input.ReadString();
            break;
          }
          case 32: {
            Exploits = input.ReadInt32();
            break;
          }
          case 40: {
            ArmsType = input.ReadInt32();
            break;
          }
          case 48: {
            RankLevel = input.ReadInt32();
            break;
          }
          case 56: {
            Troops = input.ReadInt32();
            break;
          }
          case 64: {
            BaseStrength = input.ReadInt32();
            break;
          }
          case 72: {
            BaseTenacity = input.ReadInt32();
            break;
          }
          case 80: {
            Alertness = input.ReadInt32();
            break;
          }
          case 88: {
            Guide = input.ReadInt32();
            break;
          }
          case 96: {
            NeedLevel = input.ReadInt32();
            break;
          }
          case 104: {
            Item = input.ReadInt32();
            break;
          }
          case 112: {
            Num = input.ReadInt32();
            break;
          }
          case 120: {
            Item2 = input.ReadInt32();
            break;
          }
          case 128: {
            Num2 = input.ReadInt32();
            break;
          }
          case 136: {
            Item3 = input.ReadInt32();
            break;
          }
          case 144: {
            Num3 = input.ReadInt32();
            break;
          }
          case 152: {
            Item4 = input.ReadInt32();
            break;
          }
          case 160: {
            Num4 = input.ReadInt32();
            break;
          }
          case 168: {
            BattleSkill = input.ReadInt32();
            break;
          }
          case 176: {
            StrategySkill = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Wraps a repeated list of Rank under field number 1. The codec tag 10 is 1&lt;&lt;3|2, meaning
  /// each element is written as a length-delimited nested message.
  /// </summary>
  public sealed class Rank_ARRAY : IMessage<Rank_ARRAY> {
    public const int ItemsFieldNumber = 1;
    private static readonly FieldCodec<global::UFramework.Rank> _repeated_items_codec
        = FieldCodec.ForMessage(10, global::UFramework.Rank.Parser);
    /// <summary>
    /// The list is readonly and has no setter, so callers add, remove or clear Rank entries through
    /// Items instead of replacing the list.
    /// </summary>
    private readonly RepeatedField<global::UFramework.Rank> items_ = new RepeatedField<global::UFramework.Rank>();
    public RepeatedField<global::UFramework.Rank> Items {
      get { return items_; }
    }

    private static readonly MessageParser<Rank_ARRAY> _parser = new MessageParser<Rank_ARRAY>(() => new Rank_ARRAY());
    #region Constructors
    public Rank_ARRAY() {
    }

    public Rank_ARRAY(Rank_ARRAY other) : this() {
      // Uses RepeatedField.Clone so the copy gets its own list instead of sharing items_ with the
      // original.
      items_ = other.items_.Clone();
    }

    public Rank_ARRAY Clone() {
      return new Rank_ARRAY(this);
    }
    #endregion

    /// <summary>
    /// Parses bytes into a fresh Rank_ARRAY by running MergeFrom(CodedInputStream) on an empty
    /// instance.
    /// </summary>
    public static MessageParser<Rank_ARRAY> Parser { get { return _parser; } }

    public static MessageDescriptor Descriptor {
      // Index 1 follows Rank at index 0 in the same file descriptor.
      get { return global::UFramework.RankReflection.Descriptor.MessageTypes[1]; }
    }
    MessageDescriptor IMessage.Descriptor {
      get { return Descriptor; }
    }

    public override bool Equals(object other) {
      return Equals(other as Rank_ARRAY);
    }

    public bool Equals(Rank_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality is order-sensitive: it compares the counts, then each pair of
      // elements with Rank.Equals.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    /// <summary>
    /// Unlike Rank, the list hash is always folded in, even when the list is empty.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      hash ^= items_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes one tag-10 entry per element, each prefixed with that element's byte length. An empty
    /// list writes nothing.
    /// </summary>
    public void WriteTo(CodedOutputStream output) {
      items_.WriteTo(output, _repeated_items_codec);
    }

    public int CalculateSize() {
      int size = 0;
      // Includes the tag byte, the length prefix and Rank.CalculateSize for every element.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    /// <summary>
    /// Appends other's entries after the existing ones instead of replacing them. Merging the same
    /// source twice therefore leaves each of its entries in the list twice.
    /// </summary>
    public void MergeFrom(Rank_ARRAY other) {
      if (other == null) {
        return;
      }
      items_.Add(other.items_);
    }

    public void MergeFrom(CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag 10 carries one length-delimited Rank, which is parsed and appended. Entries
            // spread across the stream with other tags between them are still collected in the
            // order they appear.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }

}
