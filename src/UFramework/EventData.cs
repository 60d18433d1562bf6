// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/EventData.proto</summary>
  public static class EventDataReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/EventData.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Accessing this getter first triggers the static constructor, so the descriptor has been
      // built before it is returned.
      get { return descriptor; }
    }
    /// <summary>
    /// Set once by the static constructor below.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static EventDataReflection() {
      // The joined Base64 pieces decode to the serialized descriptor bytes that FromGeneratedCode
      // turns into the file descriptor.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chp4bHN4X3Byb3RvL0V2ZW50RGF0YS5wcm90bxIKdUZyYW1ld29yayI4CglF",
            "dmVudERhdGESCgoCSWQYASABKAUSEAoIRGVzY3JpcHQYAiABKAkSDQoFRXZl",
            "bnQYAyABKAUiNwoPRXZlbnREYXRhX0FSUkFZEiQKBWl0ZW1zGAEgAygLMhUu",
            "dUZyYW1ld29yay5FdmVudERhdGFiBnByb3RvMw=="));
      // The first type entry becomes MessageTypes[0] and the second MessageTypes[1], which the two
      // Descriptor properties depend on, and the name arrays must follow field order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.EventData), global::UFramework.EventData.Parser, new[]{ "Id", "Descript", "Event" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.EventData_ARRAY), global::UFramework.EventData_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the EventData config table.
  /// </summary>
  public sealed class EventData : pb::IMessage<EventData> {
    /// <summary>
    /// A single shared parser whose factory creates a fresh row for every parse.
    /// </summary>
    private static readonly pb::MessageParser<EventData> _parser = new pb::MessageParser<EventData>(() => new EventData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EventData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 is EventData because it is registered first in EventDataReflection.
      get { return global::UFramework.EventDataReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EventData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EventData(EventData other) : this() {
      // Ints are copied by value and strings are immutable, so sharing descriptText cannot leak
      // edits between the copies.
      id_ = other.id_;
      descript_ = other.descript_;
      event_ = other.event_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EventData Clone() {
      return new EventData(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// A zero Id counts as unset and is skipped by serialization, merging and hashing.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "Descript" field.</summary>
    public const int DescriptFieldNumber = 2;
    /// <summary>
    /// The field starts as an empty string rather than null, so the Length checks below never meet
    /// null.
    /// </summary>
    private string descript_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Descript {
      get { return descript_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps descript_ non-null.
        descript_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Event" field.</summary>
    public const int EventFieldNumber = 3;
    /// <summary>
    /// Like Id, a zero Event counts as unset.
    /// </summary>
    private int event_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Event {
      get { return event_; }
      set {
        event_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Any non-EventData argument becomes null through as and compares unequal.
      return Equals(other as EventData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EventData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      // String != compares contents ordinally, so two rows with equal text match even when they
      // hold different string instances.
      if (Descript != other.Descript) return false;
      if (Event != other.Event) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      // An empty Descript is skipped just like a zero int; the string hash can differ between
      // processes, so it is not fit for storage.
      if (Descript.Length != 0) hash ^= Descript.GetHashCode();
      if (Event != 0) hash ^= Event.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Only fields holding non-default values are written; a row with Id 0, empty Descript and
      // Event 0 writes no bytes.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Descript.Length != 0) {
        // Tag 18 is field 2 shifted left by three with the length-delimited wire type 2, matching
        // case 18 below.
        output.WriteRawTag(18);
        output.WriteString(Descript);
      }
      if (Event != 0) {
        // Tag 24 is field 3 with the varint wire type, matching case 24.
        output.WriteRawTag(24);
        output.WriteInt32(Event);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // The total has to equal the bytes WriteTo emits; for example Id 7 and Descript "abc" give
      // 1+1 for the Id plus 1 tag byte, 1 length byte and 3 UTF-8 bytes, so 7.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Descript.Length != 0) {
        // ComputeStringSize covers the length prefix plus the UTF-8 byte count, and the extra 1 is
        // the tag byte.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Descript);
      }
      if (Event != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Event);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(EventData other) {
      // A null source is ignored.
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      // An empty Descript in the source leaves the current text in place, so merging cannot clear
      // it.
      if (other.Descript.Length != 0) {
        Descript = other.Descript;
      }
      if (other.Event != 0) {
        Event = other.Event;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop ends when ReadTag returns 0 at the end of the input.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are skipped so that unknown fields do not stop the parse.
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 18: {
            // The text goes through the Descript setter, so a repeated tag 18 replaces the earlier
            // text rather than appending to it.
            Descript = input.ReadString();
            break;
          }
          case 24: {
            Event = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole EventData table: its rows in file order.
  /// </summary>
  public sealed class EventData_ARRAY : pb::IMessage<EventData_ARRAY> {
    /// <summary>
    /// The factory gives every parse its own empty table.
    /// </summary>
    private static readonly pb::MessageParser<EventData_ARRAY> _parser = new pb::MessageParser<EventData_ARRAY>(() => new EventData_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<EventData_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 is the table type, the second type registered in EventDataReflection.
      get { return global::UFramework.EventDataReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EventData_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EventData_ARRAY(EventData_ARRAY other) : this() {
      // The copy holds the new list from items_.Clone(), so changes to its list do not touch the
      // source's list.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EventData_ARRAY Clone() {
      return new EventData_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Rows are stored under tag 10 (field 1, length-delimited) and decoded with EventData.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.EventData> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.EventData.Parser);
    /// <summary>
    /// Readonly with a get-only Items property, so the list instance lives as long as the table and
    /// is edited in place.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.EventData> items_ = new pbc::RepeatedField<global::UFramework.EventData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.EventData> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as EventData_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(EventData_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal only when both lists have equal rows in the same order.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The result is 1 XORed with the list hash, so it changes whenever any row changes.
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes one tag-10 record per row, in list order.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // The size is the sum for each row of a tag byte, a length prefix and that row's size.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(EventData_ARRAY other) {
      if (other == null) {
        return;
      }
      // The source's rows are appended, so merging two tables can leave rows with duplicate Ids.
      items_.Add(other.items_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop reads to the end of the input, so scattered tag-10 records all end up in items_.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Appends the row or rows found at this tag to the list through the shared codec.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
