/*
 * Google.Protobuf message classes for a record with two int32 fields, Id and Count, and nine
 * repeated float lists, Num1 to Num9. FormationList_ARRAY wraps a repeated list of these records.
 * Parser.ParseFrom creates an empty instance and feeds the bytes to MergeFrom(CodedInputStream),
 * which dispatches on wire tags. WriteTo and CalculateSize produce the same layout in reverse.
 * Zero scalars are proto3 defaults, so they are neither written nor merged. Clone and the copy
 * constructors copy the repeated lists, so the new object does not share list instances with the
 * source.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace UFramework {

#region Messages
public sealed class FormationList : pb::IMessage<FormationList> {
  /// <summary>
  /// Each parse calls the lambda for a new, empty FormationList and then merges the input into it.
  /// </summary>
  private static readonly pb::MessageParser<FormationList> _parser = new pb::MessageParser<FormationList>(() => new FormationList());

  public FormationList() {
  }

  /// <summary>
  /// Scalars are copied by value and each list is cloned, so later Add calls on the copy's lists
  /// leave the source's lists unchanged.
  /// </summary>
  public FormationList(FormationList other) : this() {
    id_ = other.id_;
    count_ = other.count_;
    num1_ = other.num1_.Clone();
    num2_ = other.num2_.Clone();
    num3_ = other.num3_.Clone();
    num4_ = other.num4_.Clone();
    num5_ = other.num5_.Clone();
    num6_ = other.num6_.Clone();
    num7_ = other.num7_.Clone();
    num8_ = other.num8_.Clone();
    num9_ = other.num9_.Clone();
  }

  public static pb::MessageParser<FormationList> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // FormationList is message type 0 in FormationListReflection's file descriptor, and
    // FormationList_ARRAY is type 1.
    get { return global::UFramework.FormationListReflection.Descriptor.MessageTypes[0]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public FormationList Clone() {
    return new FormationList(this);
  }

  /// <summary>Field number for the "Id" field.</summary>
  public const int IdFieldNumber = 1;
  private int id_;
  public int Id {
    get { return id_; }
    set {
      id_ = value;
    }
  }

  /// <summary>Field number for the "Count" field.</summary>
  public const int CountFieldNumber = 2;
  private int count_;
  public int Count {
    get { return count_; }
    set {
      count_ = value;
    }
  }

  /// <summary>Field number for the "Num1" field.</summary>
  public const int Num1FieldNumber = 3;
  /// <summary>
  /// A protobuf tag is the field number shifted left by 3, OR-ed with the wire type. Tag 26 is
  /// field 3 with wire type 2 (3&lt;&lt;3|2), so Num1 is written packed: one tag, one length, then
  /// 4 bytes per float. Each NumN codec below uses the same rule with field N+2, which gives tags
  /// 34 to 90.
  /// </summary>
  private static readonly pb::FieldCodec<float> _repeated_num1_codec
      = pb::FieldCodec.ForFloat(26);
  /// <summary>
  /// The list is readonly and never null. Callers fill it through Num1.Add and do not assign a new
  /// list.
  /// </summary>
  private readonly pbc::RepeatedField<float> num1_ = new pbc::RepeatedField<float>();

  public pbc::RepeatedField<float> Num1 {
    get { return num1_; }
  }

  /// <summary>Field number for the "Num2" field.</summary>
  public const int Num2FieldNumber = 4;
  private static readonly pb::FieldCodec<float> _repeated_num2_codec
      = pb::FieldCodec.ForFloat(34);
  private readonly pbc::RepeatedField<float> num2_ = new pbc::RepeatedField<float>();

  public pbc::RepeatedField<float> Num2 {
    get { return num2_; }
  }

  /// <summary>Field number for the "Num3" field.</summary>
  public const int Num3FieldNumber = 5;
  private static readonly pb::FieldCodec<float> _repeated_num3_codec
      = pb::FieldCodec.ForFloat(42);
  private readonly pbc::RepeatedField<float> num3_ = new pbc::RepeatedField<float>();

  public pbc::RepeatedField<float> Num3 {
    get { return num3_; }
  }

  /// <summary>Field number for the "Num4" field.</summary>
  public const int Num4FieldNumber = 6;
  private static readonly pb::FieldCodec<float> _repeated_num4_codec
      = pb::FieldCodec.ForFloat(50);
  private readonly pbc::RepeatedField<float> num4_ = new pbc::RepeatedField<float>();

  public pbc::RepeatedField<float> Num4 {
    get { return num4_; }
  }

  /// <summary>Field number for the "Num5" field.</summary>
  public const int Num5FieldNumber = 7;
  private static readonly pb::FieldCodec<float> _repeated_num5_codec
      = pb::FieldCodec.ForFloat(58);
  private readonly pbc::RepeatedField<float> num5_ = new pbc::RepeatedField<float>();

  public pbc::RepeatedField<float> Num5 {
    get { return num5_; }
  }

  /// <summary>Field number for the "Num6" field.</summary>
  public const int Num6FieldNumber = 8;
  private static readonly pb::FieldCodec<float> _repeated_num6_codec
      = pb::FieldCodec.ForFloat(66);
  private readonly pbc::RepeatedField<float> num6_ = new pbc::RepeatedField<float>();

  public pbc::RepeatedField<float> Num6 {
    get { return num6_; }
  }

  /// <summary>Field number for the "Num7" field.</summary>
  public const int Num7FieldNumber = 9;
  private static readonly pb::FieldCodec<float> _repeated_num7_codec
      = pb::FieldCodec.ForFloat(74);
  private readonly pbc::RepeatedField<float> num7_ = new pbc::RepeatedField<float>();

  public pbc::RepeatedField<float> Num7 {
    get { return num7_; }
  }

  /// <summary>Field number for the "Num8" field.</summary>
  public const int Num8FieldNumber = 10;
  private static readonly pb::FieldCodec<float> _repeated_num8_codec
      = pb::FieldCodec.ForFloat(82);
  private readonly pbc::RepeatedField<float> num8_ = new pbc::RepeatedField<float>();

  public pbc::RepeatedField<float> Num8 {
    get { return num8_; }
  }

  /// <summary>Field number for the "Num9" field.</summary>
  public const int Num9FieldNumber = 11;
  private static readonly pb::FieldCodec<float> _repeated_num9_codec
      = pb::FieldCodec.ForFloat(90);
  private readonly pbc::RepeatedField<float> num9_ = new pbc::RepeatedField<float>();

  public pbc::RepeatedField<float> Num9 {
    get { return num9_; }
  }

  public override bool Equals(object other) {
    return Equals(other as FormationList);
  }

  /// <summary>
  /// The lists are compared element by element in order, so the same floats in a different order
  /// make the two messages unequal.
  /// </summary>
  public bool Equals(FormationList other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Id != other.Id) return false;
    if (Count != other.Count) return false;
    if(!num1_.Equals(other.num1_)) return false;
    if(!num2_.Equals(other.num2_)) return false;
    if(!num3_.Equals(other.num3_)) return false;
    if(!num4_.Equals(other.num4_)) return false;
    if(!num5_.Equals(other.num5_)) return false;
    if(!num6_.Equals(other.num6_)) return false;
    if(!num7_.Equals(other.num7_)) return false;
    if(!num8_.Equals(other.num8_)) return false;
    if(!num9_.Equals(other.num9_)) return false;
    return true;
  }

  /// <summary>
  /// The hash starts at 1 and XORs in each part. Zero scalars are skipped because they are the
  /// default and are left out of the wire form.
  /// </summary>
  public override int GetHashCode() {
    int hash = 1;
    if (Id != 0) hash ^= Id.GetHashCode();
    if (Count != 0) hash ^= Count.GetHashCode();
    hash ^= num1_.GetHashCode();
    hash ^= num2_.GetHashCode();
    hash ^= num3_.GetHashCode();
    hash ^= num4_.GetHashCode();
    hash ^= num5_.GetHashCode();
    hash ^= num6_.GetHashCode();
    hash ^= num7_.GetHashCode();
    hash ^= num8_.GetHashCode();
    hash ^= num9_.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Tag 8 is field 1 as a varint and tag 16 is field 2 as a varint. A scalar is written only when
  /// it is non-zero, and an empty list writes nothing.
  /// </summary>
  public void WriteTo(pb::CodedOutputStream output) {
    if (Id != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(Id);
    }
    if (Count != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(Count);
    }
    num1_.WriteTo(output, _repeated_num1_codec);
    num2_.WriteTo(output, _repeated_num2_codec);
    num3_.WriteTo(output, _repeated_num3_codec);
    num4_.WriteTo(output, _repeated_num4_codec);
    num5_.WriteTo(output, _repeated_num5_codec);
    num6_.WriteTo(output, _repeated_num6_codec);
    num7_.WriteTo(output, _repeated_num7_codec);
    num8_.WriteTo(output, _repeated_num8_codec);
    num9_.WriteTo(output, _repeated_num9_codec);
  }

  public int CalculateSize() {
    int size = 0;
    if (Id != 0) {
      // The size is one tag byte plus the varint length of the value. For example, Id 5 takes 2
      // bytes and Id 300 takes 3. A negative Id takes 1 + 10 = 11 bytes, because a negative int32
      // is sign-extended to a 10-byte varint.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
    }
    if (Count != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Count);
    }
    // A packed list of three floats takes 1 tag byte + 1 length byte + 12 data bytes = 14 bytes,
    // and an empty list adds 0.
    size += num1_.CalculateSize(_repeated_num1_codec);
    size += num2_.CalculateSize(_repeated_num2_codec);
    size += num3_.CalculateSize(_repeated_num3_codec);
    size += num4_.CalculateSize(_repeated_num4_codec);
    size += num5_.CalculateSize(_repeated_num5_codec);
    size += num6_.CalculateSize(_repeated_num6_codec);
    size += num7_.CalculateSize(_repeated_num7_codec);
    size += num8_.CalculateSize(_repeated_num8_codec);
    size += num9_.CalculateSize(_repeated_num9_codec);
    return size;
  }

  /// <summary>
  /// Only non-zero scalars in other overwrite this message's values, so a merge cannot reset a
  /// field to 0. Lists are appended, so merging the same source twice doubles its entries.
  /// </summary>
  public void MergeFrom(FormationList other) {
    if (other == null) {
      return;
    }
    if (other.Id != 0) {
      Id = other.Id;
    }
    if (other.Count != 0) {
      Count = other.Count;
    }
    num1_.Add(other.num1_);
    num2_.Add(other.num2_);
    num3_.Add(other.num3_);
    num4_.Add(other.num4_);
    num5_.Add(other.num5_);
    num6_.Add(other.num6_);
    num7_.Add(other.num7_);
    num8_.Add(other.num8_);
    num9_.Add(other.num9_);
  }

  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unknown tags are skipped, and their data is not kept for later serialization.
          input.SkipLastField();
          break;
        // If Id or Count appears more than once in the input, the last value read wins.
        case 8: {
          Id = input.ReadInt32();
          break;
        }
        case 16: {
          Count = input.ReadInt32();
          break;
        }
        // Both the packed form (26) and a single unpacked float with wire type 5 (3<<3|5 = 29) are
        // accepted. Every NumN case below pairs its two tags the same way.
        case 26:
        case 29: {
          num1_.AddEntriesFrom(input, _repeated_num1_codec);
          break;
        }
        case 34:
        case 37: {
          num2_.AddEntriesFrom(input, _repeated_num2_codec);
          break;
        }
        case 42:
        case 45: {
          num3_.AddEntriesFrom(input, _repeated_num3_codec);
          break;
        }
        case 50:
        case 53: {
          num4_.AddEntriesFrom(input, _repeated_num4_codec);
          break;
        }
        case 58:
        case 61: {
          num5_.AddEntriesFrom(input, _repeated_num5_codec);
          break;
        }
        case 66:
        case 69: {
          num6_.AddEntriesFrom(input, _repeated_num6_codec);
          break;
        }
        case 74:
        case 77: {
          num7_.AddEntriesFrom(input, _repeated_num7_codec);
          break;
        }
        case 82:
        case 85: {
          num8_.AddEntriesFrom(input, _repeated_num8_codec);
          break;
        }
        case 90:
        case 93: {
          num9_.AddEntriesFrom(input, _repeated_num9_codec);
          break;
        }
      }
    }
  }

}

/// <summary>
/// Holds a repeated list of FormationList in field 1, so a whole set of records can be read with a
/// single ParseFrom call.
/// </summary>
public sealed class FormationList_ARRAY : pb::IMessage<FormationList_ARRAY> {
  private static readonly pb::MessageParser<FormationList_ARRAY> _parser = new pb::MessageParser<FormationList_ARRAY>(() => new FormationList_ARRAY());

  public FormationList_ARRAY() {
  }

  public FormationList_ARRAY(FormationList_ARRAY other) : this() {
    // Cloning a list of messages clones each FormationList as well, because protobuf messages are
    // deep-cloneable.
    items_ = other.items_.Clone();
  }

  public static pb::MessageParser<FormationList_ARRAY> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    get { return global::UFramework.FormationListReflection.Descriptor.MessageTypes[1]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public FormationList_ARRAY Clone() {
    return new FormationList_ARRAY(this);
  }

  /// <summary>Field number for the "items" field.</summary>
  public const int ItemsFieldNumber = 1;
  /// <summary>
  /// Tag 10 is field 1 with wire type 2. Message lists cannot be packed, so each FormationList is
  /// written with its own tag, length prefix and body.
  /// </summary>
  private static readonly pb::FieldCodec<global::UFramework.FormationList> _repeated_items_codec
      = pb::FieldCodec.ForMessage(10, global::UFramework.FormationList.Parser);
  private readonly pbc::RepeatedField<global::UFramework.FormationList> items_ = new pbc::RepeatedField<global::UFramework.FormationList>();

  public pbc::RepeatedField<global::UFramework.FormationList> Items {
    get { return items_; }
  }

  public override bool Equals(object other) {
    return Equals(other as FormationList_ARRAY);
  }

  public bool Equals(FormationList_ARRAY other) {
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
  /// Appends other's FormationList objects by reference, so a later change to an element shows
  /// through both wrappers.
  /// </summary>
  public void MergeFrom(FormationList_ARRAY other) {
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
        // Each tag-10 entry is parsed as one FormationList and appended, which keeps the input
        // order.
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
