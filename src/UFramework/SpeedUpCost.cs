/*
 * Holds one speed-up cost row, made of three integer fields (Id, SpeedUpCost_ and SpeedUpTime),
 * plus a list message that carries any number of such rows, and converts both to and from the
 * protobuf binary format. SpeedUpCostReflection builds the file descriptor once from an embedded
 * Base64 block, and each message class looks up its own descriptor in it by index. Reading a
 * SpeedUpCost_ARRAY runs its MergeFrom loop, which hands each length-delimited item to
 * SpeedUpCost.Parser; that parser fills a fresh row through SpeedUpCost.MergeFrom. Writing goes
 * the other way through WriteTo, and CalculateSize gives the byte count that WriteTo will produce.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace UFramework {

  /// <summary>Holder for reflection information generated from xlsx_proto/SpeedUpCost.proto</summary>
  public static class SpeedUpCostReflection {
    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/SpeedUpCost.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Set once by the static constructor, which the runtime runs before the first access to
    /// Descriptor, so the getter never returns it unset.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static SpeedUpCostReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chx4bHN4X3Byb3RvL1NwZWVkVXBDb3N0LnByb3RvEgp1RnJhbWV3b3JrIkMK",
            "C1NwZWVkVXBDb3N0EgoKAklkGAEgASgFEhMKC1NwZWVkVXBDb3N0GAIgASgF",
            "EhMKC1NwZWVkVXBUaW1lGAMgASgFIjsKEVNwZWVkVXBDb3N0X0FSUkFZEiYK",
            "BWl0ZW1zGAEgAygLMhcudUZyYW1ld29yay5TcGVlZFVwQ29zdGIGcHJvdG8z"));
      // No dependency descriptors are passed. The two type infos must stay in the same order as
      // the messages in the decoded descriptor, because the Descriptor properties below pick them
      // by index 0 and 1. The name arrays list the C# property names in field order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.SpeedUpCost), global::UFramework.SpeedUpCost.Parser, new[]{ "Id", "SpeedUpCost_", "SpeedUpTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.SpeedUpCost_ARRAY), global::UFramework.SpeedUpCost_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion
  }
  #region Messages
  public sealed class SpeedUpCost : pb::IMessage<SpeedUpCost> {
    /// <summary>
    /// The factory gives each parse an empty row, so any field absent from the input keeps its zero
    /// default.
    /// </summary>
    private static readonly pb::MessageParser<SpeedUpCost> _parser = new pb::MessageParser<SpeedUpCost>(() => new SpeedUpCost());
    public static pb::MessageParser<SpeedUpCost> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.SpeedUpCostReflection.Descriptor.MessageTypes[0]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public SpeedUpCost() {
    }

    /// <summary>
    /// All three fields are plain ints, so copying them one by one yields a fully independent row,
    /// which is all Clone needs.
    /// </summary>
    public SpeedUpCost(SpeedUpCost other) : this() {
      id_ = other.id_;
      speedUpCost_ = other.speedUpCost_;
      speedUpTime_ = other.speedUpTime_;
    }

    public SpeedUpCost Clone() {
      return new SpeedUpCost(this);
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

    /// <summary>Field number for the "SpeedUpCost" field.</summary>
    public const int SpeedUpCost_FieldNumber = 2;
    private int speedUpCost_;
    /// <summary>
    /// The trailing underscore keeps the property from clashing with the class name SpeedUpCost,
    /// since C# does not allow a member named like its enclosing type.
    /// </summary>
    public int SpeedUpCost_ {
      get { return speedUpCost_; }
      set {
        speedUpCost_ = value;
      }
    }

    /// <summary>Field number for the "SpeedUpTime" field.</summary>
    public const int SpeedUpTimeFieldNumber = 3;
    private int speedUpTime_;
    public int SpeedUpTime {
      get { return speedUpTime_; }
      set {
        speedUpTime_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as SpeedUpCost);
    }

    public bool Equals(SpeedUpCost other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (SpeedUpCost_ != other.SpeedUpCost_) return false;
      if (SpeedUpTime != other.SpeedUpTime) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in only the nonzero fields, so an all-zero row hashes to 1. Equal rows
    /// skip the same zero fields, so they always produce equal hashes.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (SpeedUpCost_ != 0) hash ^= SpeedUpCost_.GetHashCode();
      if (SpeedUpTime != 0) hash ^= SpeedUpTime.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Fields equal to zero are left out, following proto3 defaults, so an all-zero row writes no
    /// bytes. Tags 8, 16 and 24 are field numbers 1, 2 and 3 shifted left by three, with wire type
    /// 0 (varint).
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (SpeedUpCost_ != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(SpeedUpCost_);
      }
      if (SpeedUpTime != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(SpeedUpTime);
      }
    }

    /// <summary>
    /// Must mirror WriteTo: each present field costs one tag byte plus its varint length. For
    /// example, Id 300 costs 1 + 2 = 3 bytes, while a negative int32 takes 10 varint bytes and so
    /// costs 11.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (SpeedUpCost_ != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SpeedUpCost_);
      }
      if (SpeedUpTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SpeedUpTime);
      }
      return size;
    }

    /// <summary>
    /// Only nonzero values overwrite, so a merge can never reset a field to zero. For example, with
    /// this.Id 5 and other.Id 0, Id stays 5.
    /// </summary>
    public void MergeFrom(SpeedUpCost other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.SpeedUpCost_ != 0) {
        SpeedUpCost_ = other.SpeedUpCost_;
      }
      if (other.SpeedUpTime != 0) {
        SpeedUpTime = other.SpeedUpTime;
      }
    }

    /// <summary>
    /// Reads until ReadTag returns 0 at end of input. A field that appears twice keeps its last
    /// value, and unrecognised tags are skipped and discarded rather than stored.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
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
            SpeedUpCost_ = input.ReadInt32();
            break;
          }
          case 24: {
            SpeedUpTime = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Wraps a repeated list of SpeedUpCost rows in field 1, so a whole table travels as one message.
  /// </summary>
  public sealed class SpeedUpCost_ARRAY : pb::IMessage<SpeedUpCost_ARRAY> {
    private static readonly pb::MessageParser<SpeedUpCost_ARRAY> _parser = new pb::MessageParser<SpeedUpCost_ARRAY>(() => new SpeedUpCost_ARRAY());
    public static pb::MessageParser<SpeedUpCost_ARRAY> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.SpeedUpCostReflection.Descriptor.MessageTypes[1]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public SpeedUpCost_ARRAY() {
    }

    /// <summary>
    /// Clones the list, so the copy can gain or lose rows without touching the source's list.
    /// </summary>
    public SpeedUpCost_ARRAY(SpeedUpCost_ARRAY other) : this() {
      items_ = other.items_.Clone();
    }

    public SpeedUpCost_ARRAY Clone() {
      return new SpeedUpCost_ARRAY(this);
    }

    /// <summary>Field number for the "items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2, meaning each row is written as a length prefix followed
    /// by its bytes.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.SpeedUpCost> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.SpeedUpCost.Parser);
    /// <summary>
    /// Readonly and exposed without a setter, so callers can change the contents but never swap out
    /// the list that WriteTo and CalculateSize use.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.SpeedUpCost> items_ = new pbc::RepeatedField<global::UFramework.SpeedUpCost>();
    public pbc::RepeatedField<global::UFramework.SpeedUpCost> Items {
      get { return items_; }
    }

    public override bool Equals(object other) {
      return Equals(other as SpeedUpCost_ARRAY);
    }

    public bool Equals(SpeedUpCost_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lists compare element by element in order, so the same rows in a different order are
      // unequal.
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
      // Writes every row with the tag-10 codec, each prefixed by its own length; an empty list
      // writes nothing.
      items_.WriteTo(output, _repeated_items_codec);
    }

    public int CalculateSize() {
      int size = 0;
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    public void MergeFrom(SpeedUpCost_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends the other list's rows after the current ones rather than replacing them.
      items_.Add(other.items_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // AddEntriesFrom appends, so rows from every occurrence of field 1 accumulate across the
          // whole input.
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
