/*
 * Defines Buff, a message with seven int32 fields, and Buff_ARRAY, a list of Buff, along with the
 * reflection holder that describes both. BuffReflection's static constructor builds the file
 * descriptor from embedded bytes and binds each message to its CLR type and parser. Each message's
 * Descriptor property then indexes into that file descriptor. For both types, WriteTo,
 * CalculateSize and MergeFrom(CodedInputStream) must stay in step on field numbers and tags.
 * Otherwise, bytes written by one side would be misread or skipped by the other. Buff follows
 * proto3 rules: a field holding 0 is treated as absent.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using System.Diagnostics;

namespace UFramework {
  /// <summary>Holder for reflection information generated from xlsx_proto/Buff.proto</summary>
  public static class BuffReflection {
    #region Descriptor
    /// <summary>File descriptor for xlsx_proto/Buff.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, on first access to BuffReflection, including any access through Buff.Descriptor
    /// or Buff_ARRAY.Descriptor. The Base64 text decodes to a serialized file descriptor. It is
    /// passed with an empty dependency array, so the schema refers to no other proto file.
    /// </summary>
    static BuffReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChV4bHN4X3Byb3RvL0J1ZmYucHJvdG8SCnVGcmFtZXdvcmsifQoEQnVmZhIK",
            "CgJJZBgBIAEoBRIYChBlZmZlY3RGdW5jdGlvbklkGAIgASgFEgwKBHRpbWUY",
            "AyABKAUSEgoKZWZmZWN0VHlwZRgEIAEoBRINCgV2YWx1ZRgFIAEoBRIPCgdv",
            "dmVybGFwGAYgASgFEg0KBWdyb3VwGAcgASgFIi0KCkJ1ZmZfQVJSQVkSHwoF",
            "aXRlbXMYASADKAsyEC51RnJhbWV3b3JrLkJ1ZmZiBnByb3RvMw=="));
      // The two GeneratedClrTypeInfo entries are matched to the descriptor's message types by
      // position, and each name array is matched to that message's fields in declaration order.
      // Reordering either would bind properties to the wrong fields.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.Buff), global::UFramework.Buff.Parser, new[]{ "Id", "EffectFunctionId", "Time", "EffectType", "Value", "Overlap", "Group" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.Buff_ARRAY), global::UFramework.Buff_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  /// Every field is an int32 whose default is 0. A value of 0 is never written, so it cannot be
  /// told apart from a field that was never set.
  /// </summary>
  public sealed class Buff : pb::IMessage<Buff> {
    private static readonly pb::MessageParser<Buff> _parser = new pb::MessageParser<Buff>(() => new Buff());

    [DebuggerNonUserCode]
    public Buff() {
    }

    [DebuggerNonUserCode]
    public Buff(Buff other) : this() {
      // All seven fields are plain ints, so the copy shares no state with the source.
      id_ = other.id_;
      effectFunctionId_ = other.effectFunctionId_;
      time_ = other.time_;
      effectType_ = other.effectType_;
      value_ = other.value_;
      overlap_ = other.overlap_;
      group_ = other.group_;
    }

    [DebuggerNonUserCode]
    public static pb::MessageParser<Buff> Parser { get { return _parser; } }

    [DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 must match the first entry in BuffReflection's type-info array. Buff_ARRAY uses
      // index 1.
      get { return global::UFramework.BuffReflection.Descriptor.MessageTypes[0]; }
    }

    [DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [DebuggerNonUserCode]
    public Buff Clone() {
      return new Buff(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    private int id_;
    [DebuggerNonUserCode]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "EffectFunctionId" field.</summary>
    public const int EffectFunctionIdFieldNumber = 2;
    private int effectFunctionId_;
    [DebuggerNonUserCode]
    public int EffectFunctionId {
      get { return effectFunctionId_; }
      set {
        effectFunctionId_ = value;
      }
    }

    /// <summary>Field number for the "time" field.</summary>
    public const int TimeFieldNumber = 3;
    private int time_;
    [DebuggerNonUserCode]
    public int Time {
      get { return time_; }
      set {
        time_ = value;
      }
    }

    /// <summary>Field number for the "EffectType" field.</summary>
    public const int EffectTypeFieldNumber = 4;
    private int effectType_;
    [DebuggerNonUserCode]
    public int EffectType {
      get { return effectType_; }
      set {
        effectType_ = value;
      }
    }

    /// <summary>Field number for the "value" field.</summary>
    public const int ValueFieldNumber = 5;
    private int value_;
    [DebuggerNonUserCode]
    public int Value {
      get { return value_; }
      set {
        value_ = value;
      }
    }

    /// <summary>Field number for the "overlap" field.</summary>
    public const int OverlapFieldNumber = 6;
    private int overlap_;
    [DebuggerNonUserCode]
    public int Overlap {
      get { return overlap_; }
      set {
        overlap_ = value;
      }
    }

    /// <summary>Field number for the "group" field.</summary>
    public const int GroupFieldNumber = 7;
    private int group_;
    [DebuggerNonUserCode]
    public int Group {
      get { return group_; }
      set {
        group_ = value;
      }
    }

    [DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as Buff);
    }

    [DebuggerNonUserCode]
    public bool Equals(Buff other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (EffectFunctionId != other.EffectFunctionId) return false;
      if (Time != other.Time) return false;
      if (EffectType != other.EffectType) return false;
      if (Value != other.Value) return false;
      if (Overlap != other.Overlap) return false;
      if (Group != other.Group) return false;
      return true;
    }

    [DebuggerNonUserCode]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in each nonzero field. Since int.GetHashCode returns the
      // value itself and XOR ignores order, Id=3, Time=5 and Id=5, Time=3 both give 1^3^5 = 7.
      // Equals then tells such collisions apart.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (EffectFunctionId != 0) hash ^= EffectFunctionId.GetHashCode();
      if (Time != 0) hash ^= Time.GetHashCode();
      if (EffectType != 0) hash ^= EffectType.GetHashCode();
      if (Value != 0) hash ^= Value.GetHashCode();
      if (Overlap != 0) hash ^= Overlap.GetHashCode();
      if (Group != 0) hash ^= Group.GetHashCode();
      return hash;
    }

    [DebuggerNonUserCode]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag is the field number times 8 with wire type 0 (varint); for example, Group is
      // field 7, so its tag is 56. Fields holding 0 are omitted, and a reader that finds no tag
      // leaves the field at 0.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (EffectFunctionId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(EffectFunctionId);
      }
      if (Time != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Time);
      }
      if (EffectType != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(EffectType);
      }
      if (Value != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Value);
      }
      if (Overlap != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Overlap);
      }
      if (Group != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Group);
      }
    }

    [DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        // The 1 is the tag byte, because every tag here is below 128 and fits in one varint byte.
        // ComputeInt32Size gives 1 byte for 0–127, 2 bytes for 300, and 10 bytes for any negative
        // value, since an int32 is sign-extended to 64 bits on the wire.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (EffectFunctionId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EffectFunctionId);
      }
      if (Time != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Time);
      }
      if (EffectType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EffectType);
      }
      if (Value != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Value);
      }
      if (Overlap != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Overlap);
      }
      if (Group != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Group);
      }
      return size;
    }

    [DebuggerNonUserCode]
    public void MergeFrom(Buff other) {
      if (other == null) {
        return;
      }
      // Only nonzero fields of other are copied, so a 0 in other never clears a value already set
      // here. To reset a field, assign it directly.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.EffectFunctionId != 0) {
        EffectFunctionId = other.EffectFunctionId;
      }
      if (other.Time != 0) {
        Time = other.Time;
      }
      if (other.EffectType != 0) {
        EffectType = other.EffectType;
      }
      if (other.Value != 0) {
        Value = other.Value;
      }
      if (other.Overlap != 0) {
        Overlap = other.Overlap;
      }
      if (other.Group != 0) {
        Group = other.Group;
      }
    }

    [DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. If a field number appears
      // more than once in the stream, the last value wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown field numbers are dropped here. So is a known field number arriving with an
            // unexpected wire type: tag 10 (field 1, length-delimited) does not match case 8 and
            // is skipped.
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            EffectFunctionId = input.ReadInt32();
            break;
          }
          case 24: {
            Time = input.ReadInt32();
            break;
          }
          case 32: {
            EffectType = input.ReadInt32();
            break;
          }
          case 40: {
            Value = input.ReadInt32();
            break;
          }
          case 48: {
            Overlap = input.ReadInt32();
            break;
          }
          case 56: {
            Group = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds a list of Buff and stores it as repeated field 1. It reads and writes each Buff as a
  /// length-prefixed submessage through the shared codec.
  /// </summary>
  public sealed class Buff_ARRAY : pb::IMessage<Buff_ARRAY>{
    private static readonly pb::MessageParser<Buff_ARRAY> _parser = new pb::MessageParser<Buff_ARRAY>(() => new Buff_ARRAY());
    private static readonly pb::FieldCodec<global::UFramework.Buff> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.Buff.Parser);
    private readonly pbc::RepeatedField<global::UFramework.Buff> items_ = new pbc::RepeatedField<global::UFramework.Buff>();

    [DebuggerNonUserCode]
    public Buff_ARRAY() {
    }

    [DebuggerNonUserCode]
    public Buff_ARRAY(Buff_ARRAY other) : this() {
      // The copy gets its own list, so changes to one list do not appear in the other.
      items_ = other.items_.Clone();
    }

    [DebuggerNonUserCode]
    public static pb::MessageParser<Buff_ARRAY> Parser { get { return _parser; } }

    [DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.BuffReflection.Descriptor.MessageTypes[1]; }
    }

    [DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [DebuggerNonUserCode]
    public Buff_ARRAY Clone() {
      return new Buff_ARRAY(this);
    }

    /// <summary>Field number for the "items" field.</summary>
    public const int ItemsFieldNumber = 1;
    [DebuggerNonUserCode]
    public pbc::RepeatedField<global::UFramework.Buff> Items {
      get { return items_; }
    }

    [DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as Buff_ARRAY);
    }

    [DebuggerNonUserCode]
    public bool Equals(Buff_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares the items one by one in order, so the same Buffs in a
      // different order are not equal.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= items_.GetHashCode();
      return hash;
    }

    [DebuggerNonUserCode]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      items_.WriteTo(output, _repeated_items_codec);
    }

    [DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [DebuggerNonUserCode]
    public void MergeFrom(Buff_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends the other list's entries to this one; nothing already present is removed or
      // deduplicated.
      items_.Add(other.items_);
    }

    [DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag-10 occurrence decodes one Buff and appends it, so entries split across the
            // stream are gathered in the order they are read.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#pragma warning restore 1591, 0612, 3021
#endregion Designer generated code
