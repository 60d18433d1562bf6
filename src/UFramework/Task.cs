// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/Task.proto</summary>
  public static class TaskReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/Task.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once before first use: decodes the joined Base64 fragments into the serialized file
    /// descriptor and registers Task and Task_ARRAY with their parsers in descriptor order, so Task
    /// reads MessageTypes[0] and Task_ARRAY reads MessageTypes[1].
    /// </summary>
    static TaskReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChV4bHN4X3Byb3RvL1Rhc2sucHJvdG8SCnVGcmFtZXdvcmsiagoEVGFzaxIK",
            "CgJJZBgBIAEoBRINCgVDb3VudBgCIAEoBRIUCgxDdXJyZW5jeVR5cGUYAyAB",
            "KAUSDQoFUHJpY2UYBCABKAUSEAoIVGFza05hbWUYBSABKAkSEAoIVGFza1R5",
            "cGUYBiABKAUiLQoKVGFza19BUlJBWRIfCgVpdGVtcxgBIAMoCzIQLnVGcmFt",
            "ZXdvcmsuVGFza2IGcHJvdG8z"));
      // The six names must match the descriptor's field names and stay in its field order, since
      // reflection and JSON output bind the properties by these strings.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.Task), global::UFramework.Task.Parser, new[]{ "Id", "Count", "CurrencyType", "Price", "TaskName", "TaskType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.Task_ARRAY), global::UFramework.Task_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the Task config table.
  /// </summary>
  public sealed class Task : pb::IMessage<Task> {
    /// <summary>
    /// Shared parser whose factory gives an empty Task for MergeFrom to fill.
    /// </summary>
    private static readonly pb::MessageParser<Task> _parser = new pb::MessageParser<Task>(() => new Task());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Task> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.TaskReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Task() {
    }

    /// <summary>
    /// Copy constructor behind Clone; five ints and one immutable string are copied, so the clone
    /// shares nothing mutable with the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Task(Task other) : this() {
      id_ = other.id_;
      count_ = other.count_;
      currencyType_ = other.currencyType_;
      price_ = other.price_;
      taskName_ = other.taskName_;
      taskType_ = other.taskType_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Task Clone() {
      return new Task(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// All int fields here use proto3 defaults: 0 means unset, so a row with Count 0 or Price 0
    /// carries no such field on the wire and cannot overwrite another row's value during a merge.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "Count" field.</summary>
    public const int CountFieldNumber = 2;
    private int count_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Count {
      get { return count_; }
      set {
        count_ = value;
      }
    }

    /// <summary>Field number for the "CurrencyType" field.</summary>
    public const int CurrencyTypeFieldNumber = 3;
    private int currencyType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurrencyType {
      get { return currencyType_; }
      set {
        currencyType_ = value;
      }
    }

    /// <summary>Field number for the "Price" field.</summary>
    public const int PriceFieldNumber = 4;
    private int price_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Price {
      get { return price_; }
      set {
        price_ = value;
      }
    }

    /// <summary>Field number for the "TaskName" field.</summary>
    public const int TaskNameFieldNumber = 5;
    /// <summary>
    /// Starts as "" and the setter rejects null, so TaskName.Length is always safe to read.
    /// </summary>
    private string taskName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TaskName {
      get { return taskName_; }
      set {
        taskName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "TaskType" field.</summary>
    public const int TaskTypeFieldNumber = 6;
    private int taskType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TaskType {
      get { return taskType_; }
      set {
        taskType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Arguments of another type become null through as and compare unequal.
      return Equals(other as Task);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Task other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Returns false at the first differing field; TaskName is compared ordinally.
      if (Id != other.Id) return false;
      if (Count != other.Count) return false;
      if (CurrencyType != other.CurrencyType) return false;
      if (Price != other.Price) return false;
      if (TaskName != other.TaskName) return false;
      if (TaskType != other.TaskType) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XOR of 1 with the hash of each non-default field; an empty Task hashes to 1, and because
      // XOR ignores order, swapped values in two int fields can produce the same hash.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Count != 0) hash ^= Count.GetHashCode();
      if (CurrencyType != 0) hash ^= CurrencyType.GetHashCode();
      if (Price != 0) hash ^= Price.GetHashCode();
      if (TaskName.Length != 0) hash ^= TaskName.GetHashCode();
      if (TaskType != 0) hash ^= TaskType.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes only non-default fields in field-number order; each tag is field number * 8 plus
      // wire type, so Id is 1*8+0 = 8.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Count != 0) {
        // Count is field 2 as a varint: 2*8+0 = 16.
        output.WriteRawTag(16);
        output.WriteInt32(Count);
      }
      if (CurrencyType != 0) {
        // CurrencyType is field 3 as a varint: 3*8+0 = 24.
        output.WriteRawTag(24);
        output.WriteInt32(CurrencyType);
      }
      if (Price != 0) {
        // Price is field 4 as a varint: 4*8+0 = 32.
        output.WriteRawTag(32);
        output.WriteInt32(Price);
      }
      if (TaskName.Length != 0) {
        // TaskName is field 5, length-delimited: 5*8+2 = 42, followed by the UTF-8 byte length and
        // bytes.
        output.WriteRawTag(42);
        output.WriteString(TaskName);
      }
      if (TaskType != 0) {
        // TaskType is field 6 as a varint: 6*8+0 = 48.
        output.WriteRawTag(48);
        output.WriteInt32(TaskType);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must skip exactly the fields WriteTo skips: one tag byte plus value size per present
      // field. A negative int32 is written as a 10-byte varint, so ComputeInt32Size returns 10 for
      // any value below 0.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Count != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Count);
      }
      if (CurrencyType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurrencyType);
      }
      if (Price != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Price);
      }
      if (TaskName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TaskName);
      }
      if (TaskType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TaskType);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Task other) {
      // A null source is ignored.
      if (other == null) {
        return;
      }
      // Copies only the source's non-default fields, so a source row with Price 0 leaves this
      // row's Price as it was.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Count != 0) {
        Count = other.Count;
      }
      if (other.CurrencyType != 0) {
        CurrencyType = other.CurrencyType;
      }
      if (other.Price != 0) {
        Price = other.Price;
      }
      if (other.TaskName.Length != 0) {
        TaskName = other.TaskName;
      }
      if (other.TaskType != 0) {
        TaskType = other.TaskType;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of the input or of this nested message; a
      // repeated field number keeps its last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags, and known fields sent with another wire type, are skipped and not
            // kept.
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            Count = input.ReadInt32();
            break;
          }
          case 24: {
            CurrencyType = input.ReadInt32();
            break;
          }
          case 32: {
            Price = input.ReadInt32();
            break;
          }
          case 42: {
            TaskName = input.ReadString();
            break;
          }
          case 48: {
            TaskType = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole Task table: its rows in file order.
  /// </summary>
  public sealed class Task_ARRAY : pb::IMessage<Task_ARRAY> {
    /// <summary>
    /// Shared parser for a whole Task table.
    /// </summary>
    private static readonly pb::MessageParser<Task_ARRAY> _parser = new pb::MessageParser<Task_ARRAY>(() => new Task_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Task_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 is the array type in TaskReflection's descriptor; index 0 is the Task row.
      get { return global::UFramework.TaskReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Task_ARRAY() {
    }

    /// <summary>
    /// Copy constructor behind Clone; the cloned list is independent, so adding or removing rows in
    /// one leaves the other's list unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Task_ARRAY(Task_ARRAY other) : this() {
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Task_ARRAY Clone() {
      return new Task_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Repeated field 1 uses tag 10 (1*8+2): each Task is written as a length-prefixed nested
    /// message and parsed back with Task.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.Task> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.Task.Parser);
    /// <summary>
    /// Readonly and never null; callers fill or clear the list in place through Items.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.Task> items_ = new pbc::RepeatedField<global::UFramework.Task>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.Task> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Task_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Task_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal only when both lists have the same length and pairwise-equal rows in the same order.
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
      // Each row becomes one tag-10 record, in list order; an empty table writes zero bytes.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Adds, for each row, the tag byte, the length prefix and the row's own CalculateSize.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Task_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends rows rather than merging rows by Id, so rows sharing an Id end up side by side in
      // the list.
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
            // Each tag-10 record becomes a new Task appended at the end, keeping the stream's
            // order.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
