/*
 * Defines two Protocol Buffers message types and their wire handling. Drop is a flat record of
 * integer amounts, a type code, four repeated integer lists and a string. Drop_ARRAY wraps a list
 * of Drop so many drops travel as one message. Each type pairs WriteTo with a CalculateSize that
 * mirrors it, and MergeFrom(CodedInputStream) reads tags back into properties. Scalars left at 0
 * and an empty string are omitted on write and come back as those same defaults on read. Each
 * class finds its descriptor by position in DropReflection.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace UFramework {

  /// <summary>掉落运算结果</summary>
  public sealed class Drop : pb::IMessage<Drop> {
    /// <summary>
    /// The parser builds a fresh, empty Drop through this factory and then fills it from the input
    /// via MergeFrom(CodedInputStream), so any field absent from the bytes keeps its default of 0,
    /// an empty list or an empty string.
    /// </summary>
    private static readonly pb::MessageParser<Drop> _parser = new pb::MessageParser<Drop>(() => new Drop());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Drop> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 ties Drop to the first message type in DropReflection's descriptor, while
      // Drop_ARRAY uses index 1, so reordering the messages there would give each class the
      // other's descriptor.
      get { return global::UFramework.DropReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Drop() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Drop(Drop other) : this() {
      // Scalars and the immutable string are copied by value, and each repeated list below is
      // cloned, so the copy and the source never share a list; appending to the copy's ItemId
      // leaves the source's ItemId unchanged.
      id_ = other.id_;
      playerExp_ = other.playerExp_;
      can_ = other.can_;
      steel_ = other.steel_;
      oil_ = other.oil_;
      powder_ = other.powder_;
      gold_ = other.gold_;
      hero_ = other.hero_;
      dropType_ = other.dropType_;
      rewardType_ = other.rewardType_.Clone();
      itemId_ = other.itemId_.Clone();
      count_ = other.count_.Clone();
      weight_ = other.weight_.Clone();
      descToBI_ = other.descToBI_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Drop Clone() {
      return new Drop(this);
    }

    /// <summary>
    /// Field number 1 with varint wire type 0 gives tag (1 &lt;&lt; 3) | 0 = 8, the value that
    /// WriteTo emits and MergeFrom matches for Id. Every scalar below follows the same pattern, so
    /// DropType, field 9, uses tag 72.
    /// </summary>
    public const int IdFieldNumber = 1;
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>获得玩家经验</summary>
    public const int PlayerExpFieldNumber = 2;
    private int playerExp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerExp {
      get { return playerExp_; }
      set {
        playerExp_ = value;
      }
    }

    public const int CanFieldNumber = 3;
    private int can_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Can {
      get { return can_; }
      set {
        can_ = value;
      }
    }

    /// <summary>钢铁数量</summary>
    public const int SteelFieldNumber = 4;
    private int steel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Steel {
      get { return steel_; }
      set {
        steel_ = value;
      }
    }

    /// <summary>石油数量</summary>
    public const int OilFieldNumber = 5;
    private int oil_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Oil {
      get { return oil_; }
      set {
        oil_ = value;
      }
    }

    public const int PowderFieldNumber = 6;
    private int powder_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Powder {
      get { return powder_; }
      set {
        powder_ = value;
      }
    }

    /// <summary>黄金数量</summary>
    public const int GoldFieldNumber = 7;
    private int gold_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Gold {
      get { return gold_; }
      set {
        gold_ = value;
      }
    }

    public const int HeroFieldNumber = 8;
    private int hero_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Hero {
      get { return hero_; }
      set {
        hero_ = value;
      }
    }

    public const int DropTypeFieldNumber = 9;
    private int dropType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DropType {
      get { return dropType_; }
      set {
        dropType_ = value;
      }
    }

    /// <summary>物品类型</summary>
    public const int RewardTypeFieldNumber = 10;
    /// <summary>
    /// 82 is (10 &lt;&lt; 3) | 2, the length-delimited tag, so WriteTo emits the whole list as one
    /// packed block. MergeFrom also accepts 80, the plain varint tag, for elements that arrive one
    /// at a time.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_rewardType_codec
        = pb::FieldCodec.ForInt32(82);
    /// <summary>
    /// Each of the four lists is read, written, compared and merged on its own, and the code never
    /// relates them. Any pairing by index across RewardType, ItemId, Count and Weight is left to
    /// callers.
    /// </summary>
    private readonly pbc::RepeatedField<int> rewardType_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> RewardType {
      get { return rewardType_; }
    }

    /// <summary>物品Id</summary>
    public const int ItemIdFieldNumber = 11;
    /// <summary>
    /// Field 11 uses the same packed scheme as RewardType: (11 &lt;&lt; 3) | 2 = 90 on write, with
    /// 88 also accepted on read.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_itemId_codec
        = pb::FieldCodec.ForInt32(90);
    private readonly pbc::RepeatedField<int> itemId_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> ItemId {
      get { return itemId_; }
    }

    /// <summary>物品数量</summary>
    public const int CountFieldNumber = 12;
    /// <summary>
    /// Field 12 uses packed tag 98 on write, and MergeFrom also accepts the unpacked tag 96.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_count_codec
        = pb::FieldCodec.ForInt32(98);
    private readonly pbc::RepeatedField<int> count_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Count {
      get { return count_; }
    }

    /// <summary>物品权重</summary>
    public const int WeightFieldNumber = 13;
    /// <summary>
    /// Field 13 uses packed tag 106 on write, and MergeFrom also accepts the unpacked tag 104.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_weight_codec
        = pb::FieldCodec.ForInt32(106);
    private readonly pbc::RepeatedField<int> weight_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Weight {
      get { return weight_; }
    }

    /// <summary>BI日志用字符</summary>
    public const int DescToBIFieldNumber = 14;
    private string descToBI_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string DescToBI {
      get { return descToBI_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so descToBI_ always holds a string
        // and the Length checks in GetHashCode, WriteTo, CalculateSize and MergeFrom never see
        // null. Assign "" to clear it.
        descToBI_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Drop);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Drop other) {
      // Null yields false and the same instance yields true before any field is read. After that,
      // lists must match element by element in order, so [1, 2] and [2, 1] are unequal.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (PlayerExp != other.PlayerExp) return false;
      if (Can != other.Can) return false;
      if (Steel != other.Steel) return false;
      if (Oil != other.Oil) return false;
      if (Powder != other.Powder) return false;
      if (Gold != other.Gold) return false;
      if (Hero != other.Hero) return false;
      if (DropType != other.DropType) return false;
      if(!rewardType_.Equals(other.rewardType_)) return false;
      if(!itemId_.Equals(other.itemId_)) return false;
      if(!count_.Equals(other.count_)) return false;
      if(!weight_.Equals(other.weight_)) return false;
      if (DescToBI != other.DescToBI) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each field that differs from its default, so equal messages hash
      // alike. Zero scalars and an empty DescToBI are skipped, so a default Drop hashes from 1 and
      // the four empty lists alone.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (PlayerExp != 0) hash ^= PlayerExp.GetHashCode();
      if (Can != 0) hash ^= Can.GetHashCode();
      if (Steel != 0) hash ^= Steel.GetHashCode();
      if (Oil != 0) hash ^= Oil.GetHashCode();
      if (Powder != 0) hash ^= Powder.GetHashCode();
      if (Gold != 0) hash ^= Gold.GetHashCode();
      if (Hero != 0) hash ^= Hero.GetHashCode();
      if (DropType != 0) hash ^= DropType.GetHashCode();
      hash ^= rewardType_.GetHashCode();
      hash ^= itemId_.GetHashCode();
      hash ^= count_.GetHashCode();
      hash ^= weight_.GetHashCode();
      if (DescToBI.Length != 0) hash ^= DescToBI.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text, which is handy in logs and the debugger.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // A scalar equal to 0 is not written at all. A reader then leaves it at 0, so on the wire a
      // stored zero and an absent field look the same.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (PlayerExp != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(PlayerExp);
      }
      if (Can != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Can);
      }
      if (Steel != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Steel);
      }
      if (Oil != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Oil);
      }
      if (Powder != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Powder);
      }
      if (Gold != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Gold);
      }
      if (Hero != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(Hero);
      }
      if (DropType != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(DropType);
      }
      // Each list goes through its packed codec, and an empty list writes no bytes.
      rewardType_.WriteTo(output, _repeated_rewardType_codec);
      itemId_.WriteTo(output, _repeated_itemId_codec);
      count_.WriteTo(output, _repeated_count_codec);
      weight_.WriteTo(output, _repeated_weight_codec);
      if (DescToBI.Length != 0) {
        output.WriteRawTag(114);
        output.WriteString(DescToBI);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must add up exactly what WriteTo emits. Each present scalar costs one tag byte, since
      // field numbers 1 to 15 fit in one byte, plus its varint. For example, Gold = 300 takes 1 +
      // 2 = 3 bytes, while -1 takes 1 + 10 = 11 because a negative int32 is sign-extended to a
      // 64-bit varint.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (PlayerExp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerExp);
      }
      if (Can != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Can);
      }
      if (Steel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Steel);
      }
      if (Oil != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Oil);
      }
      if (Powder != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Powder);
      }
      if (Gold != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Gold);
      }
      if (Hero != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Hero);
      }
      if (DropType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DropType);
      }
      size += rewardType_.CalculateSize(_repeated_rewardType_codec);
      size += itemId_.CalculateSize(_repeated_itemId_codec);
      size += count_.CalculateSize(_repeated_count_codec);
      size += weight_.CalculateSize(_repeated_weight_codec);
      if (DescToBI.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DescToBI);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Drop other) {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so a merge can never reset a scalar to 0. If Gold is 5
      // here and 0 in other, it stays 5; if other has 7, it becomes 7.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.PlayerExp != 0) {
        PlayerExp = other.PlayerExp;
      }
      if (other.Can != 0) {
        Can = other.Can;
      }
      if (other.Steel != 0) {
        Steel = other.Steel;
      }
      if (other.Oil != 0) {
        Oil = other.Oil;
      }
      if (other.Powder != 0) {
        Powder = other.Powder;
      }
      if (other.Gold != 0) {
        Gold = other.Gold;
      }
      if (other.Hero != 0) {
        Hero = other.Hero;
      }
      if (other.DropType != 0) {
        DropType = other.DropType;
      }
      // Lists are appended, not replaced: merging an ItemId of [3] into [1, 2] gives [1, 2, 3].
      rewardType_.Add(other.rewardType_);
      itemId_.Add(other.itemId_);
      count_.Add(other.count_);
      weight_.Add(other.weight_);
      if (other.DescToBI.Length != 0) {
        DescToBI = other.DescToBI;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. A scalar that appears
      // twice keeps the value read last.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags not listed below are skipped instead of raising an error. Their data is not
            // stored, so WriteTo will not emit it again.
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            PlayerExp = input.ReadInt32();
            break;
          }
          case 24: {
            Can = input.ReadInt32();
            break;
          }
          case 32: {
            Steel = input.ReadInt32();
            break;
          }
          case 40: {
            Oil = input.ReadInt32();
            break;
          }
          case 48: {
            Powder = input.ReadInt32();
            break;
          }
          case 56: {
            Gold = input.ReadInt32();
            break;
          }
          case 64: {
            Hero = input.ReadInt32();
            break;
          }
          case 72: {
            DropType = input.ReadInt32();
            break;
          }
          // Both tags lead to AddEntriesFrom, which reads a whole packed block for 82 or a single
          // value for 80 and appends in either case.
          case 82:
          case 80: {
            rewardType_.AddEntriesFrom(input, _repeated_rewardType_codec);
            break;
          }
          case 90:
          case 88: {
            itemId_.AddEntriesFrom(input, _repeated_itemId_codec);
            break;
          }
          case 98:
          case 96: {
            count_.AddEntriesFrom(input, _repeated_count_codec);
            break;
          }
          case 106:
          case 104: {
            weight_.AddEntriesFrom(input, _repeated_weight_codec);
            break;
          }
          // 114 is (14 << 3) | 2, the length-delimited tag for the UTF-8 string, and the value
          // read goes through the DescToBI setter.
          case 114: {
            DescToBI = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds one repeated field of Drop messages as field 1, so a whole set of drops can be written
  /// or parsed as a single message. Each method hands its work to that list together with the
  /// message codec below.
  /// </summary>
  public sealed class Drop_ARRAY : pb::IMessage<Drop_ARRAY> {
    private static readonly pb::MessageParser<Drop_ARRAY> _parser = new pb::MessageParser<Drop_ARRAY>(() => new Drop_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Drop_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.DropReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Drop_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Drop_ARRAY(Drop_ARRAY other) : this() {
      // Cloning the list gives the copy its own list instance, so adding or removing items on one
      // side does not change the other.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Drop_ARRAY Clone() {
      return new Drop_ARRAY(this);
    }

    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (1 &lt;&lt; 3) | 2: each Drop is written as its own length-prefixed entry carrying
    /// this tag, and Drop.Parser rebuilds each entry on read.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.Drop> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.Drop.Parser);
    private readonly pbc::RepeatedField<global::UFramework.Drop> items_ = new pbc::RepeatedField<global::UFramework.Drop>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.Drop> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Drop_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Drop_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Items match only when both lists have the same count and each pair of Drops in order is
      // equal under Drop.Equals.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Starting from 1, the list's hash folds in each Drop's hash, so equal lists give equal
      // results.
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
      // For each Drop, the list adds one tag byte, the varint length prefix and that Drop's own
      // CalculateSize.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Drop_ARRAY other) {
      if (other == null) {
        return;
      }
      // Items from other are appended after the existing ones rather than replacing them.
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
            // Each tag-10 entry is parsed into a new Drop and appended, so entries keep their
            // order on the wire, and all other tags are skipped above.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
