// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/PlayerLevelData.proto</summary>
  public static class PlayerLevelDataReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/PlayerLevelData.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Holds the PlayerLevelData config table as protobuf messages. PlayerLevelData is one row of
      // seven int fields, and PlayerLevelData_ARRAY is the whole table, a repeated list of those
      // rows under field 1. The static constructor of PlayerLevelDataReflection builds the file
      // descriptor from embedded bytes once, and both message classes take their Descriptor from
      // it by index, so the type order registered there must match MessageTypes[0] and [1].
      // Reading goes through Parser and then MergeFrom(CodedInputStream), which fills fields by
      // wire tag. CalculateSize and WriteTo must skip exactly the same zero fields, or the
      // computed length will not match the bytes written.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once by the static constructor; the runtime runs that constructor before the
    /// Descriptor getter's first use, so callers never see it unset.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static PlayerLevelDataReflection() {
      // The descriptor is stored as base64 text split into pieces; joining and decoding them gives
      // the serialized descriptor bytes that FromGeneratedCode parses.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiB4bHN4X3Byb3RvL1BsYXllckxldmVsRGF0YS5wcm90bxIKdUZyYW1ld29y",
            "ayKbAQoPUGxheWVyTGV2ZWxEYXRhEgoKAklkGAEgASgFEhYKDkNvbXBhaWdu",
            "RW5lcmd5GAIgASgFEg4KBkVuZXJneRgDIAEoBRITCgtIZXJvQ29udHJvbBgE",
            "IAEoBRIRCglQbGF5ZXJFeHAYBSABKAUSEwoLVGFsZW50UG9pbnQYBiABKAUS",
            "FwoPVW5Mb2NrSGVyb0xldmVsGAcgASgFIkMKFVBsYXllckxldmVsRGF0YV9B",
            "UlJBWRIqCgVpdGVtcxgBIAMoCzIbLnVGcmFtZXdvcmsuUGxheWVyTGV2ZWxE",
            "YXRhYgZwcm90bzM="));
      // No dependency descriptors are passed. The type list registers the row type first and the
      // table type second, each with its property names in field-number order, and the three nulls
      // mean there are no oneofs, nested enums or nested types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.PlayerLevelData), global::UFramework.PlayerLevelData.Parser, new[]{ "Id", "CompaignEnergy", "Energy", "HeroControl", "PlayerExp", "TalentPoint", "UnLockHeroLevel" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.PlayerLevelData_ARRAY), global::UFramework.PlayerLevelData_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the PlayerLevelData config table.
  /// </summary>
  public sealed class PlayerLevelData : pb::IMessage<PlayerLevelData> {
    /// <summary>
    /// One shared parser serves every read; its factory makes an empty row that MergeFrom then
    /// fills, so any field absent from the input stays 0.
    /// </summary>
    private static readonly pb::MessageParser<PlayerLevelData> _parser = new pb::MessageParser<PlayerLevelData>(() => new PlayerLevelData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PlayerLevelData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 is the row message, matching its place first in the static constructor's type
      // list.
      get { return global::UFramework.PlayerLevelDataReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Forwards to the static descriptor, so reflection through IMessage and through the type
      // return the same object.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerLevelData() {
    }

    /// <summary>
    /// Every field is an int, so plain assignment gives an independent copy; later changes to the
    /// clone never reach the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerLevelData(PlayerLevelData other) : this() {
      id_ = other.id_;
      compaignEnergy_ = other.compaignEnergy_;
      energy_ = other.energy_;
      heroControl_ = other.heroControl_;
      playerExp_ = other.playerExp_;
      talentPoint_ = other.talentPoint_;
      unLockHeroLevel_ = other.unLockHeroLevel_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerLevelData Clone() {
      // Clone relies on the copy constructor, so a new field must also be copied there or clones
      // will silently drop it.
      return new PlayerLevelData(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Field 1. Zero is both the default and the "absent" value, because every writer below leaves
    /// zero fields out.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      // Any int is accepted, negatives included; a negative value still round-trips but costs ten
      // bytes on the wire.
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "CompaignEnergy" field.</summary>
    public const int CompaignEnergyFieldNumber = 2;
    private int compaignEnergy_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CompaignEnergy {
      get { return compaignEnergy_; }
      set {
        compaignEnergy_ = value;
      }
    }

    /// <summary>Field number for the "Energy" field.</summary>
    public const int EnergyFieldNumber = 3;
    private int energy_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Energy {
      get { return energy_; }
      set {
        energy_ = value;
      }
    }

    /// <summary>Field number for the "HeroControl" field.</summary>
    public const int HeroControlFieldNumber = 4;
    private int heroControl_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HeroControl {
      get { return heroControl_; }
      set {
        heroControl_ = value;
      }
    }

    /// <summary>Field number for the "PlayerExp" field.</summary>
    public const int PlayerExpFieldNumber = 5;
    private int playerExp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerExp {
      get { return playerExp_; }
      set {
        playerExp_ = value;
      }
    }

    /// <summary>Field number for the "TalentPoint" field.</summary>
    public const int TalentPointFieldNumber = 6;
    private int talentPoint_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TalentPoint {
      get { return talentPoint_; }
      set {
        talentPoint_ = value;
      }
    }

    /// <summary>Field number for the "UnLockHeroLevel" field.</summary>
    public const int UnLockHeroLevelFieldNumber = 7;
    private int unLockHeroLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UnLockHeroLevel {
      get { return unLockHeroLevel_; }
      set {
        unLockHeroLevel_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns null or any other type into null, which the typed overload answers with
      // false.
      return Equals(other as PlayerLevelData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PlayerLevelData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field order and the first difference ends the check; two distinct
      // rows with all seven values equal are equal.
      if (Id != other.Id) return false;
      if (CompaignEnergy != other.CompaignEnergy) return false;
      if (Energy != other.Energy) return false;
      if (HeroControl != other.HeroControl) return false;
      if (PlayerExp != other.PlayerExp) return false;
      if (TalentPoint != other.TalentPoint) return false;
      if (UnLockHeroLevel != other.UnLockHeroLevel) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in each non-zero field, and an int hashes to its own value:
      // a row with Id 3, Energy 5 and the rest 0 gives 1 ^ 3 ^ 5 = 7. Equal rows always mix in the
      // same values and so hash alike.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (CompaignEnergy != 0) hash ^= CompaignEnergy.GetHashCode();
      if (Energy != 0) hash ^= Energy.GetHashCode();
      if (HeroControl != 0) hash ^= HeroControl.GetHashCode();
      if (PlayerExp != 0) hash ^= PlayerExp.GetHashCode();
      if (TalentPoint != 0) hash ^= TalentPoint.GetHashCode();
      if (UnLockHeroLevel != 0) hash ^= UnLockHeroLevel.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Gives the protobuf library's JSON diagnostic text instead of a custom format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each non-zero field is written as a one-byte tag followed by a varint. The tag is field
      // number × 8 plus wire type 0, so Id is 8 and UnLockHeroLevel is 7 × 8 = 56. Fields left out
      // are read back as 0.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (CompaignEnergy != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(CompaignEnergy);
      }
      if (Energy != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Energy);
      }
      if (HeroControl != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(HeroControl);
      }
      if (PlayerExp != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(PlayerExp);
      }
      if (TalentPoint != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(TalentPoint);
      }
      if (UnLockHeroLevel != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(UnLockHeroLevel);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Each present field costs one tag byte plus its varint length: Id 300 takes 1 + 2 = 3
      // bytes, and a negative value takes 1 + 10. An all-zero row has size 0.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (CompaignEnergy != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CompaignEnergy);
      }
      if (Energy != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Energy);
      }
      if (HeroControl != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HeroControl);
      }
      if (PlayerExp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerExp);
      }
      if (TalentPoint != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TalentPoint);
      }
      if (UnLockHeroLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UnLockHeroLevel);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PlayerLevelData other) {
      // Merging from null leaves this row unchanged.
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so a merge can set a field but never clear it: merging a
      // row with Energy 0 into one with Energy 5 keeps 5.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.CompaignEnergy != 0) {
        CompaignEnergy = other.CompaignEnergy;
      }
      if (other.Energy != 0) {
        Energy = other.Energy;
      }
      if (other.HeroControl != 0) {
        HeroControl = other.HeroControl;
      }
      if (other.PlayerExp != 0) {
        PlayerExp = other.PlayerExp;
      }
      if (other.TalentPoint != 0) {
        TalentPoint = other.TalentPoint;
      }
      if (other.UnLockHeroLevel != 0) {
        UnLockHeroLevel = other.UnLockHeroLevel;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. A field that appears twice
      // in the stream is assigned twice, so the last value wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not listed is skipped rather than failing, including a known field number
            // sent with another wire type, such as 10 for field 1; its data is dropped.
            input.SkipLastField();
            break;
          case 8: {
            // Tag 8 is field 1 with varint wire type 0; the cases below follow the same rule up to
            // 56 for field 7.
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            CompaignEnergy = input.ReadInt32();
            break;
          }
          case 24: {
            Energy = input.ReadInt32();
            break;
          }
          case 32: {
            HeroControl = input.ReadInt32();
            break;
          }
          case 40: {
            PlayerExp = input.ReadInt32();
            break;
          }
          case 48: {
            TalentPoint = input.ReadInt32();
            break;
          }
          case 56: {
            UnLockHeroLevel = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole PlayerLevelData table: its rows in file order.
  /// </summary>
  public sealed class PlayerLevelData_ARRAY : pb::IMessage<PlayerLevelData_ARRAY> {
    /// <summary>
    /// Shared parser for whole tables; its factory starts from an empty row list.
    /// </summary>
    private static readonly pb::MessageParser<PlayerLevelData_ARRAY> _parser = new pb::MessageParser<PlayerLevelData_ARRAY>(() => new PlayerLevelData_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PlayerLevelData_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1, the table type, second in the static constructor's type list.
      get { return global::UFramework.PlayerLevelDataReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerLevelData_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerLevelData_ARRAY(PlayerLevelData_ARRAY other) : this() {
      // The field initializer's empty list is replaced by a clone of the other table's list, so
      // adding or removing rows on the copy leaves the source's list alone.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerLevelData_ARRAY Clone() {
      return new PlayerLevelData_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// The codec for rows uses tag 10, field 1 with wire type 2 (length-delimited). Each row is
    /// written as its own length-prefixed PlayerLevelData message and read back by that type's
    /// Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.PlayerLevelData> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.PlayerLevelData.Parser);
    /// <summary>
    /// The list is readonly and exposed only through a getter: callers edit rows in place but
    /// cannot swap the list itself.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.PlayerLevelData> items_ = new pbc::RepeatedField<global::UFramework.PlayerLevelData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.PlayerLevelData> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PlayerLevelData_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PlayerLevelData_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two tables are equal when their row lists hold the same count of rows, equal by
      // PlayerLevelData.Equals in the same order.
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
      // Writes each row as a separate tag-10 record in list order; an empty table writes nothing.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Sums the tag byte, length prefix and row size for every row, using the same codec as
      // WriteTo so the two agree.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PlayerLevelData_ARRAY other) {
      if (other == null) {
        return;
      }
      // The other table's rows are appended after the existing ones, with nothing replaced or
      // deduplicated: merging 2 rows into a table of 3 gives 5.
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
            // Each tag-10 record appends one parsed row, so rows keep stream order and repeated
            // reads accumulate instead of overwriting.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
