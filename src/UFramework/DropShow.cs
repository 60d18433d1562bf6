// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>
  /// One row of the DropShow config table.
  /// </summary>
  public sealed class DropShow : pb::IMessage<DropShow> {
    /// <summary>
    /// Shared parser; each parse begins from a new DropShow whose ints are 0 and whose three lists
    /// are empty.
    /// </summary>
    private static readonly pb::MessageParser<DropShow> _parser = new pb::MessageParser<DropShow>(() => new DropShow());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DropShow> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Reads index 0 of the DropShowReflection descriptor's message types; DropShow_ARRAY reads
      // index 1.
      get { return global::UFramework.DropShowReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DropShow() {
    }

    /// <summary>
    /// The eight int fields copy by value, while the three lists are cloned so the copy owns
    /// separate lists and appending to one leaves the other unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DropShow(DropShow other) : this() {
      id_ = other.id_;
      playerExp_ = other.playerExp_;
      can_ = other.can_;
      steel_ = other.steel_;
      oil_ = other.oil_;
      powder_ = other.powder_;
      gold_ = other.gold_;
      hero_ = other.hero_;
      itemType_ = other.itemType_.Clone();
      itemId_ = other.itemId_.Clone();
      count_ = other.count_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DropShow Clone() {
      return new DropShow(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Like the other scalar fields, 0 means unset and is left off the wire.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "PlayerExp" field.</summary>
    public const int PlayerExpFieldNumber = 2;
    private int playerExp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerExp {
      get { return playerExp_; }
      set {
        playerExp_ = value;
      }
    }

    /// <summary>Field number for the "Can" field.</summary>
    public const int CanFieldNumber = 3;
    private int can_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Can {
      get { return can_; }
      set {
        can_ = value;
      }
    }

    /// <summary>Field number for the "Steel" field.</summary>
    public const int SteelFieldNumber = 4;
    private int steel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Steel {
      get { return steel_; }
      set {
        steel_ = value;
      }
    }

    /// <summary>Field number for the "Oil" field.</summary>
    public const int OilFieldNumber = 5;
    private int oil_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Oil {
      get { return oil_; }
      set {
        oil_ = value;
      }
    }

    /// <summary>Field number for the "Powder" field.</summary>
    public const int PowderFieldNumber = 6;
    private int powder_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Powder {
      get { return powder_; }
      set {
        powder_ = value;
      }
    }

    /// <summary>Field number for the "Gold" field.</summary>
    public const int GoldFieldNumber = 7;
    private int gold_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Gold {
      get { return gold_; }
      set {
        gold_ = value;
      }
    }

    /// <summary>Field number for the "Hero" field.</summary>
    public const int HeroFieldNumber = 8;
    private int hero_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Hero {
      get { return hero_; }
      set {
        hero_ = value;
      }
    }

    /// <summary>Field number for the "ItemType" field.</summary>
    public const int ItemTypeFieldNumber = 9;
    /// <summary>
    /// Tag 74 is field 9 with wire type 2, the packed form: all ItemType values go into one
    /// length-prefixed block of varints.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_itemType_codec
        = pb::FieldCodec.ForInt32(74);
    /// <summary>
    /// Readonly and without a setter; ItemType, ItemId and Count are changed only by mutating these
    /// lists.
    /// </summary>
    private readonly pbc::RepeatedField<int> itemType_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> ItemType {
      get { return itemType_; }
    }

    /// <summary>Field number for the "ItemId" field.</summary>
    public const int ItemIdFieldNumber = 10;
    /// <summary>
    /// Tag 82 is (10 &lt;&lt; 3) | 2, the packed form for ItemId.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_itemId_codec
        = pb::FieldCodec.ForInt32(82);
    private readonly pbc::RepeatedField<int> itemId_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> ItemId {
      get { return itemId_; }
    }

    /// <summary>Field number for the "Count" field.</summary>
    public const int CountFieldNumber = 11;
    /// <summary>
    /// Tag 90 is (11 &lt;&lt; 3) | 2, the packed form for Count.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_count_codec
        = pb::FieldCodec.ForInt32(90);
    private readonly pbc::RepeatedField<int> count_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Count {
      get { return count_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DropShow);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DropShow other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Scalars first, then the three lists, each compared element by element in order.
      if (Id != other.Id) return false;
      if (PlayerExp != other.PlayerExp) return false;
      if (Can != other.Can) return false;
      if (Steel != other.Steel) return false;
      if (Oil != other.Oil) return false;
      if (Powder != other.Powder) return false;
      if (Gold != other.Gold) return false;
      if (Hero != other.Hero) return false;
      if(!itemType_.Equals(other.itemType_)) return false;
      if(!itemId_.Equals(other.itemId_)) return false;
      if(!count_.Equals(other.count_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Seed 1, XOR each non-zero scalar, then XOR each list's hash: Id 4 and Gold 1 give 1 ^ 4 ^
      // 1 = 4 before the list hashes are folded in.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (PlayerExp != 0) hash ^= PlayerExp.GetHashCode();
      if (Can != 0) hash ^= Can.GetHashCode();
      if (Steel != 0) hash ^= Steel.GetHashCode();
      if (Oil != 0) hash ^= Oil.GetHashCode();
      if (Powder != 0) hash ^= Powder.GetHashCode();
      if (Gold != 0) hash ^= Gold.GetHashCode();
      if (Hero != 0) hash ^= Hero.GetHashCode();
      hash ^= itemType_.GetHashCode();
      hash ^= itemId_.GetHashCode();
      hash ^= count_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // JSON for debugging; zero scalars and empty lists are omitted.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Scalars use tags 8 to 64, that is field numbers 1 to 8 shifted left by 3 with wire type 0;
      // zero values are skipped.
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
      // Lists are written after the scalars in field number order; with the packed codecs an empty
      // list writes nothing and a non-empty one writes a single tag 74, 82 or 90 block.
      itemType_.WriteTo(output, _repeated_itemType_codec);
      itemId_.WriteTo(output, _repeated_itemId_codec);
      count_.WriteTo(output, _repeated_count_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors WriteTo: one tag byte plus varint length per non-zero scalar, then each list's
      // packed size from the same codecs. ItemId [5, 300] packs as tag (1) + length (1) + 1 + 2 =
      // 5 bytes.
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
      size += itemType_.CalculateSize(_repeated_itemType_codec);
      size += itemId_.CalculateSize(_repeated_itemId_codec);
      size += count_.CalculateSize(_repeated_count_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DropShow other) {
      // A null source leaves this row as it was.
      if (other == null) {
        return;
      }
      // Non-zero scalars from other replace this row's values; zeros are treated as absent and
      // never overwrite.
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
      // Lists are appended, not replaced: merging ItemId [3] into [1, 2] gives [1, 2, 3].
      itemType_.Add(other.itemType_);
      itemId_.Add(other.itemId_);
      count_.Add(other.count_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag returns 0 at the end of the input; a scalar seen more than once keeps
      // its last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognized tags are skipped, so extra fields in the data do not stop the parse.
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
            // Tag 64 is field 8, Hero, as a varint.
            Hero = input.ReadInt32();
            break;
          }
          // Both encodings of field 9 are accepted: 74 is the packed, length-delimited block and
          // 72, which is (9 << 3) | 0, a single unpacked varint; AddEntriesFrom reads either and
          // appends to the list.
          case 74:
          case 72: {
            itemType_.AddEntriesFrom(input, _repeated_itemType_codec);
            break;
          }
          // Same pair for field 10: 82 packed, 80 unpacked.
          case 82:
          case 80: {
            itemId_.AddEntriesFrom(input, _repeated_itemId_codec);
            break;
          }
          // Same pair for field 11: 90 packed, 88 unpacked.
          case 90:
          case 88: {
            count_.AddEntriesFrom(input, _repeated_count_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole DropShow table: its rows in file order.
  /// </summary>
  public sealed class DropShow_ARRAY : pb::IMessage<DropShow_ARRAY> {
    /// <summary>
    /// Parser for a full DropShow table payload, starting from an empty Items list.
    /// </summary>
    private static readonly pb::MessageParser<DropShow_ARRAY> _parser = new pb::MessageParser<DropShow_ARRAY>(() => new DropShow_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DropShow_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 of the DropShowReflection descriptor, the slot after DropShow.
      get { return global::UFramework.DropShowReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DropShow_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DropShow_ARRAY(DropShow_ARRAY other) : this() {
      // The copy gets its own list, so adding or removing rows in either table leaves the other's
      // list unchanged.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DropShow_ARRAY Clone() {
      return new DropShow_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (1 &lt;&lt; 3) | 2: each row is a length-delimited embedded DropShow, decoded by
    /// DropShow.Parser; unlike the int lists inside a row, message rows are never packed.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.DropShow> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.DropShow.Parser);
    /// <summary>
    /// Readonly and without a setter; the table is edited through the list returned by Items.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.DropShow> items_ = new pbc::RepeatedField<global::UFramework.DropShow>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.DropShow> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DropShow_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DropShow_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal only when both lists hold equal rows in the same order.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Seed 1 XOR the list's hash, so the result follows the rows' hashes and their order.
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // One tag-10 record per row, in list order; an empty table writes no bytes.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Same codec as WriteTo, so the size matches the bytes written.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DropShow_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends other's rows after this table's rows; two rows sharing an Id are both kept.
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
            // Each tag-10 record appends one row, so rows come out in input order; a field 1
            // record with another wire type falls to the default case and is skipped.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
