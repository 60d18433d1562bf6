/*
 * Defines four small protobuf messages used as query conditions, found at positions 7 to 10 of the
 * commands descriptor set. AllNewestCondition carries one unsigned count. RoomPageCondition
 * carries a room id string, a room type, an unsigned 64-bit order value and a count.
 * RoomMultiCondition and RoomNewestCondition carry no fields at all. All four share one contract:
 * zero or empty means absent, WriteTo and CalculateSize agree byte for byte, merging from another
 * instance copies only non-default fields, and stream reading loops until ReadTag returns 0,
 * skipping unknown tags.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  /// <summary>
  /// A single-field condition. Count is a uint, so values above int.MaxValue still fit and are
  /// varint-encoded without sign extension.
  /// </summary>
  public sealed class AllNewestCondition : pb::IMessage<AllNewestCondition> {
    private static readonly pb::MessageParser<AllNewestCondition> _parser = new pb::MessageParser<AllNewestCondition>(() => new AllNewestCondition());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AllNewestCondition> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 7 in the commands descriptor set. The neighbouring classes use 8, 9 and 10, so
      // these indices must follow that set's message order.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllNewestCondition() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllNewestCondition(AllNewestCondition other) : this() {
      count_ = other.count_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllNewestCondition Clone() {
      return new AllNewestCondition(this);
    }

    /// <summary>Field number for the "count" field.</summary>
    public const int CountFieldNumber = 1;
    /// <summary>
    /// 0 is the default and is treated as absent by every path below, so a count of 0 is never
    /// sent.
    /// </summary>
    private uint count_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Count {
      get { return count_; }
      set {
        count_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AllNewestCondition);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AllNewestCondition other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Count != other.Count) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An empty instance hashes to 1, the same as every other empty instance, which matches
      // Equals.
      if (Count != 0) hash ^= Count.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Count != 0) {
        output.WriteRawTag(8);
        // Tag 8 is field 1 as a varint. WriteUInt32 never sign-extends, so 5 takes one byte and
        // uint.MaxValue takes five.
        output.WriteUInt32(Count);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Count != 0) {
        // For example, Count 200 costs one tag byte plus two varint bytes, 3 in total.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Count);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AllNewestCondition other) {
      if (other == null) {
        return;
      }
      // A null other is ignored, and a zero Count in other leaves this Count unchanged.
      if (other.Count != 0) {
        Count = other.Count;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop ends when ReadTag returns 0 at the end of input. A repeated tag 8 overwrites, so
      // the last value wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Count = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// A message with no fields. Every non-null instance equals every other, the hash is always 1, it
  /// serializes to zero bytes, and reading skips whatever fields the stream holds.
  /// </summary>
  public sealed class RoomMultiCondition : pb::IMessage<RoomMultiCondition> {
    private static readonly pb::MessageParser<RoomMultiCondition> _parser = new pb::MessageParser<RoomMultiCondition>(() => new RoomMultiCondition());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RoomMultiCondition> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 8 in the commands descriptor set.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoomMultiCondition() {
    }

    /// <summary>
    /// There is nothing to copy, so the copy constructor and Clone just yield a fresh empty
    /// instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoomMultiCondition(RoomMultiCondition other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoomMultiCondition Clone() {
      return new RoomMultiCondition(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RoomMultiCondition);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RoomMultiCondition other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no fields to compare, any non-null RoomMultiCondition is equal to this one.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RoomMultiCondition other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Every tag reaches the default branch, so any fields in the input are skipped and dropped.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  /// <summary>
  /// A room query condition with a string id and three unsigned numbers, on fields 1 to 4.
  /// </summary>
  public sealed class RoomPageCondition : pb::IMessage<RoomPageCondition> {
    private static readonly pb::MessageParser<RoomPageCondition> _parser = new pb::MessageParser<RoomPageCondition>(() => new RoomPageCondition());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RoomPageCondition> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoomPageCondition() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoomPageCondition(RoomPageCondition other) : this() {
      roomId_ = other.roomId_;
      roomType_ = other.roomType_;
      order_ = other.order_;
      count_ = other.count_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoomPageCondition Clone() {
      return new RoomPageCondition(this);
    }

    /// <summary>Field number for the "roomId" field.</summary>
    public const int RoomIdFieldNumber = 1;
    /// <summary>
    /// The field starts as the empty string rather than null, so the Length checks below never see
    /// null. The setter rejects null through CheckNotNull, which throws ArgumentNullException.
    /// </summary>
    private string roomId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string RoomId {
      get { return roomId_; }
      set {
        roomId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "roomType" field.</summary>
    public const int RoomTypeFieldNumber = 2;
    private uint roomType_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint RoomType {
      get { return roomType_; }
      set {
        roomType_ = value;
      }
    }

    /// <summary>Field number for the "order" field.</summary>
    public const int OrderFieldNumber = 3;
    /// <summary>
    /// The ulong is written as an unsigned varint and takes up to ten bytes for large values.
    /// </summary>
    private ulong order_ = 0UL;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Order {
      get { return order_; }
      set {
        order_ = value;
      }
    }

    /// <summary>Field number for the "count" field.</summary>
    public const int CountFieldNumber = 4;
    private uint count_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Count {
      get { return count_; }
      set {
        count_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RoomPageCondition);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RoomPageCondition other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Comparing strings with != is ordinal and case-sensitive, so room ids that differ only in
      // case are unequal.
      if (RoomId != other.RoomId) return false;
      if (RoomType != other.RoomType) return false;
      if (Order != other.Order) return false;
      if (Count != other.Count) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An empty RoomId is treated as absent here and in WriteTo, CalculateSize and MergeFrom. An
      // empty id therefore cannot be sent or used to clear another message's id.
      if (RoomId.Length != 0) hash ^= RoomId.GetHashCode();
      if (RoomType != 0) hash ^= RoomType.GetHashCode();
      if (Order != 0UL) hash ^= Order.GetHashCode();
      if (Count != 0) hash ^= Count.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RoomId.Length != 0) {
        // Tag 10 is field 1 with wire type 2, and WriteString writes the UTF-8 byte length before
        // the bytes. Tags 16, 24 and 32 below are fields 2, 3 and 4 as varints.
        output.WriteRawTag(10);
        output.WriteString(RoomId);
      }
      if (RoomType != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(RoomType);
      }
      if (Order != 0UL) {
        output.WriteRawTag(24);
        output.WriteUInt64(Order);
      }
      if (Count != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(Count);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RoomId.Length != 0) {
        // The size includes the length prefix plus the UTF-8 bytes, so RoomId "ab" costs 1 + 1 + 2
        // = 4 bytes. Non-ASCII characters take more than one byte each, so the size follows the
        // byte count, not the string's Length.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RoomId);
      }
      if (RoomType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RoomType);
      }
      if (Order != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Order);
      }
      if (Count != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Count);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RoomPageCondition other) {
      if (other == null) {
        return;
      }
      // Only a non-empty id or a non-zero number in other overwrites the matching field here.
      if (other.RoomId.Length != 0) {
        RoomId = other.RoomId;
      }
      if (other.RoomType != 0) {
        RoomType = other.RoomType;
      }
      if (other.Order != 0UL) {
        Order = other.Order;
      }
      if (other.Count != 0) {
        Count = other.Count;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        // Each case matches the whole tag, field number and wire type together. ReadString assigns
        // through the setter, so the value is UTF-8 decoded into RoomId.
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            RoomId = input.ReadString();
            break;
          }
          case 16: {
            RoomType = input.ReadUInt32();
            break;
          }
          case 24: {
            Order = input.ReadUInt64();
            break;
          }
          case 32: {
            Count = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// A fieldless condition that behaves exactly like RoomMultiCondition. Its own descriptor at
  /// position 10 keeps the two distinct message types.
  /// </summary>
  public sealed class RoomNewestCondition : pb::IMessage<RoomNewestCondition> {
    private static readonly pb::MessageParser<RoomNewestCondition> _parser = new pb::MessageParser<RoomNewestCondition>(() => new RoomNewestCondition());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RoomNewestCondition> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoomNewestCondition() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoomNewestCondition(RoomNewestCondition other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoomNewestCondition Clone() {
      return new RoomNewestCondition(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RoomNewestCondition);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RoomNewestCondition other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no fields to compare, any non-null RoomNewestCondition is equal to this one.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RoomNewestCondition other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Every tag reaches the default branch, so any fields in the input are skipped and dropped.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
