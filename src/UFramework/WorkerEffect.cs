// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/WorkerEffect.proto</summary>
  public static class WorkerEffectReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/WorkerEffect.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Filled in by the static constructor, which the runtime runs once before this getter first
      // returns.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Decodes the embedded descriptor and binds its two message types to the classes below. The
    /// repeated field is registered as "WorkerEffect_" because C# does not allow a member to share
    /// its enclosing type's name, so the C# property carries a trailing underscore.
    /// </summary>
    static WorkerEffectReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch14bHN4X3Byb3RvL1dvcmtlckVmZmVjdC5wcm90bxIKdUZyYW1ld29yayJd",
            "CgxXb3JrZXJFZmZlY3QSCgoCSWQYASABKAUSFgoOQnVpbGRpbmdUeXBlSWQY",
            "AiABKAUSEwoLV29ya2VyQ291bnQYAyABKAUSFAoMV29ya2VyRWZmZWN0GAQg",
            "AygJIj0KEldvcmtlckVmZmVjdF9BUlJBWRInCgVpdGVtcxgBIAMoCzIYLnVG",
            "cmFtZXdvcmsuV29ya2VyRWZmZWN0YgZwcm90bzM="));
      // No imported descriptors. The entry order sets the MessageTypes indexes: 0 for WorkerEffect
      // and 1 for WorkerEffect_ARRAY.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.WorkerEffect), global::UFramework.WorkerEffect.Parser, new[]{ "Id", "BuildingTypeId", "WorkerCount", "WorkerEffect_" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.WorkerEffect_ARRAY), global::UFramework.WorkerEffect_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the WorkerEffect config table.
  /// </summary>
  public sealed class WorkerEffect : pb::IMessage<WorkerEffect> {
    /// <summary>
    /// Shared parser that yields an empty row for MergeFrom(CodedInputStream) to fill.
    /// WorkerEffect_ARRAY also uses it to decode each row.
    /// </summary>
    private static readonly pb::MessageParser<WorkerEffect> _parser = new pb::MessageParser<WorkerEffect>(() => new WorkerEffect());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<WorkerEffect> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.WorkerEffectReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WorkerEffect() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WorkerEffect(WorkerEffect other) : this() {
      // The ints are copied by value. WorkerEffect_ is cloned so that the copy's string list can
      // change without touching the original's.
      id_ = other.id_;
      buildingTypeId_ = other.buildingTypeId_;
      workerCount_ = other.workerCount_;
      workerEffect_ = other.workerEffect_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WorkerEffect Clone() {
      return new WorkerEffect(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Id, BuildingTypeId and WorkerCount follow proto3 defaults: 0 counts as unset. A 0 is never
    /// written, adds nothing to the hash, and is not copied by MergeFrom(WorkerEffect).
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "BuildingTypeId" field.</summary>
    public const int BuildingTypeIdFieldNumber = 2;
    private int buildingTypeId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BuildingTypeId {
      get { return buildingTypeId_; }
      set {
        buildingTypeId_ = value;
      }
    }

    /// <summary>Field number for the "WorkerCount" field.</summary>
    public const int WorkerCountFieldNumber = 3;
    private int workerCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WorkerCount {
      get { return workerCount_; }
      set {
        workerCount_ = value;
      }
    }

    /// <summary>Field number for the "WorkerEffect_" field.</summary>
    public const int WorkerEffect_FieldNumber = 4;
    /// <summary>
    /// Tag 34 is field 4 with wire type 2. Strings cannot be packed, so each element gets its own
    /// tag, length and UTF-8 bytes. For example, ["ab", "c"] is written as 34, 2, 'a', 'b', 34, 1,
    /// 'c', which is 7 bytes.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_workerEffect_codec
        = pb::FieldCodec.ForString(34);
    /// <summary>
    /// The list is readonly with no setter, so callers edit it in place. The library's
    /// RepeatedField refuses null elements.
    /// </summary>
    private readonly pbc::RepeatedField<string> workerEffect_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<string> WorkerEffect_ {
      get { return workerEffect_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A non-WorkerEffect argument becomes null through the as cast and compares unequal.
      return Equals(other as WorkerEffect);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(WorkerEffect other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The three ints must match, and WorkerEffect_ must hold the same strings in the same order,
      // compared ordinally.
      if (Id != other.Id) return false;
      if (BuildingTypeId != other.BuildingTypeId) return false;
      if (WorkerCount != other.WorkerCount) return false;
      if(!workerEffect_.Equals(other.workerEffect_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each non-zero int. The string list is always hashed, even when
      // empty, matching Equals.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (BuildingTypeId != 0) hash ^= BuildingTypeId.GetHashCode();
      if (WorkerCount != 0) hash ^= WorkerCount.GetHashCode();
      hash ^= workerEffect_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // The tags 8, 16 and 24 are fields 1 to 3 as varints. Zero values are skipped.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (BuildingTypeId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(BuildingTypeId);
      }
      if (WorkerCount != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(WorkerCount);
      }
      // The strings are written last, in list order, with one tag 34 per element. An empty list
      // writes nothing, but an empty string inside the list is still written as tag 34 followed by
      // a zero length.
      workerEffect_.WriteTo(output, _repeated_workerEffect_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors WriteTo condition for condition. For example, Id = 2, BuildingTypeId = 0 and
      // WorkerCount = 150 give (1 + 1) + (1 + 2) = 5 bytes before the strings.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (BuildingTypeId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BuildingTypeId);
      }
      if (WorkerCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WorkerCount);
      }
      // For ["ab", "c"] this adds 7: two tag bytes, two length bytes and three characters.
      size += workerEffect_.CalculateSize(_repeated_workerEffect_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(WorkerEffect other) {
      // A null source is ignored. The ints overwrite this row only when they are non-zero.
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.BuildingTypeId != 0) {
        BuildingTypeId = other.BuildingTypeId;
      }
      if (other.WorkerCount != 0) {
        WorkerCount = other.WorkerCount;
      }
      // The source's strings are appended after the existing ones, so merging ["x"] into ["a"]
      // gives ["a", "x"].
      workerEffect_.Add(other.workerEffect_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag returns 0 at the end of the input. A scalar field that appears twice
      // keeps the last value read.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unknown tags are skipped and their data dropped.
          default:
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            BuildingTypeId = input.ReadInt32();
            break;
          }
          case 24: {
            WorkerCount = input.ReadInt32();
            break;
          }
          // Each tag-34 record appends exactly one string, in stream order.
          case 34: {
            workerEffect_.AddEntriesFrom(input, _repeated_workerEffect_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole WorkerEffect table: its rows in file order.
  /// </summary>
  public sealed class WorkerEffect_ARRAY : pb::IMessage<WorkerEffect_ARRAY> {
    /// <summary>
    /// Parses a whole WorkerEffect table. Each row is decoded by WorkerEffect.Parser through
    /// _repeated_items_codec.
    /// </summary>
    private static readonly pb::MessageParser<WorkerEffect_ARRAY> _parser = new pb::MessageParser<WorkerEffect_ARRAY>(() => new WorkerEffect_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<WorkerEffect_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 because this is the second type registered in WorkerEffectReflection.
      get { return global::UFramework.WorkerEffectReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WorkerEffect_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WorkerEffect_ARRAY(WorkerEffect_ARRAY other) : this() {
      // The copy gets its own row list, so adding or removing rows on one table does not change
      // the other.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WorkerEffect_ARRAY Clone() {
      return new WorkerEffect_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1, length-delimited. Each row is framed separately by its tag, a length
    /// prefix and the row's bytes.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.WorkerEffect> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.WorkerEffect.Parser);
    /// <summary>
    /// Rows stay in read or insertion order. They are not keyed, so duplicate Ids can coexist.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.WorkerEffect> items_ = new pbc::RepeatedField<global::UFramework.WorkerEffect>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.WorkerEffect> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as WorkerEffect_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(WorkerEffect_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two tables are equal only when they hold equal rows in the same order.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash is derived from the rows, so any edit to a row changes it.
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty table writes nothing; otherwise each row is written in list order.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Per row this adds 1 tag byte, plus the length-prefix size, plus the row's CalculateSize. A
      // 12-byte row adds 14.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(WorkerEffect_ARRAY other) {
      if (other == null) {
        return;
      }
      // Rows from other are appended after the current rows. Nothing removes duplicates.
      items_.Add(other.items_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0. Rows build up in the order they appear.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags other than 10 are skipped and their data discarded.
            input.SkipLastField();
            break;
          // Each tag-10 record becomes one new WorkerEffect appended to Items.
          case 10: {
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
