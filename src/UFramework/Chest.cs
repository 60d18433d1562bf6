// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/Chest.proto</summary>
  public static class ChestReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/Chest.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Set once by the static constructor below. Both message Descriptor properties in this file
    /// read it, so the type initializer always runs before either message descriptor is first used.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static ChestReflection() {
      // These bytes are a serialized file descriptor that only the library parses. The order of
      // messages inside it must agree with the type list passed in the next step.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChZ4bHN4X3Byb3RvL0NoZXN0LnByb3RvEgp1RnJhbWV3b3JrIlMKBUNoZXN0",
            "EgoKAklkGAEgASgFEhIKCkRyb3BTaG93SWQYAiABKAUSDAoETmFtZRgDIAEo",
            "CRIMCgRUaW1lGAQgASgFEg4KBldvcmtlchgFIAEoBSIvCgtDaGVzdF9BUlJB",
            "WRIgCgVpdGVtcxgBIAMoCzIRLnVGcmFtZXdvcmsuQ2hlc3RiBnByb3RvMw=="));
      // No dependency descriptors are passed. Chest must come first and Chest_ARRAY second,
      // because the Descriptor properties below index MessageTypes by 0 and 1. Each property-name
      // array must follow field-number order so that reflection maps Id through Worker to fields 1
      // through 5.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.Chest), global::UFramework.Chest.Parser, new[]{ "Id", "DropShowId", "Name", "Time", "Worker" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.Chest_ARRAY), global::UFramework.Chest_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the Chest config table.
  /// </summary>
  public sealed class Chest : pb::IMessage<Chest> {
    /// <summary>
    /// A single parser is shared by every Chest read. Its factory returns a fresh instance with
    /// every field at zero or empty, and incoming bytes are merged into that instance.
    /// </summary>
    private static readonly pb::MessageParser<Chest> _parser = new pb::MessageParser<Chest>(() => new Chest());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Chest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.ChestReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Chest() {
    }

    /// <summary>
    /// Copies all five fields one by one. Name can share its reference because C# strings are
    /// immutable, so the copy and the source stay independent.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Chest(Chest other) : this() {
      id_ = other.id_;
      dropShowId_ = other.dropShowId_;
      name_ = other.name_;
      time_ = other.time_;
      worker_ = other.worker_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Chest Clone() {
      return new Chest(this);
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

    /// <summary>Field number for the "DropShowId" field.</summary>
    public const int DropShowIdFieldNumber = 2;
    private int dropShowId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DropShowId {
      get { return dropShowId_; }
      set {
        dropShowId_ = value;
      }
    }

    /// <summary>Field number for the "Name" field.</summary>
    public const int NameFieldNumber = 3;
    /// <summary>
    /// Starts as the empty string rather than null. The setter keeps it non-null, so the
    /// Name.Length checks below never meet null.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // A null value throws ArgumentNullException here and is never stored.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Time" field.</summary>
    public const int TimeFieldNumber = 4;
    private int time_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Time {
      get { return time_; }
      set {
        time_ = value;
      }
    }

    /// <summary>Field number for the "Worker" field.</summary>
    public const int WorkerFieldNumber = 5;
    private int worker_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Worker {
      get { return worker_; }
      set {
        worker_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Chest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Chest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (DropShowId != other.DropShowId) return false;
      if (Name != other.Name) return false;
      if (Time != other.Time) return false;
      if (Worker != other.Worker) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Zero and empty fields leave the hash untouched, in line with defaults never being written.
      // Example: a row with only Id 7 hashes to 1 ^ 7 = 6, since Int32.GetHashCode returns the
      // value itself.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (DropShowId != 0) hash ^= DropShowId.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Time != 0) hash ^= Time.GetHashCode();
      if (Worker != 0) hash ^= Worker.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag is the field number shifted left three bits plus the wire type. So 8 is field 1
      // as a varint, 16 is field 2, 26 is field 3 as length-delimited (3*8+2), 32 is field 4 and
      // 40 is field 5. Zero and empty values are skipped, so an all-default row writes no bytes at
      // all.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (DropShowId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(DropShowId);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Name);
      }
      if (Time != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Time);
      }
      if (Worker != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Worker);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must mirror WriteTo exactly. Each present field costs one tag byte (all five tags fit in
      // one byte) plus the encoded value. Example: Id 300 adds 1 + 2 = 3 bytes, while any negative
      // int32 takes ten value bytes.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (DropShowId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DropShowId);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Time != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Time);
      }
      if (Worker != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Worker);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Chest other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.DropShowId != 0) {
        DropShowId = other.DropShowId;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Time != 0) {
        Time = other.Time;
      }
      if (other.Worker != 0) {
        Worker = other.Worker;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at end of input, which ends the loop. A field that appears twice keeps
      // its last value. Tags with unknown field numbers are skipped by SkipLastField rather than
      // failing the parse.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            DropShowId = input.ReadInt32();
            break;
          }
          case 26: {
            Name = input.ReadString();
            break;
          }
          case 32: {
            Time = input.ReadInt32();
            break;
          }
          case 40: {
            Worker = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole Chest table: its rows in file order.
  /// </summary>
  public sealed class Chest_ARRAY : pb::IMessage<Chest_ARRAY> {
    /// <summary>
    /// The table's own shared parser. Its fresh instance starts with an empty Items list, so
    /// parsing empty input yields a table with no rows.
    /// </summary>
    private static readonly pb::MessageParser<Chest_ARRAY> _parser = new pb::MessageParser<Chest_ARRAY>(() => new Chest_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Chest_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.ChestReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Chest_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Chest_ARRAY(Chest_ARRAY other) : this() {
      // Replaces the empty list from field initialization with a clone of the source's list.
      // Adding or removing rows on the copy therefore leaves the source list unchanged.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Chest_ARRAY Clone() {
      return new Chest_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2. Each row is stored as its own length-prefixed Chest
    /// message and is read back through Chest.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.Chest> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.Chest.Parser);
    private readonly pbc::RepeatedField<global::UFramework.Chest> items_ = new pbc::RepeatedField<global::UFramework.Chest>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.Chest> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Chest_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Chest_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The list comparison checks count and then each row in order with Chest.Equals. The same
      // rows in a different order make the tables unequal.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash depends on every row, so it changes whenever Items is edited. Do not mutate a
      // table while it is used as a hash key.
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
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Chest_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends the other table's rows after the current ones. A row whose Id is already present
      // is kept as a duplicate, not combined with the existing row.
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
            // Reads one row for each tag-10 occurrence and appends it, so rows keep their input
            // order. A row whose bytes hold only defaults still adds an entry.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
