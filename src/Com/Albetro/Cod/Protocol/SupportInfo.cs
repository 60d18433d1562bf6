/*
 * Holds one protobuf message with a name, a level, an icon, an alliance name and a list of
 * ArmyInfo entries, and converts it to and from the protobuf wire format. WriteTo and
 * CalculateSize walk the fields in field-number order and skip any scalar still at its default, so
 * CalculateSize must agree byte for byte with what WriteTo emits. MergeFrom(CodedInputStream)
 * reverses WriteTo tag by tag. MergeFrom(SupportInfo) folds another instance in, overwriting only
 * non-default scalars and appending army entries. Clone, Equals and GetHashCode all cover the same
 * five fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class SupportInfo : pb::IMessage<SupportInfo> {
    /// <summary>
    /// The parser builds each instance through the parameterless constructor and then fills it from
    /// the input with MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<SupportInfo> _parser = new pb::MessageParser<SupportInfo>(() => new SupportInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SupportInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the descriptor up by position in ModelsReflection's message list, so this index ties
      // the class to one entry of that list.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[29]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SupportInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SupportInfo(SupportInfo other) : this() {
      name_ = other.name_;
      level_ = other.level_;
      icon_ = other.icon_;
      allianceName_ = other.allianceName_;
      // The army list is cloned rather than assigned, so the copy gets its own list and adding to
      // or removing from one never affects the other.
      supportArmy_ = other.supportArmy_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SupportInfo Clone() {
      return new SupportInfo(this);
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 1;
    /// <summary>
    /// Defaults to empty rather than null, and the setter rejects null, so the Length checks
    /// elsewhere never meet a null string.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "level" field.</summary>
    public const int LevelFieldNumber = 2;
    private int level_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "icon" field.</summary>
    public const int IconFieldNumber = 3;
    private string icon_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Icon {
      get { return icon_; }
      set {
        icon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "allianceName" field.</summary>
    public const int AllianceNameFieldNumber = 4;
    private string allianceName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AllianceName {
      get { return allianceName_; }
      set {
        allianceName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "supportArmy" field.</summary>
    public const int SupportArmyFieldNumber = 5;
    /// <summary>
    /// Tag 42 is (5 &lt;&lt; 3) | 2, meaning field 5 with the length-delimited wire type; each
    /// ArmyInfo is written as a nested message after its length.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.ArmyInfo> _repeated_supportArmy_codec
        = pb::FieldCodec.ForMessage(42, global::Com.Albetro.Cod.Protocol.ArmyInfo.Parser);
    /// <summary>
    /// The field is readonly and the property has no setter, so callers change the list's contents
    /// but never replace the list.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ArmyInfo> supportArmy_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ArmyInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ArmyInfo> SupportArmy {
      get { return supportArmy_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SupportInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SupportInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Strings compare by value with ordinal equality, and the army lists compare element by
      // element in order.
      if (Name != other.Name) return false;
      if (Level != other.Level) return false;
      if (Icon != other.Icon) return false;
      if (AllianceName != other.AllianceName) return false;
      if(!supportArmy_.Equals(other.supportArmy_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Fields at their default are left out, so an empty name or a zero level adds nothing to the
      // hash. Instances that are equal under Equals get the same hash.
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (Icon.Length != 0) hash ^= Icon.GetHashCode();
      if (AllianceName.Length != 0) hash ^= AllianceName.GetHashCode();
      hash ^= supportArmy_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 10 is field 1 with wire type 2, and WriteString puts the UTF-8 byte count before the
      // bytes. An empty name writes nothing, which a reader sees as the default.
      if (Name.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Name);
      }
      if (Level != 0) {
        // Tag 16 is field 2 with the varint wire type. A negative level still takes ten bytes,
        // because int32 is sign-extended to 64 bits.
        output.WriteRawTag(16);
        output.WriteInt32(Level);
      }
      if (Icon.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Icon);
      }
      if (AllianceName.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(AllianceName);
      }
      supportArmy_.WriteTo(output, _repeated_supportArmy_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Name.Length != 0) {
        // Every tag in this message is below 128 and fits in one byte, hence the 1. For Name
        // "abc", ComputeStringSize gives 1 length byte plus 3 bytes, so this line adds 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      if (Icon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Icon);
      }
      if (AllianceName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AllianceName);
      }
      // Adds a tag, a length prefix and the body size for every army entry; an empty list adds 0.
      size += supportArmy_.CalculateSize(_repeated_supportArmy_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SupportInfo other) {
      if (other == null) {
        return;
      }
      // An empty string or a zero in other counts as unset and leaves this instance's value alone,
      // so a merge can never clear a field.
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.Icon.Length != 0) {
        Icon = other.Icon;
      }
      if (other.AllianceName.Length != 0) {
        AllianceName = other.AllianceName;
      }
      // Entries from other go after the existing ones, and the list itself is never replaced.
      supportArmy_.Add(other.supportArmy_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 once the input or the current length limit is used up, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped instead of failing the parse. This includes a known field
            // number that arrives with a different wire type, since its tag then matches no case.
            input.SkipLastField();
            break;
          case 10: {
            // Unlike MergeFrom(SupportInfo), a field read here is assigned even when empty, and if
            // a tag repeats the last value wins.
            Name = input.ReadString();
            break;
          }
          case 16: {
            Level = input.ReadInt32();
            break;
          }
          case 26: {
            Icon = input.ReadString();
            break;
          }
          case 34: {
            AllianceName = input.ReadString();
            break;
          }
          case 42: {
            // Each occurrence of tag 42 appends one entry, so entries spread across the stream are
            // all kept in the order they arrive.
            supportArmy_.AddEntriesFrom(input, _repeated_supportArmy_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
