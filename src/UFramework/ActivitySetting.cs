/*
 * Defines a protobuf message with seven fields (three int32 values, three strings and a repeated
 * int32 list), a wrapper message holding a list of them, and a static holder that builds the file
 * descriptor both types index into. Data arrives through the static Parser, which creates an empty
 * instance and fills it with MergeFrom(CodedInputStream), and leaves through WriteTo, whose
 * per-field choices CalculateSize mirrors. Scalar fields follow a zero-means-absent rule: 0 and
 * empty strings are neither written nor merged. The SeverId list, by contrast, is appended to on
 * every merge.
 */
namespace UFramework {

  /// <summary>Holder for reflection information generated from xlsx_proto/ActivitySetting.proto</summary>
  public static class ActivitySettingReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/ActivitySetting.proto</summary>
    public static Google.Protobuf.Reflection.FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static Google.Protobuf.Reflection.FileDescriptor descriptor;

    /// <summary>
    /// Runs once before Descriptor is first read; both message Descriptor getters read it, so their
    /// first use triggers this build.
    /// </summary>
    static ActivitySettingReflection() {
      // The Base64 text is turned into bytes and passed unchanged to FromGeneratedCode; the seven
      // property names below follow field numbers 1 through 7 in order.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiB4bHN4X3Byb3RvL0FjdGl2aXR5U2V0dGluZy5wcm90bxIKdUZyYW1ld29y",
            "ayK1AQoPQWN0aXZpdHlTZXR0aW5nEgoKAklkGAEgASgFEh0KFVNlY29uZERh",
            "eVJlY2VpdmVkSGVybxgCIAEoBRIZChFTZWNvbmREYXlIZXJvSWNvbhgDIAEo",
            "CRIVCg1TZWNvbmREYXlUaW1lGAQgASgFEg8KB1NldmVySWQYBSADKAUSGgoS",
            "U2Vjb25kRGF5U3RhcnRUaW1lGAYgASgJEhgKEFNlY29uZERheUVuZFRpbWUY",
            "ByABKAkiQwoVQWN0aXZpdHlTZXR0aW5nX0FSUkFZEioKBWl0ZW1zGAEgAygL",
            "MhsudUZyYW1ld29yay5BY3Rpdml0eVNldHRpbmdiBnByb3RvMw=="));
      // No dependency descriptors are given, and the type-info order sets MessageTypes:
      // ActivitySetting at index 0, ActivitySetting_ARRAY at index 1.
      descriptor = Google.Protobuf.Reflection.FileDescriptor.FromGeneratedCode(descriptorData,
          new Google.Protobuf.Reflection.FileDescriptor[] { },
          new Google.Protobuf.Reflection.GeneratedClrTypeInfo(null, new Google.Protobuf.Reflection.GeneratedClrTypeInfo[] {
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::UFramework.ActivitySetting), global::UFramework.ActivitySetting.Parser, new[]{ "Id", "SecondDayReceivedHero", "SecondDayHeroIcon", "SecondDayTime", "SeverId", "SecondDayStartTime", "SecondDayEndTime" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::UFramework.ActivitySetting_ARRAY), global::UFramework.ActivitySetting_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion
  }
  #region Messages
  public sealed class ActivitySetting : Google.Protobuf.IMessage<ActivitySetting> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActivitySetting() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActivitySetting(ActivitySetting other) : this() {
      id_ = other.id_;
      secondDayReceivedHero_ = other.secondDayReceivedHero_;
      secondDayHeroIcon_ = other.secondDayHeroIcon_;
      secondDayTime_ = other.secondDayTime_;
      // Only the repeated field needs Clone; ints copy by value and strings are immutable, so
      // sharing them cannot let one copy change the other.
      severId_ = other.severId_.Clone();
      secondDayStartTime_ = other.secondDayStartTime_;
      secondDayEndTime_ = other.secondDayEndTime_;
    }
    /// <summary>
    /// Each parse begins from a new empty ActivitySetting, so fields absent from the input keep
    /// their defaults: 0, empty string or empty list.
    /// </summary>
    private static readonly Google.Protobuf.MessageParser<ActivitySetting> _parser = new Google.Protobuf.MessageParser<ActivitySetting>(() => new ActivitySetting());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.MessageParser<ActivitySetting> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      get { return global::UFramework.ActivitySettingReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActivitySetting Clone() {
      return new ActivitySetting(this);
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

    /// <summary>Field number for the "SecondDayReceivedHero" field.</summary>
    public const int SecondDayReceivedHeroFieldNumber = 2;
    private int secondDayReceivedHero_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SecondDayReceivedHero {
      get { return secondDayReceivedHero_; }
      set {
        secondDayReceivedHero_ = value;
      }
    }

    /// <summary>Field number for the "SecondDayHeroIcon" field.</summary>
    public const int SecondDayHeroIconFieldNumber = 3;
    /// <summary>
    /// Strings start empty rather than null and the setter rejects null with ArgumentNullException
    /// through CheckNotNull, so the Length checks in WriteTo, CalculateSize, GetHashCode and
    /// MergeFrom never meet null.
    /// </summary>
    private string secondDayHeroIcon_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SecondDayHeroIcon {
      get { return secondDayHeroIcon_; }
      set {
        secondDayHeroIcon_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "SecondDayTime" field.</summary>
    public const int SecondDayTimeFieldNumber = 4;
    private int secondDayTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SecondDayTime {
      get { return secondDayTime_; }
      set {
        secondDayTime_ = value;
      }
    }

    /// <summary>Field number for the "SeverId" field.</summary>
    public const int SeverIdFieldNumber = 5;
    /// <summary>
    /// Exposed only through a getter, so callers edit the list in place; MergeFrom appends to it
    /// and the codec at the bottom writes it.
    /// </summary>
    private readonly Google.Protobuf.Collections.RepeatedField<int> severId_ = new Google.Protobuf.Collections.RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Google.Protobuf.Collections.RepeatedField<int> SeverId {
      get { return severId_; }
    }

    /// <summary>Field number for the "SecondDayStartTime" field.</summary>
    public const int SecondDayStartTimeFieldNumber = 6;
    private string secondDayStartTime_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SecondDayStartTime {
      get { return secondDayStartTime_; }
      set {
        secondDayStartTime_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "SecondDayEndTime" field.</summary>
    public const int SecondDayEndTimeFieldNumber = 7;
    private string secondDayEndTime_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SecondDayEndTime {
      get { return secondDayEndTime_; }
      set {
        secondDayEndTime_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ActivitySetting);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ActivitySetting other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (SecondDayReceivedHero != other.SecondDayReceivedHero) return false;
      // String != compares by value with ordinal character comparison, so a difference in case
      // alone makes the messages unequal.
      if (SecondDayHeroIcon != other.SecondDayHeroIcon) return false;
      if (SecondDayTime != other.SecondDayTime) return false;
      // List equality is order-sensitive: [1, 2] and [2, 1] are not equal.
      if(!severId_.Equals(other.severId_)) return false;
      if (SecondDayStartTime != other.SecondDayStartTime) return false;
      if (SecondDayEndTime != other.SecondDayEndTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Defaults are skipped, so an all-default message hashes to 1; values that Equals finds
      // equal feed identical hashes into the XOR.
      if (Id != 0) hash ^= Id.GetHashCode();
      if (SecondDayReceivedHero != 0) hash ^= SecondDayReceivedHero.GetHashCode();
      if (SecondDayHeroIcon.Length != 0) hash ^= SecondDayHeroIcon.GetHashCode();
      if (SecondDayTime != 0) hash ^= SecondDayTime.GetHashCode();
      // The list hash is mixed in even when SeverId is empty.
      hash ^= severId_.GetHashCode();
      if (SecondDayStartTime.Length != 0) hash ^= SecondDayStartTime.GetHashCode();
      if (SecondDayEndTime.Length != 0) hash ^= SecondDayEndTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
      if (Id != 0) {
        // Each raw tag is (field number << 3) | wire type, with 0 for varint and 2 for
        // length-delimited: 8 = 1<<3|0, 16 = 2<<3|0, 26 = 3<<3|2, 32 = 4<<3|0, 50 = 6<<3|2, 58 =
        // 7<<3|2.
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (SecondDayReceivedHero != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(SecondDayReceivedHero);
      }
      if (SecondDayHeroIcon.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(SecondDayHeroIcon);
      }
      if (SecondDayTime != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(SecondDayTime);
      }
      // Sits between fields 4 and 6, so output stays in field-number order; codec tag 42 writes
      // the list packed as one length-prefixed block, and an empty list writes nothing.
      severId_.WriteTo(output, _repeated_severId_codec);
      if (SecondDayStartTime.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(SecondDayStartTime);
      }
      if (SecondDayEndTime.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(SecondDayEndTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(Id);
      }
      if (SecondDayReceivedHero != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(SecondDayReceivedHero);
      }
      if (SecondDayHeroIcon.Length != 0) {
        // ComputeStringSize counts a length prefix plus the UTF-8 bytes: a 3-character ASCII
        // string costs 1 + (1 + 3) = 5 bytes with its tag.
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(SecondDayHeroIcon);
      }
      if (SecondDayTime != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(SecondDayTime);
      }
      // For the packed codec this covers tag, length and values when the list is non-empty: [1,
      // 300] costs 1 tag + 1 length + 1 + 2 = 5 bytes.
      size += severId_.CalculateSize(_repeated_severId_codec);
      if (SecondDayStartTime.Length != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(SecondDayStartTime);
      }
      if (SecondDayEndTime.Length != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(SecondDayEndTime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ActivitySetting other) {
      if (other == null) {
        return;
      }
      // Each scalar is copied only when non-zero or non-empty, so a merge cannot clear a field
      // back to its default.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.SecondDayReceivedHero != 0) {
        SecondDayReceivedHero = other.SecondDayReceivedHero;
      }
      if (other.SecondDayHeroIcon.Length != 0) {
        SecondDayHeroIcon = other.SecondDayHeroIcon;
      }
      if (other.SecondDayTime != 0) {
        SecondDayTime = other.SecondDayTime;
      }
      // Appends the other list with no de-duplication: merging [1] into [1] gives [1, 1].
      severId_.Add(other.severId_);
      if (other.SecondDayStartTime.Length != 0) {
        SecondDayStartTime = other.SecondDayStartTime;
      }
      if (other.SecondDayEndTime.Length != 0) {
        SecondDayEndTime = other.SecondDayEndTime;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      uint tag;
      // The loop ends when ReadTag returns 0 at end of input; a repeated scalar tag overwrites, so
      // the last value in the stream wins.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognised tags are skipped and not stored, so they disappear if the message is
            // written again.
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            SecondDayReceivedHero = input.ReadInt32();
            break;
          }
          case 26: {
            SecondDayHeroIcon = input.ReadString();
            break;
          }
          case 32: {
            SecondDayTime = input.ReadInt32();
            break;
          }
          // Both encodings of field 5 are accepted: 42 is the packed form, (5 << 3) | 2, and 40
          // the one-value-per-tag varint form, (5 << 3) | 0; AddEntriesFrom appends in either
          // case.
          case 42:
          case 40: {
            severId_.AddEntriesFrom(input, _repeated_severId_codec);
            break;
          }
          case 50: {
            SecondDayStartTime = input.ReadString();
            break;
          }
          case 58: {
            SecondDayEndTime = input.ReadString();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Tag 42 makes writes packed, while reads accept either case 40 or case 42.
    /// </summary>
    private static readonly Google.Protobuf.FieldCodec<int> _repeated_severId_codec
        = Google.Protobuf.FieldCodec.ForInt32(42);

  }

  public sealed class ActivitySetting_ARRAY : Google.Protobuf.IMessage<ActivitySetting_ARRAY> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActivitySetting_ARRAY() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActivitySetting_ARRAY(ActivitySetting_ARRAY other) : this() {
      // The copy gets its own list from Clone, so changes to one Items collection do not show in
      // the other.
      items_ = other.items_.Clone();
    }
    private static readonly Google.Protobuf.MessageParser<ActivitySetting_ARRAY> _parser = new Google.Protobuf.MessageParser<ActivitySetting_ARRAY>(() => new ActivitySetting_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.MessageParser<ActivitySetting_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Index 1 matches the second entry of the type-info array in the static constructor above.
      get { return global::UFramework.ActivitySettingReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActivitySetting_ARRAY Clone() {
      return new ActivitySetting_ARRAY(this);
    }

    /// <summary>Field number for the "items" field.</summary>
    public const int ItemsFieldNumber = 1;
    private readonly Google.Protobuf.Collections.RepeatedField<global::UFramework.ActivitySetting> items_ = new Google.Protobuf.Collections.RepeatedField<global::UFramework.ActivitySetting>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Google.Protobuf.Collections.RepeatedField<global::UFramework.ActivitySetting> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ActivitySetting_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ActivitySetting_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Element-by-element, order-sensitive list comparison, so reordered settings make the
      // messages unequal.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Mixed in even when the list is empty.
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ActivitySetting_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends the other message's settings after the existing ones, keeping duplicates.
      items_.Add(other.items_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags other than 10 are skipped and not stored.
            input.SkipLastField();
            break;
          case 10: {
            // Each tag 10 occurrence, (1 << 3) | 2, carries one length-delimited ActivitySetting,
            // appended in stream order.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

    /// <summary>
    /// Uses ActivitySetting.Parser for every element; its tag 10 must agree with case 10 in
    /// MergeFrom.
    /// </summary>
    private static readonly Google.Protobuf.FieldCodec<global::UFramework.ActivitySetting> _repeated_items_codec
        = Google.Protobuf.FieldCodec.ForMessage(10, global::UFramework.ActivitySetting.Parser);

  }
}

#endregion Designer generated code
