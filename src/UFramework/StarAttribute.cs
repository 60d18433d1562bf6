/*
 * Carries one star-level attribute row (an Id, a float StarMin and six more integers) together
 * with a list message for a whole table of such rows, and converts both to and from the protobuf
 * binary format. StarAttributeReflection decodes an embedded Base64 descriptor once, and both
 * message classes pick their descriptor from it by position. Reading a StarAttribute_ARRAY sends
 * each length-delimited item through StarAttribute.Parser into a fresh row, whose MergeFrom
 * dispatches on each field's tag. WriteTo and CalculateSize walk the same fields in the same
 * order, so any change to one must be matched in the other.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace UFramework {

  /// <summary>Holder for reflection information generated from xlsx_proto/StarAttribute.proto</summary>
  public static class StarAttributeReflection {
    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/StarAttribute.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor, which runs before Descriptor is first read.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static StarAttributeReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch54bHN4X3Byb3RvL1N0YXJBdHRyaWJ1dGUucHJvdG8SCnVGcmFtZXdvcmsi",
            "sQEKDVN0YXJBdHRyaWJ1dGUSCgoCSWQYASABKAUSDwoHU3Rhck1pbhgCIAEo",
            "AhITCgtVbkxvY2tMZXZlbBgDIAEoBRIVCg1IZXJvQ2FyZENvdW50GAQgASgF",
            "EhIKClBvd2VyUmF0aW8YBSABKAUSDwoHR2V0TmVlZBgGIAEoBRIYChBUYWxl",
            "bnRFeGhpYml0aW9uGAcgASgFEhgKEEJhdHRsZVNraWxsTGV2ZWwYCCABKAUi",
            "PwoTU3RhckF0dHJpYnV0ZV9BUlJBWRIoCgVpdGVtcxgBIAMoCzIZLnVGcmFt",
            "ZXdvcmsuU3RhckF0dHJpYnV0ZWIGcHJvdG8z"));
      // The type-info order must match the message order in the decoded descriptor, since the
      // Descriptor properties below use indices 0 and 1. The eight property names must follow the
      // field order 1 to 8.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.StarAttribute), global::UFramework.StarAttribute.Parser, new[]{ "Id", "StarMin", "UnLockLevel", "HeroCardCount", "PowerRatio", "GetNeed", "TalentExhibition", "BattleSkillLevel" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.StarAttribute_ARRAY), global::UFramework.StarAttribute_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion
  }
  #region Messages
  public sealed class StarAttribute : pb::IMessage<StarAttribute> {
    /// <summary>
    /// Each parse starts from an empty row, so fields absent from the input stay zero.
    /// </summary>
    private static readonly pb::MessageParser<StarAttribute> _parser = new pb::MessageParser<StarAttribute>(() => new StarAttribute());
    public static pb::MessageParser<StarAttribute> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.StarAttributeReflection.Descriptor.MessageTypes[0]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public StarAttribute() {
    }

    /// <summary>
    /// Every field is a value type, so this field-by-field copy makes the clone fully independent
    /// of the source.
    /// </summary>
    public StarAttribute(StarAttribute other) : this() {
      id_ = other.id_;
      starMin_ = other.starMin_;
      unLockLevel_ = other.unLockLevel_;
      heroCardCount_ = other.heroCardCount_;
      powerRatio_ = other.powerRatio_;
      getNeed_ = other.getNeed_;
      talentExhibition_ = other.talentExhibition_;
      battleSkillLevel_ = other.battleSkillLevel_;
    }

    public StarAttribute Clone() {
      return new StarAttribute(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    private int id_;
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "StarMin" field.</summary>
    public const int StarMinFieldNumber = 2;
    /// <summary>
    /// The only floating-point field; on the wire it is a fixed 4-byte value rather than a varint,
    /// which is why its tag, size and read call differ from the other fields.
    /// </summary>
    private float starMin_;
    public float StarMin {
      get { return starMin_; }
      set {
        starMin_ = value;
      }
    }

    /// <summary>Field number for the "UnLockLevel" field.</summary>
    public const int UnLockLevelFieldNumber = 3;
    private int unLockLevel_;
    public int UnLockLevel {
      get { return unLockLevel_; }
      set {
        unLockLevel_ = value;
      }
    }

    /// <summary>Field number for the "HeroCardCount" field.</summary>
    public const int HeroCardCountFieldNumber = 4;
    private int heroCardCount_;
    public int HeroCardCount {
      get { return heroCardCount_; }
      set {
        heroCardCount_ = value;
      }
    }

    /// <summary>Field number for the "PowerRatio" field.</summary>
    public const int PowerRatioFieldNumber = 5;
    private int powerRatio_;
    public int PowerRatio {
      get { return powerRatio_; }
      set {
        powerRatio_ = value;
      }
    }

    /// <summary>Field number for the "GetNeed" field.</summary>
    public const int GetNeedFieldNumber = 6;
    private int getNeed_;
    public int GetNeed {
      get { return getNeed_; }
      set {
        getNeed_ = value;
      }
    }

    /// <summary>Field number for the "TalentExhibition" field.</summary>
    public const int TalentExhibitionFieldNumber = 7;
    private int talentExhibition_;
    public int TalentExhibition {
      get { return talentExhibition_; }
      set {
        talentExhibition_ = value;
      }
    }

    /// <summary>Field number for the "BattleSkillLevel" field.</summary>
    public const int BattleSkillLevelFieldNumber = 8;
    private int battleSkillLevel_;
    public int BattleSkillLevel {
      get { return battleSkillLevel_; }
      set {
        battleSkillLevel_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as StarAttribute);
    }

    public bool Equals(StarAttribute other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      // Compared with !=, so 0F and -0F count as equal here.
      if (StarMin != other.StarMin) return false;
      if (UnLockLevel != other.UnLockLevel) return false;
      if (HeroCardCount != other.HeroCardCount) return false;
      if (PowerRatio != other.PowerRatio) return false;
      if (GetNeed != other.GetNeed) return false;
      if (TalentExhibition != other.TalentExhibition) return false;
      if (BattleSkillLevel != other.BattleSkillLevel) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in each nonzero field, so an all-zero row hashes to 1. Because -0F !=
    /// 0F is false, a StarMin of -0F is skipped just like 0F, keeping the hash consistent with
    /// Equals.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (StarMin != 0F) hash ^= StarMin.GetHashCode();
      if (UnLockLevel != 0) hash ^= UnLockLevel.GetHashCode();
      if (HeroCardCount != 0) hash ^= HeroCardCount.GetHashCode();
      if (PowerRatio != 0) hash ^= PowerRatio.GetHashCode();
      if (GetNeed != 0) hash ^= GetNeed.GetHashCode();
      if (TalentExhibition != 0) hash ^= TalentExhibition.GetHashCode();
      if (BattleSkillLevel != 0) hash ^= BattleSkillLevel.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Zero-valued fields are omitted, so an all-zero row writes nothing. Integer tags are the
    /// field number times 8 (wire type 0): field 3 gives 24 and field 8 gives 64.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (StarMin != 0F) {
        // Tag 21 is field 2 (2 × 8 = 16) plus wire type 5 (fixed 32-bit). A StarMin of -0F is not
        // written and so reads back as 0.
        output.WriteRawTag(21);
        output.WriteFloat(StarMin);
      }
      if (UnLockLevel != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(UnLockLevel);
      }
      if (HeroCardCount != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(HeroCardCount);
      }
      if (PowerRatio != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(PowerRatio);
      }
      if (GetNeed != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(GetNeed);
      }
      if (TalentExhibition != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(TalentExhibition);
      }
      if (BattleSkillLevel != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(BattleSkillLevel);
      }
    }

    /// <summary>
    /// Must produce exactly the byte count WriteTo emits. An integer field costs one tag byte plus
    /// its varint length; for example, UnLockLevel 150 gives 1 + 2 = 3, and a negative value gives
    /// 1 + 10.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (StarMin != 0F) {
        // A float always takes its tag byte plus 4 bytes, whatever its value.
        size += 1 + 4;
      }
      if (UnLockLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UnLockLevel);
      }
      if (HeroCardCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HeroCardCount);
      }
      if (PowerRatio != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PowerRatio);
      }
      if (GetNeed != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GetNeed);
      }
      if (TalentExhibition != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TalentExhibition);
      }
      if (BattleSkillLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BattleSkillLevel);
      }
      return size;
    }

    /// <summary>
    /// Copies only the nonzero fields of other, so a merge never clears a field. For example,
    /// merging a row whose PowerRatio is 0 leaves the current PowerRatio as it was.
    /// </summary>
    public void MergeFrom(StarAttribute other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.StarMin != 0F) {
        StarMin = other.StarMin;
      }
      if (other.UnLockLevel != 0) {
        UnLockLevel = other.UnLockLevel;
      }
      if (other.HeroCardCount != 0) {
        HeroCardCount = other.HeroCardCount;
      }
      if (other.PowerRatio != 0) {
        PowerRatio = other.PowerRatio;
      }
      if (other.GetNeed != 0) {
        GetNeed = other.GetNeed;
      }
      if (other.TalentExhibition != 0) {
        TalentExhibition = other.TalentExhibition;
      }
      if (other.BattleSkillLevel != 0) {
        BattleSkillLevel = other.BattleSkillLevel;
      }
    }

    /// <summary>
    /// Loops until ReadTag returns 0 at end of input. When a tag repeats, the last value wins, and
    /// unknown tags are skipped and not kept.
    /// </summary>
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
          // Tag 21 must be read with ReadFloat because it was written as fixed 32-bit; reading it
          // as a varint would misalign every field after it.
          case 21: {
            StarMin = input.ReadFloat();
            break;
          }
          case 24: {
            UnLockLevel = input.ReadInt32();
            break;
          }
          case 32: {
            HeroCardCount = input.ReadInt32();
            break;
          }
          case 40: {
            PowerRatio = input.ReadInt32();
            break;
          }
          case 48: {
            GetNeed = input.ReadInt32();
            break;
          }
          case 56: {
            TalentExhibition = input.ReadInt32();
            break;
          }
          case 64: {
            BattleSkillLevel = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds a whole StarAttribute table as repeated field 1, so one parse loads every row.
  /// </summary>
  public sealed class StarAttribute_ARRAY : pb::IMessage<StarAttribute_ARRAY> {
    private static readonly pb::MessageParser<StarAttribute_ARRAY> _parser = new pb::MessageParser<StarAttribute_ARRAY>(() => new StarAttribute_ARRAY());
    public static pb::MessageParser<StarAttribute_ARRAY> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.StarAttributeReflection.Descriptor.MessageTypes[1]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public StarAttribute_ARRAY() {
    }

    /// <summary>
    /// Clones the list, so later adds or removals on either copy do not affect the other.
    /// </summary>
    public StarAttribute_ARRAY(StarAttribute_ARRAY other) : this() {
      items_ = other.items_.Clone();
    }

    public StarAttribute_ARRAY Clone() {
      return new StarAttribute_ARRAY(this);
    }

    /// <summary>Field number for the "items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (length-delimited), and the codec uses
    /// StarAttribute.Parser to build each row.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.StarAttribute> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.StarAttribute.Parser);
    /// <summary>
    /// Readonly with a getter only, so the list instance used by the codec-based methods is never
    /// replaced; callers edit its contents instead.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.StarAttribute> items_ = new pbc::RepeatedField<global::UFramework.StarAttribute>();
    public pbc::RepeatedField<global::UFramework.StarAttribute> Items {
      get { return items_; }
    }

    public override bool Equals(object other) {
      return Equals(other as StarAttribute_ARRAY);
    }

    public bool Equals(StarAttribute_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Order matters: two lists holding the same rows in different orders are unequal.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      hash ^= items_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Each row is written with tag 10 and its own length prefix; an empty list writes no bytes.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      items_.WriteTo(output, _repeated_items_codec);
    }

    public int CalculateSize() {
      int size = 0;
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    public void MergeFrom(StarAttribute_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends the other list's rows to the end instead of replacing the current rows.
      items_.Add(other.items_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Appends the decoded rows, so several occurrences of field 1 in one input all end up in
          // Items.
          case 10: {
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
