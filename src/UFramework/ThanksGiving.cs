// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/ThanksGiving.proto</summary>
  public static class ThanksGivingReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/ThanksGiving.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the descriptor built by the static constructor; the two message classes take
      // entries 0 and 1 of its MessageTypes.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static ThanksGivingReflection() {
      // The Base64 chunks are concatenated and decoded into the serialized descriptor the library
      // parses; any malformed chunk surfaces as a type initialization error the first time the
      // class is touched.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch14bHN4X3Byb3RvL1RoYW5rc0dpdmluZy5wcm90bxIKdUZyYW1ld29yayKI",
            "AQoMVGhhbmtzR2l2aW5nEgoKAklkGAEgASgFEhEKCUNvbmRpdGlvbhgCIAEo",
            "CRIWCg5Db25kaXRpb25MZXZlbBgDIAEoBRIMCgRDb3N0GAQgASgFEg4KBkl0",
            "ZW1JZBgFIAEoBRIOCgZSZXdhcmQYBiABKAUSEwoLUmV3YXJkTGltaXQYByAB",
            "KAUiPQoSVGhhbmtzR2l2aW5nX0FSUkFZEicKBWl0ZW1zGAEgAygLMhgudUZy",
            "YW1ld29yay5UaGFua3NHaXZpbmdiBnByb3RvMw=="));
      // The seven row property names must match the properties declared on ThanksGiving for
      // reflection access. The row type info comes before the table type info, matching the
      // MessageTypes indexes used below.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.ThanksGiving), global::UFramework.ThanksGiving.Parser, new[]{ "Id", "Condition", "ConditionLevel", "Cost", "ItemId", "Reward", "RewardLimit" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.ThanksGiving_ARRAY), global::UFramework.ThanksGiving_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the ThanksGiving config table.
  /// </summary>
  public sealed class ThanksGiving : pb::IMessage<ThanksGiving> {
    /// <summary>
    /// The static parser is reused by every ParseFrom call, each of which starts from a new
    /// ThanksGiving made by this factory.
    /// </summary>
    private static readonly pb::MessageParser<ThanksGiving> _parser = new pb::MessageParser<ThanksGiving>(() => new ThanksGiving());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ThanksGiving> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 is the row message, matching its first place in the registered type list.
      get { return global::UFramework.ThanksGivingReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ThanksGiving() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ThanksGiving(ThanksGiving other) : this() {
      // All seven fields are copied straight into the backing fields. Six are ints and Condition
      // is an immutable string, so nothing mutable is shared.
      id_ = other.id_;
      condition_ = other.condition_;
      conditionLevel_ = other.conditionLevel_;
      cost_ = other.cost_;
      itemId_ = other.itemId_;
      reward_ = other.reward_;
      rewardLimit_ = other.rewardLimit_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ThanksGiving Clone() {
      // Produces an independent row that is Equal to this one until either copy is changed.
      return new ThanksGiving(this);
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

    /// <summary>Field number for the "Condition" field.</summary>
    public const int ConditionFieldNumber = 2;
    /// <summary>
    /// Condition is the only string field; it starts as "" and its setter refuses null, so it is
    /// never null.
    /// </summary>
    private string condition_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Condition {
      get { return condition_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, and the old value is kept.
        condition_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ConditionLevel" field.</summary>
    public const int ConditionLevelFieldNumber = 3;
    private int conditionLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ConditionLevel {
      get { return conditionLevel_; }
      set {
        conditionLevel_ = value;
      }
    }

    /// <summary>Field number for the "Cost" field.</summary>
    public const int CostFieldNumber = 4;
    private int cost_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Cost {
      get { return cost_; }
      set {
        cost_ = value;
      }
    }

    /// <summary>Field number for the "ItemId" field.</summary>
    public const int ItemIdFieldNumber = 5;
    private int itemId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ItemId {
      get { return itemId_; }
      set {
        itemId_ = value;
      }
    }

    /// <summary>Field number for the "Reward" field.</summary>
    public const int RewardFieldNumber = 6;
    private int reward_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Reward {
      get { return reward_; }
      set {
        reward_ = value;
      }
    }

    /// <summary>Field number for the "RewardLimit" field.</summary>
    public const int RewardLimitFieldNumber = 7;
    private int rewardLimit_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RewardLimit {
      get { return rewardLimit_; }
      set {
        rewardLimit_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Anything that is not a ThanksGiving, or null, becomes null through the cast and compares
      // as unequal.
      return Equals(other as ThanksGiving);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ThanksGiving other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Checks the seven fields in declaration order and returns false at the first difference;
      // Condition uses ordinal string comparison.
      if (Id != other.Id) return false;
      if (Condition != other.Condition) return false;
      if (ConditionLevel != other.ConditionLevel) return false;
      if (Cost != other.Cost) return false;
      if (ItemId != other.ItemId) return false;
      if (Reward != other.Reward) return false;
      if (RewardLimit != other.RewardLimit) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts from 1 and XORs in each non-default field; skipping defaults keeps equal rows on
      // equal hashes, and an all-default row hashes to 1.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Condition.Length != 0) hash ^= Condition.GetHashCode();
      if (ConditionLevel != 0) hash ^= ConditionLevel.GetHashCode();
      if (Cost != 0) hash ^= Cost.GetHashCode();
      if (ItemId != 0) hash ^= ItemId.GetHashCode();
      if (Reward != 0) hash ^= Reward.GetHashCode();
      if (RewardLimit != 0) hash ^= RewardLimit.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // JSON text for logging; it is not the binary encoding written by WriteTo.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each field is written only when non-default, in ascending field number order; a zero Cost,
      // for example, takes no bytes.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Condition.Length != 0) {
        // Tag 18 is field 2, length-delimited (2 << 3 | 2), followed by the UTF-8 byte count and
        // the bytes.
        output.WriteRawTag(18);
        output.WriteString(Condition);
      }
      if (ConditionLevel != 0) {
        // Tag 24 is field 3 as a varint (3 << 3 | 0).
        output.WriteRawTag(24);
        output.WriteInt32(ConditionLevel);
      }
      if (Cost != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Cost);
      }
      if (ItemId != 0) {
        // Tag 40 is field 5 as a varint (5 << 3 | 0); Cost above uses 32 for field 4.
        output.WriteRawTag(40);
        output.WriteInt32(ItemId);
      }
      if (Reward != 0) {
        // Tag 48 is field 6 (6 << 3 | 0).
        output.WriteRawTag(48);
        output.WriteInt32(Reward);
      }
      if (RewardLimit != 0) {
        // Tag 56 is field 7 (7 << 3 | 0); every field number here stays below 16, so each tag fits
        // in one byte.
        output.WriteRawTag(56);
        output.WriteInt32(RewardLimit);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must produce the byte count WriteTo emits, so each condition here mirrors one in WriteTo.
      int size = 0;
      if (Id != 0) {
        // Tag byte plus varint: Id = 100 fits one varint byte, so it adds 2, while Id = 200 needs
        // two bytes and adds 3. Negative values take 10 varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Condition.Length != 0) {
        // The string cost is its length prefix plus its UTF-8 bytes, so Condition = "lv" adds 1 +
        // 1 + 2 = 4.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Condition);
      }
      if (ConditionLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ConditionLevel);
      }
      if (Cost != 0) {
        // Cost = 1000 encodes in a 2-byte varint, so it adds 3.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Cost);
      }
      if (ItemId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemId);
      }
      if (Reward != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Reward);
      }
      if (RewardLimit != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RewardLimit);
      }
      // The sum covers only this row's fields; the table adds the tag and length prefix when it
      // writes the row.
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ThanksGiving other) {
      // A null source leaves this row unchanged.
      if (other == null) {
        return;
      }
      // Only non-default source values overwrite, so merging a row whose Reward is 0 keeps the
      // current Reward; a field can never be cleared this way.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Condition.Length != 0) {
        Condition = other.Condition;
      }
      if (other.ConditionLevel != 0) {
        ConditionLevel = other.ConditionLevel;
      }
      if (other.Cost != 0) {
        Cost = other.Cost;
      }
      if (other.ItemId != 0) {
        ItemId = other.ItemId;
      }
      if (other.Reward != 0) {
        Reward = other.Reward;
      }
      if (other.RewardLimit != 0) {
        RewardLimit = other.RewardLimit;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop ends when ReadTag returns 0, at the end of the input or at the current message's
      // length limit.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown field numbers, or known ones with an unexpected wire type, are skipped
            // instead of stopping the read.
            input.SkipLastField();
            break;
          case 8: {
            // Later occurrences of a tag overwrite earlier ones, so the last value read wins.
            Id = input.ReadInt32();
            break;
          }
          case 18: {
            // The value passes through the Condition setter and is never null.
            Condition = input.ReadString();
            break;
          }
          case 24: {
            ConditionLevel = input.ReadInt32();
            break;
          }
          case 32: {
            Cost = input.ReadInt32();
            break;
          }
          case 40: {
            ItemId = input.ReadInt32();
            break;
          }
          case 48: {
            Reward = input.ReadInt32();
            break;
          }
          case 56: {
            // Every case listed here must use the same tag WriteTo emits for that field, or the
            // value would be skipped on read.
            RewardLimit = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole ThanksGiving table: its rows in file order.
  /// </summary>
  public sealed class ThanksGiving_ARRAY : pb::IMessage<ThanksGiving_ARRAY> {
    /// <summary>
    /// ParseFrom with this parser returns one ThanksGiving_ARRAY holding every row found under tag
    /// 10.
    /// </summary>
    private static readonly pb::MessageParser<ThanksGiving_ARRAY> _parser = new pb::MessageParser<ThanksGiving_ARRAY>(() => new ThanksGiving_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ThanksGiving_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 selects the table message, the second type registered in ThanksGivingReflection.
      get { return global::UFramework.ThanksGivingReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ThanksGiving_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ThanksGiving_ARRAY(ThanksGiving_ARRAY other) : this() {
      // Uses Clone instead of the initializer's empty list, so adding or removing rows on the copy
      // does not touch the source's list.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ThanksGiving_ARRAY Clone() {
      return new ThanksGiving_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1, length-delimited (1 &lt;&lt; 3 | 2); the codec reads and writes each row
    /// as its own length-prefixed ThanksGiving through ThanksGiving.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.ThanksGiving> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.ThanksGiving.Parser);
    /// <summary>
    /// The list reference is readonly and never null; rows are added, removed or edited through
    /// Items.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.ThanksGiving> items_ = new pbc::RepeatedField<global::UFramework.ThanksGiving>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.ThanksGiving> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ThanksGiving_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ThanksGiving_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The lists must have equal counts and Equal rows at each position, so reordered rows make
      // the tables differ.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list's hash reflects its rows, so changing any row changes the table's hash.
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Rows are written in list order, each under its own tag 10; an empty list writes no bytes.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each row adds a tag byte, its length prefix and its CalculateSize, so a row whose fields
      // total 10 bytes adds 12.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ThanksGiving_ARRAY other) {
      if (other == null) {
        return;
      }
      // The source's rows are appended in order; rows with the same Id are not merged, so both
      // copies stay in the list.
      items_.Add(other.items_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until 0, so several encoded tables joined end to end load as one list.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag 10 adds one parsed row at the end of items_, keeping the input order.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
