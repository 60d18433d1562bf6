// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/AppointBuilding.proto</summary>
  public static class AppointBuildingReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/AppointBuilding.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the descriptor that the static constructor builds; the first access runs that
      // constructor.
      get { return descriptor; }
    }
    /// <summary>
    /// Written only by the static constructor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before this class is first used, so all readers share one finished descriptor.
    /// </summary>
    static AppointBuildingReflection() {
      // These Base64 pieces decode to one serialized descriptor and must be kept in order.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiB4bHN4X3Byb3RvL0FwcG9pbnRCdWlsZGluZy5wcm90bxIKdUZyYW1ld29y",
            "ayKjAQoPQXBwb2ludEJ1aWxkaW5nEgoKAklkGAEgASgFEhoKEkFkZEhlcm9T",
            "a2lsbEVmZmVjdBgCIAMoBRISCgpBdHRyaWJ1dGVzGAMgASgFEhAKCEJ1bGlk",
            "aW5nGAQgASgFEhAKCEVmZmVjdElkGAUgASgFEhIKCkVmZmVjdFZhbHUYBiAB",
            "KAUSDAoEU29ydBgHIAEoBRIOCgZVbmxvY2sYCCABKAUiQwoVQXBwb2ludEJ1",
            "aWxkaW5nX0FSUkFZEioKBWl0ZW1zGAEgAygLMhsudUZyYW1ld29yay5BcHBv",
            "aW50QnVpbGRpbmdiBnByb3RvMw=="));
      // Binds index 0 to AppointBuilding with eight properties, listed in field order 1 to 8, and
      // index 1 to AppointBuilding_ARRAY with "Items". The property names must match both this
      // order and the property names the class declares.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.AppointBuilding), global::UFramework.AppointBuilding.Parser, new[]{ "Id", "AddHeroSkillEffect", "Attributes", "Buliding", "EffectId", "EffectValu", "Sort", "Unlock" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.AppointBuilding_ARRAY), global::UFramework.AppointBuilding_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the AppointBuilding config table.
  /// </summary>
  public sealed class AppointBuilding : pb::IMessage<AppointBuilding> {
    /// <summary>
    /// Shared parser; each parse starts from a new row whose ints are 0 and whose
    /// AddHeroSkillEffect list is empty.
    /// </summary>
    private static readonly pb::MessageParser<AppointBuilding> _parser = new pb::MessageParser<AppointBuilding>(() => new AppointBuilding());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AppointBuilding> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 is the first message type registered in AppointBuildingReflection.
      get { return global::UFramework.AppointBuildingReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AppointBuilding() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AppointBuilding(AppointBuilding other) : this() {
      id_ = other.id_;
      // addHeroSkillEffect_ is a readonly list, so the copy receives a cloned list instead of
      // sharing the source's; the seven int fields are plain value copies.
      addHeroSkillEffect_ = other.addHeroSkillEffect_.Clone();
      attributes_ = other.attributes_;
      buliding_ = other.buliding_;
      effectId_ = other.effectId_;
      effectValu_ = other.effectValu_;
      sort_ = other.sort_;
      unlock_ = other.unlock_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AppointBuilding Clone() {
      // Returns an independent row through the copy constructor.
      return new AppointBuilding(this);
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

    /// <summary>Field number for the "AddHeroSkillEffect" field.</summary>
    public const int AddHeroSkillEffectFieldNumber = 2;
    /// <summary>
    /// ForInt32(18) is field 2 with wire type 2, the packed form: all values go out in one
    /// length-delimited record. For example, values 3 and 7 are written as the bytes 18, 2, 3, 7.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_addHeroSkillEffect_codec
        = pb::FieldCodec.ForInt32(18);
    /// <summary>
    /// Readonly, so callers add or remove values through AddHeroSkillEffect but cannot swap the
    /// list.
    /// </summary>
    private readonly pbc::RepeatedField<int> addHeroSkillEffect_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> AddHeroSkillEffect {
      get { return addHeroSkillEffect_; }
    }

    /// <summary>Field number for the "Attributes" field.</summary>
    public const int AttributesFieldNumber = 3;
    private int attributes_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Attributes {
      get { return attributes_; }
      set {
        attributes_ = value;
      }
    }

    /// <summary>Field number for the "Buliding" field.</summary>
    public const int BulidingFieldNumber = 4;
    private int buliding_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Buliding {
      get { return buliding_; }
      set {
        buliding_ = value;
      }
    }

    /// <summary>Field number for the "EffectId" field.</summary>
    public const int EffectIdFieldNumber = 5;
    private int effectId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EffectId {
      get { return effectId_; }
      set {
        effectId_ = value;
      }
    }

    /// <summary>Field number for the "EffectValu" field.</summary>
    public const int EffectValuFieldNumber = 6;
    private int effectValu_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EffectValu {
      get { return effectValu_; }
      set {
        effectValu_ = value;
      }
    }

    /// <summary>Field number for the "Sort" field.</summary>
    public const int SortFieldNumber = 7;
    private int sort_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Sort {
      get { return sort_; }
      set {
        sort_ = value;
      }
    }

    /// <summary>Field number for the "Unlock" field.</summary>
    public const int UnlockFieldNumber = 8;
    private int unlock_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Unlock {
      get { return unlock_; }
      set {
        unlock_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Arguments of another type become null and so compare unequal.
      return Equals(other as AppointBuilding);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AppointBuilding other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      // Compares the lists element by element, so the same values in a different order or with a
      // different count make the rows unequal.
      if(!addHeroSkillEffect_.Equals(other.addHeroSkillEffect_)) return false;
      if (Attributes != other.Attributes) return false;
      if (Buliding != other.Buliding) return false;
      if (EffectId != other.EffectId) return false;
      if (EffectValu != other.EffectValu) return false;
      if (Sort != other.Sort) return false;
      // All eight fields must match for two rows to be equal.
      if (Unlock != other.Unlock) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Each int is mixed in only when non-zero, while the list hash is always mixed in; a new row
      // therefore hashes to 1 XOR the hash of an empty list. Because XOR is order-free, swapping
      // equal values between fields can leave the hash unchanged.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      hash ^= addHeroSkillEffect_.GetHashCode();
      if (Attributes != 0) hash ^= Attributes.GetHashCode();
      if (Buliding != 0) hash ^= Buliding.GetHashCode();
      if (EffectId != 0) hash ^= EffectId.GetHashCode();
      if (EffectValu != 0) hash ^= EffectValu.GetHashCode();
      if (Sort != 0) hash ^= Sort.GetHashCode();
      if (Unlock != 0) hash ^= Unlock.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in field-number order, and each int equal to 0 is omitted.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      // Writes the whole list as one packed tag-18 record; an empty list writes nothing at all,
      // not even a tag.
      addHeroSkillEffect_.WriteTo(output, _repeated_addHeroSkillEffect_codec);
      if (Attributes != 0) {
        // Tags 24, 32, 40, 48, 56 and 64 are fields 3 to 8 shifted left by 3 with wire type 0
        // (varint); for example Sort is (7 << 3) | 0 = 56.
        output.WriteRawTag(24);
        output.WriteInt32(Attributes);
      }
      if (Buliding != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Buliding);
      }
      if (EffectId != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(EffectId);
      }
      if (EffectValu != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(EffectValu);
      }
      if (Sort != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Sort);
      }
      if (Unlock != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(Unlock);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Each non-zero int costs one tag byte plus its varint size, and a negative value takes 10
      // varint bytes.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      // The packed size covers the tag, the length and the values. For example, values 3 and 7
      // give 1 + 1 + 2 = 4 bytes, and an empty list gives 0.
      size += addHeroSkillEffect_.CalculateSize(_repeated_addHeroSkillEffect_codec);
      if (Attributes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Attributes);
      }
      if (Buliding != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Buliding);
      }
      if (EffectId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EffectId);
      }
      if (EffectValu != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EffectValu);
      }
      if (Sort != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Sort);
      }
      if (Unlock != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Unlock);
      }
      // For example, a row with only Id 1 and Unlock 1 set comes to 2 + 2 = 4 bytes.
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AppointBuilding other) {
      // A null source leaves this row unchanged.
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      // The list is appended to rather than replaced, unlike the int fields. Merging the same
      // source twice therefore repeats its values; for example [3] merged with [3, 7] becomes [3,
      // 3, 7].
      addHeroSkillEffect_.Add(other.addHeroSkillEffect_);
      // Each int field is overwritten only by a non-zero value, so a source cannot reset a field
      // to 0.
      if (other.Attributes != 0) {
        Attributes = other.Attributes;
      }
      if (other.Buliding != 0) {
        Buliding = other.Buliding;
      }
      if (other.EffectId != 0) {
        EffectId = other.EffectId;
      }
      if (other.EffectValu != 0) {
        EffectValu = other.EffectValu;
      }
      if (other.Sort != 0) {
        Sort = other.Sort;
      }
      if (other.Unlock != 0) {
        Unlock = other.Unlock;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0 at the end of the input; if a scalar tag appears more than
      // once, the last value wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and their data is not kept.
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          // Tag 18 is the packed form and tag 16 is (2 << 3) | 0, one unpacked varint per record.
          // Both reach AddEntriesFrom, so either encoding is accepted and the values are appended
          // in input order.
          case 18:
          case 16: {
            addHeroSkillEffect_.AddEntriesFrom(input, _repeated_addHeroSkillEffect_codec);
            break;
          }
          case 24: {
            Attributes = input.ReadInt32();
            break;
          }
          case 32: {
            Buliding = input.ReadInt32();
            break;
          }
          case 40: {
            EffectId = input.ReadInt32();
            break;
          }
          case 48: {
            EffectValu = input.ReadInt32();
            break;
          }
          case 56: {
            Sort = input.ReadInt32();
            break;
          }
          case 64: {
            Unlock = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole AppointBuilding table: its rows in file order.
  /// </summary>
  public sealed class AppointBuilding_ARRAY : pb::IMessage<AppointBuilding_ARRAY> {
    /// <summary>
    /// Table parser; each parse starts with an empty row list.
    /// </summary>
    private static readonly pb::MessageParser<AppointBuilding_ARRAY> _parser = new pb::MessageParser<AppointBuilding_ARRAY>(() => new AppointBuilding_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AppointBuilding_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 is the second message type registered in AppointBuildingReflection.
      get { return global::UFramework.AppointBuildingReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AppointBuilding_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AppointBuilding_ARRAY(AppointBuilding_ARRAY other) : this() {
      // Only a constructor can assign the readonly items_, so the copy's list is set here from the
      // source's Clone.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AppointBuilding_ARRAY Clone() {
      return new AppointBuilding_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Field 1 as tag 10 ((1 &lt;&lt; 3) | 2): each row is a length-prefixed AppointBuilding read
    /// with AppointBuilding.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.AppointBuilding> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.AppointBuilding.Parser);
    /// <summary>
    /// Readonly, so the table's rows change only through Items.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.AppointBuilding> items_ = new pbc::RepeatedField<global::UFramework.AppointBuilding>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.AppointBuilding> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AppointBuilding_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AppointBuilding_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal only if both lists hold equal rows in the same order.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list hash is mixed in whatever the list holds.
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each row becomes its own tag-10 record, in list order.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Sums, over all rows, the tag byte, the length prefix and AppointBuilding.CalculateSize; a
      // row whose fields are all default still costs 2 bytes (tag plus a zero length).
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AppointBuilding_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends the other table's rows; rows with the same Id are kept side by side.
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
            // Every tag-10 record appends one parsed row, preserving input order.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
