/*
 * Google.Protobuf message classes for a record with two string fields, Id and Pos, and for
 * FormationRectPosition_ARRAY, which holds a repeated list of such records. A static reflection
 * class builds the file descriptor that both types return as their Descriptor. As with any
 * generated message, ParseFrom drives MergeFrom(CodedInputStream), while WriteTo and CalculateSize
 * produce the same layout. Empty strings are the proto3 default and are skipped when hashing,
 * writing and merging.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace UFramework {

public static class FormationRectPositionReflection {

  #region Descriptor
  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }
  private static pbr::FileDescriptor descriptor;

  /// <summary>
  /// The static constructor runs once, before the first access to Descriptor. It decodes the
  /// embedded serialized descriptor and registers both message types with their parsers and
  /// property names. An empty dependency array is passed because this descriptor imports no other
  /// file.
  /// </summary>
  static FormationRectPositionReflection() {
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "CiZ4bHN4X3Byb3RvL0Zvcm1hdGlvblJlY3RQb3NpdGlvbi5wcm90bxIKdUZy",
          "YW1ld29yayIwChVGb3JtYXRpb25SZWN0UG9zaXRpb24SCgoCSWQYASABKAkS",
          "CwoDUG9zGAIgASgJIk8KG0Zvcm1hdGlvblJlY3RQb3NpdGlvbl9BUlJBWRIw",
          "CgVpdGVtcxgBIAMoCzIhLnVGcmFtZXdvcmsuRm9ybWF0aW9uUmVjdFBvc2l0",
          "aW9uYgZwcm90bzM="));
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { },
        new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.FormationRectPosition), global::UFramework.FormationRectPosition.Parser, new[]{ "Id", "Pos" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.FormationRectPosition_ARRAY), global::UFramework.FormationRectPosition_ARRAY.Parser, new[]{ "Items" }, null, null, null)
        }));
  }
  #endregion

}

#region Messages
public sealed class FormationRectPosition : pb::IMessage<FormationRectPosition> {
  private static readonly pb::MessageParser<FormationRectPosition> _parser = new pb::MessageParser<FormationRectPosition>(() => new FormationRectPosition());
  /// <summary>
  /// Both strings start as "" rather than null, so the Length checks below never meet a null.
  /// </summary>
  private string id_ = "";
  private string pos_ = "";

  public FormationRectPosition() {
  }

  public FormationRectPosition(FormationRectPosition other) : this() {
    id_ = other.id_;
    pos_ = other.pos_;
  }

  public static pb::MessageParser<FormationRectPosition> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    get { return global::UFramework.FormationRectPositionReflection.Descriptor.MessageTypes[0]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public FormationRectPosition Clone() {
    return new FormationRectPosition(this);
  }

  /// <summary>Field number for the "Id" field.</summary>
  public const int IdFieldNumber = 1;
  public string Id {
    get { return id_; }
    set {
      // CheckNotNull throws ArgumentNullException on null, which keeps the non-null invariant. To
      // clear the field, assign "".
      id_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "Pos" field.</summary>
  public const int PosFieldNumber = 2;
  public string Pos {
    get { return pos_; }
    set {
      pos_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  public override bool Equals(object other) {
    return Equals(other as FormationRectPosition);
  }

  public bool Equals(FormationRectPosition other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Id != other.Id) return false;
    if (Pos != other.Pos) return false;
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    // Empty strings are left out of the hash in the same way they are left out of the wire form.
    if (Id.Length != 0) hash ^= Id.GetHashCode();
    if (Pos.Length != 0) hash ^= Pos.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Tag 10 is field 1 and tag 18 is field 2, both length-delimited. Each string is written as a
  /// length prefix followed by its UTF-8 bytes, so a message whose strings are both empty
  /// serializes to zero bytes.
  /// </summary>
  public void WriteTo(pb::CodedOutputStream output) {
    if (Id.Length != 0) {
      output.WriteRawTag(10);
      output.WriteString(Id);
    }
    if (Pos.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(Pos);
    }
  }

  public int CalculateSize() {
    int size = 0;
    if (Id.Length != 0) {
      // Example: Id "ab" costs 1 tag byte + 1 length byte + 2 data bytes = 4 bytes.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Id);
    }
    if (Pos.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Pos);
    }
    return size;
  }

  public void MergeFrom(FormationRectPosition other) {
    if (other == null) {
      return;
    }
    // Only non-empty strings in other overwrite this message's values, so a merge cannot reset a
    // field to "".
    if (other.Id.Length != 0) {
      Id = other.Id;
    }
    if (other.Pos.Length != 0) {
      Pos = other.Pos;
    }
  }

  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        // If a field appears more than once in the input, the later string replaces the earlier
        // one.
        case 10: {
          Id = input.ReadString();
          break;
        }
        case 18: {
          Pos = input.ReadString();
          break;
        }
      }
    }
  }

}

public sealed class FormationRectPosition_ARRAY : pb::IMessage<FormationRectPosition_ARRAY> {
  private static readonly pb::MessageParser<FormationRectPosition_ARRAY> _parser = new pb::MessageParser<FormationRectPosition_ARRAY>(() => new FormationRectPosition_ARRAY());

  public FormationRectPosition_ARRAY() {
  }

  /// <summary>
  /// The clone copies each FormationRectPosition too, so the copy shares no element objects with
  /// the source.
  /// </summary>
  public FormationRectPosition_ARRAY(FormationRectPosition_ARRAY other) : this() {
    items_ = other.items_.Clone();
  }

  public static pb::MessageParser<FormationRectPosition_ARRAY> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    get { return global::UFramework.FormationRectPositionReflection.Descriptor.MessageTypes[1]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public FormationRectPosition_ARRAY Clone() {
    return new FormationRectPosition_ARRAY(this);
  }

  /// <summary>Field number for the "items" field.</summary>
  public const int ItemsFieldNumber = 1;
  /// <summary>
  /// Tag 10 is field 1 with wire type 2, and each element is written as its own length-prefixed
  /// message.
  /// </summary>
  private static readonly pb::FieldCodec<global::UFramework.FormationRectPosition> _repeated_items_codec
      = pb::FieldCodec.ForMessage(10, global::UFramework.FormationRectPosition.Parser);
  private readonly pbc::RepeatedField<global::UFramework.FormationRectPosition> items_ = new pbc::RepeatedField<global::UFramework.FormationRectPosition>();

  public pbc::RepeatedField<global::UFramework.FormationRectPosition> Items {
    get { return items_; }
  }

  public override bool Equals(object other) {
    return Equals(other as FormationRectPosition_ARRAY);
  }

  public bool Equals(FormationRectPosition_ARRAY other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if(!items_.Equals(other.items_)) return false;
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    hash ^= items_.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
    items_.WriteTo(output, _repeated_items_codec);
  }

  public int CalculateSize() {
    int size = 0;
    size += items_.CalculateSize(_repeated_items_codec);
    return size;
  }

  /// <summary>
  /// Appends other's element objects by reference, so both wrappers then hold the same
  /// FormationRectPosition instances.
  /// </summary>
  public void MergeFrom(FormationRectPosition_ARRAY other) {
    if (other == null) {
      return;
    }
    items_.Add(other.items_);
  }

  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        // Each tag-10 entry is parsed as one FormationRectPosition and appended in input order.
        // The default branch skips any other tag.
        case 10: {
          items_.AddEntriesFrom(input, _repeated_items_codec);
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
