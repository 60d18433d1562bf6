// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>Holder for reflection information of xlsx_proto/CirculationActivityEvent.proto</summary>
  public static class CirculationActivityEventReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/CirculationActivityEvent.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Filled once by the static constructor. Both MessageTypes lookups in this file depend on it
    /// being set first.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static CirculationActivityEventReflection() {
      // Serialized descriptor bytes that are handed straight to the library. Their message order
      // must match the type list registered just below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cil4bHN4X3Byb3RvL0NpcmN1bGF0aW9uQWN0aXZpdHlFdmVudC5wcm90bxIK",
            "dUZyYW1ld29yayI0ChhDaXJjdWxhdGlvbkFjdGl2aXR5RXZlbnQSCgoCSWQY",
            "ASABKAUSDAoETmFtZRgCIAEoCSJVCh5DaXJjdWxhdGlvbkFjdGl2aXR5RXZl",
            "bnRfQVJSQVkSMwoFaXRlbXMYASADKAsyJC51RnJhbWV3b3JrLkNpcmN1bGF0",
            "aW9uQWN0aXZpdHlFdmVudGIGcHJvdG8z"));
      // CirculationActivityEvent is registered at index 0 and its table at index 1, matching the
      // MessageTypes indexes used by the two Descriptor properties. The name arrays list Id and
      // Name in field-number order, and Items for the table.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.CirculationActivityEvent), global::UFramework.CirculationActivityEvent.Parser, new[]{ "Id", "Name" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.CirculationActivityEvent_ARRAY), global::UFramework.CirculationActivityEvent_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  /// <summary>
  /// One row of the CirculationActivityEvent config table.
  /// </summary>
  public sealed class CirculationActivityEvent : pb::IMessage<CirculationActivityEvent> {
    /// <summary>
    /// The shared parser creates a fresh message with Id 0 and Name empty, then merges the wire
    /// bytes into it.
    /// </summary>
    private static readonly pb::MessageParser<CirculationActivityEvent> _parser = new pb::MessageParser<CirculationActivityEvent>(() => new CirculationActivityEvent());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CirculationActivityEvent> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.CirculationActivityEventReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CirculationActivityEvent() {
    }

    /// <summary>
    /// Copies both fields. The string reference can be shared because strings cannot be changed in
    /// place.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CirculationActivityEvent(CirculationActivityEvent other) : this() {
      id_ = other.id_;
      name_ = other.name_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CirculationActivityEvent Clone() {
      return new CirculationActivityEvent(this);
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

    /// <summary>Field number for the "Name" field.</summary>
    public const int NameFieldNumber = 2;
    /// <summary>
    /// The empty-string start and the null check in the setter together keep Name non-null.
    /// WriteTo, CalculateSize and GetHashCode all rely on this when they read Name.Length.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CirculationActivityEvent);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CirculationActivityEvent other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (Name != other.Name) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Default fields are skipped, so a fresh message hashes to 1. Example: Id 5 with an empty
      // Name gives 1 ^ 5 = 4.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 as a varint, and tag 18 is field 2 as length-delimited (2*8+2). Default
      // values are omitted, so they cost nothing on the wire.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Sums exactly what WriteTo emits. Example: Id 5 and Name "ab" give (1 tag + 1 varint) + (1
      // tag + 1 length + 2 bytes) = 6 bytes.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CirculationActivityEvent other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag returns 0 at end of input. A repeated field overwrites the earlier
      // value, and unrecognized tags are passed to SkipLastField.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// The whole CirculationActivityEvent table: its rows in file order.
  /// </summary>
  public sealed class CirculationActivityEvent_ARRAY : pb::IMessage<CirculationActivityEvent_ARRAY> {
    /// <summary>
    /// The table parser begins from an empty Items list on every parse.
    /// </summary>
    private static readonly pb::MessageParser<CirculationActivityEvent_ARRAY> _parser = new pb::MessageParser<CirculationActivityEvent_ARRAY>(() => new CirculationActivityEvent_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CirculationActivityEvent_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.CirculationActivityEventReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CirculationActivityEvent_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CirculationActivityEvent_ARRAY(CirculationActivityEvent_ARRAY other) : this() {
      // Swaps the initializer's empty list for a clone of the source list, so later edits to
      // either table's list do not affect the other.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CirculationActivityEvent_ARRAY Clone() {
      return new CirculationActivityEvent_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 marks field 1 as length-delimited. Each event row is framed with its own length
    /// prefix and decoded with CirculationActivityEvent.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.CirculationActivityEvent> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.CirculationActivityEvent.Parser);
    private readonly pbc::RepeatedField<global::UFramework.CirculationActivityEvent> items_ = new pbc::RepeatedField<global::UFramework.CirculationActivityEvent>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.CirculationActivityEvent> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CirculationActivityEvent_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CirculationActivityEvent_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares row count and then each row in position order. The same events listed in a
      // different order make the tables unequal.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Starting from 1 and XOR-ing the list hash makes the result follow every row. Editing Items
      // changes the hash.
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
    public void MergeFrom(CirculationActivityEvent_ARRAY other) {
      if (other == null) {
        return;
      }
      // Concatenates the other table's rows onto this one. Rows with an Id that is already present
      // are not detected, so both copies stay.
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
            // Each tag-10 occurrence yields one decoded row, appended in the order it was read.
            // Input without that tag leaves Items unchanged.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
