/*
 * Defines a protobuf message holding one int32 Id, a second message wrapping a repeated list of
 * them, and a static holder that builds the file descriptor both message types index into. Parsing
 * runs through each type's static Parser, which makes an empty instance and fills it via
 * MergeFrom(CodedInputStream). WriteTo and CalculateSize make the same per-field choices, so a
 * size computed first matches the bytes later written. The list wrapper encodes each element
 * through a message codec that relies on AItype.Parser.
 */
namespace UFramework {

  /// <summary>Holder for reflection information generated from xlsx_proto/AItype.proto</summary>
  public static class AItypeReflection {

    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/AItype.proto</summary>
    public static Google.Protobuf.Reflection.FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static Google.Protobuf.Reflection.FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before Descriptor is first read; both message types' Descriptor getters read it,
    /// so the first use of either triggers this build.
    /// </summary>
    static AItypeReflection() {
      // The Base64 text is turned into bytes and passed unchanged to FromGeneratedCode; the
      // property name arrays below must list properties in the same order as that descriptor's
      // fields.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chd4bHN4X3Byb3RvL0FJdHlwZS5wcm90bxIKdUZyYW1ld29yayIUCgZBSXR5",
            "cGUSCgoCSWQYASABKAUiMQoMQUl0eXBlX0FSUkFZEiEKBWl0ZW1zGAEgAygL",
            "MhIudUZyYW1ld29yay5BSXR5cGViBnByb3RvMw=="));
      // The empty array means no dependency descriptors; the type-info order fixes MessageTypes
      // indexes, AItype at 0 and AItype_ARRAY at 1, matching the Descriptor getters below.
      descriptor = Google.Protobuf.Reflection.FileDescriptor.FromGeneratedCode(descriptorData,
          new Google.Protobuf.Reflection.FileDescriptor[] { },
          new Google.Protobuf.Reflection.GeneratedClrTypeInfo(null, new Google.Protobuf.Reflection.GeneratedClrTypeInfo[] {
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::UFramework.AItype), global::UFramework.AItype.Parser, new[]{ "Id" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::UFramework.AItype_ARRAY), global::UFramework.AItype_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion
  }
  #region Messages
  public sealed class AItype : Google.Protobuf.IMessage<AItype> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AItype() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AItype(AItype other) : this() {
      // Only one int is held and it copies by value, so Clone yields an instance that shares no
      // state with the source.
      id_ = other.id_;
    }
    /// <summary>
    /// Shared parse factory: every parse starts from a fresh empty AItype, so an Id absent from the
    /// input stays 0.
    /// </summary>
    private static readonly Google.Protobuf.MessageParser<AItype> _parser = new Google.Protobuf.MessageParser<AItype>(() => new AItype());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.MessageParser<AItype> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      get { return global::UFramework.AItypeReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AItype Clone() {
      return new AItype(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Zero doubles as not set: WriteTo, CalculateSize and MergeFrom all skip Id when it is 0, so
    /// an explicit 0 cannot be told apart from an absent field after a round trip.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AItype);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AItype other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A zero Id is skipped, so an all-default message hashes to 1; since Equals compares only
      // Id, equal messages get equal hashes.
      if (Id != 0) hash ^= Id.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
      if (Id != 0) {
        // Tag 8 is the field number shifted left three bits with wire type 0 for varint: (1 << 3)
        // | 0 = 8.
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        // One byte for tag 8 plus the varint length of Id: Id = 5 gives 1 + 1 = 2, Id = 300 gives
        // 1 + 2 = 3, and a negative Id gives 1 + 10 = 11 because negative int32 values are
        // sign-extended to 64 bits.
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(Id);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AItype other) {
      if (other == null) {
        return;
      }
      // Only a non-zero value overwrites, so merging a default message changes nothing and a merge
      // can never reset Id to 0.
      if (other.Id != 0) {
        Id = other.Id;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at end of input, which ends the loop; a repeated tag 8 simply overwrites
      // Id, so the last value in the stream wins.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag other than 8 is skipped rather than stored, so unknown fields are lost if
            // the message is written again.
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  public sealed class AItype_ARRAY : Google.Protobuf.IMessage<AItype_ARRAY> {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AItype_ARRAY() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AItype_ARRAY(AItype_ARRAY other) : this() {
      // The copy gets its own list from Clone, so adding to or removing from one message's Items
      // leaves the other's unchanged.
      items_ = other.items_.Clone();
    }
    private static readonly Google.Protobuf.MessageParser<AItype_ARRAY> _parser = new Google.Protobuf.MessageParser<AItype_ARRAY>(() => new AItype_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.MessageParser<AItype_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      get { return global::UFramework.AItypeReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AItype_ARRAY Clone() {
      return new AItype_ARRAY(this);
    }

    /// <summary>Field number for the "items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Readonly and exposed only through a getter: callers change the contents through Items but
    /// cannot swap the list out.
    /// </summary>
    private readonly Google.Protobuf.Collections.RepeatedField<global::UFramework.AItype> items_ = new Google.Protobuf.Collections.RepeatedField<global::UFramework.AItype>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Google.Protobuf.Collections.RepeatedField<global::UFramework.AItype> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AItype_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AItype_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares element by element in order, so the same items in a
      // different order make the messages unequal.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Mixed in even when the list is empty, unlike the zero check applied to the scalar Id.
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
      // Each element goes out as tag 10, a length, then its bytes; an empty list writes nothing.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AItype_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends the other message's items after the existing ones rather than replacing them, so
      // duplicates are kept.
      items_.Add(other.items_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Tag 10 is field 1 with wire type 2, length-delimited: (1 << 3) | 2 = 10; each
            // occurrence appends one parsed AItype.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

    /// <summary>
    /// Tag 10 and AItype.Parser drive both writing and reading of list entries, so this tag must
    /// agree with case 10 in MergeFrom.
    /// </summary>
    private static readonly Google.Protobuf.FieldCodec<global::UFramework.AItype> _repeated_items_codec
        = Google.Protobuf.FieldCodec.ForMessage(10, global::UFramework.AItype.Parser);

  }
}

#endregion Designer generated code
