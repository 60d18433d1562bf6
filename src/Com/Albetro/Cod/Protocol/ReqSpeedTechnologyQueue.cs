/*
 * Encodes a four-field protobuf message made of ItemId and Num (32-bit), QueueId (64-bit) and the
 * UseCurrency flag. CalculateSize and WriteTo emit only fields that differ from their default, in
 * field-number order. Parser and MergeFrom(CodedInputStream) read them back by tag.
 * MergeFrom(other), Equals, GetHashCode and Clone cover the same four fields, so any added field
 * has to be handled in each of them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ReqSpeedTechnologyQueue : pb::IMessage<ReqSpeedTechnologyQueue> {
    private static readonly pb::MessageParser<ReqSpeedTechnologyQueue> _parser = new pb::MessageParser<ReqSpeedTechnologyQueue>(() => new ReqSpeedTechnologyQueue());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqSpeedTechnologyQueue> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 324 in the CommandsReflection message list, which must stay aligned with that list.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[324]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqSpeedTechnologyQueue() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqSpeedTechnologyQueue(ReqSpeedTechnologyQueue other) : this() {
      // All four fields are value types, so a field-by-field copy is a complete, independent
      // clone.
      itemId_ = other.itemId_;
      num_ = other.num_;
      queueId_ = other.queueId_;
      useCurrency_ = other.useCurrency_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqSpeedTechnologyQueue Clone() {
      return new ReqSpeedTechnologyQueue(this);
    }

    /// <summary>Field number for the "itemId" field.</summary>
    public const int ItemIdFieldNumber = 1;
    private int itemId_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ItemId {
      get { return itemId_; }
      set {
        itemId_ = value;
      }
    }

    /// <summary>Field number for the "num" field.</summary>
    public const int NumFieldNumber = 2;
    private int num_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Num {
      get { return num_; }
      set {
        num_ = value;
      }
    }

    /// <summary>Field number for the "queueId" field.</summary>
    public const int QueueIdFieldNumber = 3;
    private long queueId_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long QueueId {
      get { return queueId_; }
      set {
        queueId_ = value;
      }
    }

    /// <summary>Field number for the "useCurrency" field.</summary>
    public const int UseCurrencyFieldNumber = 4;
    /// <summary>
    /// For this bool, false plays the part that zero plays for the other fields: it is never
    /// written, merged from another message or hashed.
    /// </summary>
    private bool useCurrency_ = false;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool UseCurrency {
      get { return useCurrency_; }
      set {
        useCurrency_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqSpeedTechnologyQueue);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqSpeedTechnologyQueue other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ItemId != other.ItemId) return false;
      if (Num != other.Num) return false;
      if (QueueId != other.QueueId) return false;
      if (UseCurrency != other.UseCurrency) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ItemId != 0) hash ^= ItemId.GetHashCode();
      if (Num != 0) hash ^= Num.GetHashCode();
      if (QueueId != 0L) hash ^= QueueId.GetHashCode();
      // XORs in each field hash only when the field is set. With ItemId 4 and Num 1, the hash is 1
      // ^ 4 ^ 1 = 4.
      if (UseCurrency != false) hash ^= UseCurrency.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ItemId != 0) {
        // Varint tags 8, 16, 24 and 32 mark fields 1 to 4 by the rule (n << 3) | 0.
        output.WriteRawTag(8);
        output.WriteInt32(ItemId);
      }
      if (Num != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Num);
      }
      if (QueueId != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(QueueId);
      }
      if (UseCurrency != false) {
        output.WriteRawTag(32);
        // Writes the true value as a single varint byte.
        output.WriteBool(UseCurrency);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ItemId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemId);
      }
      if (Num != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Num);
      }
      if (QueueId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(QueueId);
      }
      if (UseCurrency != false) {
        // A true flag always takes one tag byte and one value byte, so no size call is needed.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqSpeedTechnologyQueue other) {
      if (other == null) {
        return;
      }
      if (other.ItemId != 0) {
        ItemId = other.ItemId;
      }
      if (other.Num != 0) {
        Num = other.Num;
      }
      if (other.QueueId != 0L) {
        QueueId = other.QueueId;
      }
      // Merging can set UseCurrency to true but never back to false, because a false source value
      // counts as unset.
      if (other.UseCurrency != false) {
        UseCurrency = other.UseCurrency;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0 at the end of the input. For repeated tags, the last value
      // wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and dropped.
            input.SkipLastField();
            break;
          case 8: {
            ItemId = input.ReadInt32();
            break;
          }
          case 16: {
            Num = input.ReadInt32();
            break;
          }
          case 24: {
            QueueId = input.ReadInt64();
            break;
          }
          case 32: {
            // ReadBool treats any nonzero varint as true.
            UseCurrency = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
