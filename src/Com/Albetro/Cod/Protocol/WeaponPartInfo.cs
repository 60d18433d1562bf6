/*
 * Holds one weapon part entry as a protobuf message: a long object id, an int config id, a count
 * and an int marker for new items. Its field numbers are 1, 2, 5 and 6, so data under numbers 3 or
 * 4 in the input is skipped by the parser. Zero values are neither written nor merged, and clone,
 * equality and hashing cover all four fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  /// <summary>武器组件信息数据结构</summary>
  public sealed class WeaponPartInfo : pb::IMessage<WeaponPartInfo> {
    private static readonly pb::MessageParser<WeaponPartInfo> _parser = new pb::MessageParser<WeaponPartInfo>(() => new WeaponPartInfo());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public WeaponPartInfo() {
    }

      /// <summary>
      /// All four fields are value types, so the copy is independent of other.
      /// </summary>
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      public WeaponPartInfo(WeaponPartInfo other) : this() {
      weaponPartId_ = other.weaponPartId_;
      weaponPartConfigId_ = other.weaponPartConfigId_;
      weaponPartNum_ = other.weaponPartNum_;
      isNew_ = other.isNew_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<WeaponPartInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 49 must match this message's place in the models file descriptor, or reflection and
      // ToString would describe another message.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[49]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WeaponPartInfo Clone() {
      return new WeaponPartInfo(this);
    }

    /// <summary>后端服务器内存中的对象ID</summary>
    public const int WeaponPartIdFieldNumber = 1;
    private long weaponPartId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long WeaponPartId {
      get { return weaponPartId_; }
      set {
        weaponPartId_ = value;
      }
    }

    /// <summary>
    ///道具表Id，配置表Id
    /// </summary>
    public const int WeaponPartConfigIdFieldNumber = 2;
    private int weaponPartConfigId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WeaponPartConfigId {
      get { return weaponPartConfigId_; }
      set {
        weaponPartConfigId_ = value;
      }
    }

    /// <summary>拥有道具的数量</summary>
    public const int WeaponPartNumFieldNumber = 5;
    private int weaponPartNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WeaponPartNum {
      get { return weaponPartNum_; }
      set {
        weaponPartNum_ = value;
      }
    }

    /// <summary>
    ///是否是新道具，1：是，0：否
    /// </summary>
    public const int IsNewFieldNumber = 6;
    private int isNew_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsNew {
      get { return isNew_; }
      set {
        isNew_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as WeaponPartInfo);
    }

    /// <summary>
    /// Compares all four fields exactly, so two entries for the same part that differ only in count
    /// or IsNew are unequal; null is never equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(WeaponPartInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (WeaponPartId != other.WeaponPartId) return false;
      if (WeaponPartConfigId != other.WeaponPartConfigId) return false;
      if (WeaponPartNum != other.WeaponPartNum) return false;
      if (IsNew != other.IsNew) return false;
      return true;
    }

    /// <summary>
    /// XORs non-zero fields into a start value of 1; with only WeaponPartNum = 3 set, the result is
    /// 1 ^ 3 = 2.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (WeaponPartId != 0L) hash ^= WeaponPartId.GetHashCode();
      if (WeaponPartConfigId != 0) hash ^= WeaponPartConfigId.GetHashCode();
      if (WeaponPartNum != 0) hash ^= WeaponPartNum.GetHashCode();
      if (IsNew != 0) hash ^= IsNew.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// The gap in field numbers shows in the tags: field 5 gives 5 &lt;&lt; 3 = 40 and field 6
    /// gives 48.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (WeaponPartId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(WeaponPartId);
      }
      if (WeaponPartConfigId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(WeaponPartConfigId);
      }
      if (WeaponPartNum != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(WeaponPartNum);
      }
      // IsNew is a plain int, so a value other than 0 or 1 is written as it is; only 0 is left
      // out.
      if (IsNew != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(IsNew);
      }
    }

    /// <summary>
    /// Each present field costs one tag byte plus its varint length. WeaponPartId = 1,
    /// WeaponPartConfigId = 200 and WeaponPartNum = 3 give (1 + 1) + (1 + 2) + (1 + 1) = 7, because
    /// 200 is at least 128 and needs two varint bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (WeaponPartId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(WeaponPartId);
      }
      if (WeaponPartConfigId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WeaponPartConfigId);
      }
      if (WeaponPartNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WeaponPartNum);
      }
      if (IsNew != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsNew);
      }
      return size;
    }

    /// <summary>
    /// Copies only non-zero fields from other, so merging a source whose WeaponPartNum is 0 leaves
    /// the current count in place. A null source is ignored.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(WeaponPartInfo other) {
      if (other == null) {
        return;
      }
      if (other.WeaponPartId != 0L) {
        WeaponPartId = other.WeaponPartId;
      }
      if (other.WeaponPartConfigId != 0) {
        WeaponPartConfigId = other.WeaponPartConfigId;
      }
      if (other.WeaponPartNum != 0) {
        WeaponPartNum = other.WeaponPartNum;
      }
      if (other.IsNew != 0) {
        IsNew = other.IsNew;
      }
    }

    /// <summary>
    /// Tags 24 and 32, for fields 3 and 4, are not listed and reach SkipLastField, as does any
    /// other unknown tag. A repeated field keeps its last value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            WeaponPartId = input.ReadInt64();
            break;
          }
          case 16: {
            WeaponPartConfigId = input.ReadInt32();
            break;
          }
          case 40: {
            WeaponPartNum = input.ReadInt32();
            break;
          }
          case 48: {
            IsNew = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

}

#endregion Designer generated code
