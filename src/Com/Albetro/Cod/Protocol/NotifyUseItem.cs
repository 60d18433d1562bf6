/*
 * Encodes a use request: a 64-bit id, an int32 count and a 64-bit building id, as protobuf fields
 * 1 to 3. WriteTo emits them in field order, and each is emitted only when non-zero. CalculateSize
 * follows the same rule so the library can preallocate an exact buffer.
 * MergeFrom(CodedInputStream) is the parse path behind Parser. MergeFrom(NotifyUseItem) overlays
 * the non-zero fields of another instance.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class NotifyUseItem : pb::IMessage<NotifyUseItem> {
    private static readonly pb::MessageParser<NotifyUseItem> _parser = new pb::MessageParser<NotifyUseItem>(() => new NotifyUseItem());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<NotifyUseItem> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 112 into the commands descriptor's message list must match this message's declared
      // position.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[112]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyUseItem() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyUseItem(NotifyUseItem other) : this() {
      // Three value-type fields are copied directly; the clone shares nothing with the original.
      id_ = other.id_;
      count_ = other.count_;
      buildingId_ = other.buildingId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyUseItem Clone() {
      return new NotifyUseItem(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Stored as int64, so it is written with WriteInt64 and read with ReadInt64. Values above the
    /// int32 range round-trip unchanged.
    /// </summary>
    private long id_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "count" field.</summary>
    public const int CountFieldNumber = 2;
    private int count_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Count {
      get { return count_; }
      set {
        count_ = value;
      }
    }

    /// <summary>Field number for the "buildingId" field.</summary>
    public const int BuildingIdFieldNumber = 3;
    private long buildingId_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long BuildingId {
      get { return buildingId_; }
      set {
        buildingId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as NotifyUseItem);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NotifyUseItem other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (Count != other.Count) return false;
      if (BuildingId != other.BuildingId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // long.GetHashCode folds the 64 bits into an int. Ids that differ only in ways that fold to
      // the same result hash alike, but Equals still separates them.
      if (Id != 0L) hash ^= Id.GetHashCode();
      if (Count != 0) hash ^= Count.GetHashCode();
      if (BuildingId != 0L) hash ^= BuildingId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0L) {
        // Tags 8, 16 and 24 are fields 1, 2 and 3, each with the varint wire type (field << 3).
        output.WriteRawTag(8);
        output.WriteInt64(Id);
      }
      if (Count != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Count);
      }
      if (BuildingId != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(BuildingId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0L) {
        // Int64 varints take 7 bits per byte. An id of 2^40 needs 6 bytes, so this field adds 7
        // with its tag.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Id);
      }
      if (Count != 0) {
        // Count 3 adds 1 + 1 = 2. A negative count is sign-extended to a 10-byte varint, adding
        // 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Count);
      }
      if (BuildingId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BuildingId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NotifyUseItem other) {
      if (other == null) {
        return;
      }
      // Fields at 0 in other are treated as absent. A merge therefore can raise or change a value
      // but never clear it to 0.
      if (other.Id != 0L) {
        Id = other.Id;
      }
      if (other.Count != 0) {
        Count = other.Count;
      }
      if (other.BuildingId != 0L) {
        BuildingId = other.BuildingId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tag/value pairs until ReadTag returns 0 at end of input. A duplicate tag overwrites,
      // so the last occurrence wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // SkipLastField consumes the value of an unknown tag, keeping the stream aligned for
            // the next tag.
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt64();
            break;
          }
          case 16: {
            Count = input.ReadInt32();
            break;
          }
          case 24: {
            BuildingId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
