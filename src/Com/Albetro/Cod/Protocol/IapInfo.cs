/*
 * Holds one purchase record as a protocol buffer message and converts it to and from the protobuf
 * binary wire format. The record is an int Id, two long times and an optional nested IapItemGds.
 * Parser creates empty instances, and MergeFrom(CodedInputStream) fills them tag by tag. WriteTo
 * and CalculateSize walk the same fields in the same order, so the computed size matches the bytes
 * written. A field left at zero or null is never written, so it reads back as its default. Equals,
 * GetHashCode and MergeFrom(IapInfo) treat zero and null the same way.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class IapInfo : pb::IMessage<IapInfo> {
    private static readonly pb::MessageParser<IapInfo> _parser = new pb::MessageParser<IapInfo>(() => new IapInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<IapInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index into the message list of the ModelsReflection file descriptor. It must select this
      // message's entry, or reflection and diagnostic JSON would describe the wrong fields.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[108]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IapInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IapInfo(IapInfo other) : this() {
      id_ = other.id_;
      startTime_ = other.startTime_;
      endTime_ = other.endTime_;
      // The nested item is cloned rather than shared, so editing the copy's item leaves the source
      // untouched; a null item stays null.
      Item = other.item_ != null ? other.Item.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IapInfo Clone() {
      return new IapInfo(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private int id_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "startTime" field.</summary>
    public const int StartTimeFieldNumber = 2;
    private long startTime_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long StartTime {
      get { return startTime_; }
      set {
        startTime_ = value;
      }
    }

    /// <summary>Field number for the "endTime" field.</summary>
    public const int EndTimeFieldNumber = 3;
    private long endTime_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long EndTime {
      get { return endTime_; }
      set {
        endTime_ = value;
      }
    }

    /// <summary>Field number for the "item" field.</summary>
    public const int ItemFieldNumber = 4;
    private global::Com.Albetro.Cod.Protocol.IapItemGds item_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.IapItemGds Item {
      get { return item_; }
      set {
        item_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as IapInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(IapInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (StartTime != other.StartTime) return false;
      if (EndTime != other.EndTime) return false;
      // object.Equals handles null on either side. Two records without an item compare equal, and
      // a record with an item never equals one without.
      if (!object.Equals(Item, other.Item)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero fields are skipped, just as they are left off the wire, so equal records always hash
      // alike. Because the values are combined with XOR, equal values in two fields cancel each
      // other.
      if (Id != 0) hash ^= Id.GetHashCode();
      if (StartTime != 0L) hash ^= StartTime.GetHashCode();
      if (EndTime != 0L) hash ^= EndTime.GetHashCode();
      if (item_ != null) hash ^= Item.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        // Each tag is the field number shifted left three bits, plus the wire type. So 8, 16 and
        // 24 are fields 1 to 3 as varints, and 34 is field 4 as a length-delimited value (4 << 3 |
        // 2).
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (StartTime != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(StartTime);
      }
      if (EndTime != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(EndTime);
      }
      if (item_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(Item);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        // The leading 1 is the tag byte, which is one byte because every field number here is
        // below 16. For example, Id 300 is a two-byte varint, so it adds 3. A negative Id takes
        // ten bytes because int32 varints are sign-extended.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (StartTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(StartTime);
      }
      if (EndTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(EndTime);
      }
      if (item_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Item);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(IapInfo other) {
      if (other == null) {
        return;
      }
      // A zero in the source counts as unset, so merging can never clear a value already held
      // here.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.StartTime != 0L) {
        StartTime = other.StartTime;
      }
      if (other.EndTime != 0L) {
        EndTime = other.EndTime;
      }
      if (other.item_ != null) {
        // An absent item is created first, so the source item is merged field by field into it
        // rather than replacing it.
        if (item_ == null) {
          item_ = new global::Com.Albetro.Cod.Protocol.IapItemGds();
        }
        Item.MergeFrom(other.Item);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags not listed here are skipped and not stored anywhere, so writing the record out
            // again drops them.
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            StartTime = input.ReadInt64();
            break;
          }
          case 24: {
            EndTime = input.ReadInt64();
            break;
          }
          case 34: {
            // A repeated field-4 record merges into the existing item instead of replacing it.
            if (item_ == null) {
              item_ = new global::Com.Albetro.Cod.Protocol.IapItemGds();
            }
            input.ReadMessage(item_);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
