/*
 * Defines two small protobuf messages with scalar fields only: PushWorldBossRefreshInfo with one
 * int32 and ResWorldBossInfo with an int32 and an int64. Each follows the proto3 rule that a field
 * at 0 is its default. A zero value is left out of WriteTo, CalculateSize and GetHashCode, and a
 * zero in a merge source never overwrites a value. Decoding runs through Parser or
 * MergeFrom(CodedInputStream), which assigns each recognised tag in turn, so a later occurrence of
 * a field overwrites an earlier one. Encoding should pair CalculateSize with WriteTo, since both
 * apply the same zero checks.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PushWorldBossRefreshInfo : pb::IMessage<PushWorldBossRefreshInfo> {
    private static readonly pb::MessageParser<PushWorldBossRefreshInfo> _parser = new pb::MessageParser<PushWorldBossRefreshInfo>(() => new PushWorldBossRefreshInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushWorldBossRefreshInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Resolves the descriptor by position in the shared reflection descriptor. The index must
      // match this type's place in that list.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[519]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushWorldBossRefreshInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushWorldBossRefreshInfo(PushWorldBossRefreshInfo other) : this() {
      // Only a value type to copy, so the copy is fully independent of the source.
      refreshConfigId_ = other.refreshConfigId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushWorldBossRefreshInfo Clone() {
      return new PushWorldBossRefreshInfo(this);
    }

    /// <summary>Field number for the "refreshConfigId" field.</summary>
    public const int RefreshConfigIdFieldNumber = 1;
    /// <summary>
    /// Zero is both the initial value and the default on the wire. A message whose field is 0
    /// encodes to zero bytes and cannot be told apart from an empty one.
    /// </summary>
    private int refreshConfigId_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RefreshConfigId {
      get { return refreshConfigId_; }
      set {
        refreshConfigId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushWorldBossRefreshInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushWorldBossRefreshInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RefreshConfigId != other.RefreshConfigId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Skipping zero keeps the hash of a default message at 1, the same as a freshly constructed
      // one, which matches Equals treating both as equal.
      if (RefreshConfigId != 0) hash ^= RefreshConfigId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 with wire type 0 (varint): 1 << 3 | 0. For RefreshConfigId = 5 this
      // writes two bytes, the tag then 5.
      if (RefreshConfigId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(RefreshConfigId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RefreshConfigId != 0) {
        // One byte for the tag plus the varint size. A value of 5 gives 1 + 1 = 2, while a
        // negative int32 is sign-extended to ten varint bytes, so -1 gives 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RefreshConfigId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushWorldBossRefreshInfo other) {
      if (other == null) {
        return;
      }
      // Because of the zero check, merging a message with RefreshConfigId 0 into one holding 7
      // leaves 7 in place.
      if (other.RefreshConfigId != 0) {
        RefreshConfigId = other.RefreshConfigId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Assigns rather than accumulates, so if tag 8 shows up twice in the input the last
          // value wins.
          case 8: {
            RefreshConfigId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds an int32 count and an int64 time value as fields 1 and 2, with the same zero-as-default
  /// handling as the message above, applied field by field.
  /// </summary>
  public sealed class ResWorldBossInfo : pb::IMessage<ResWorldBossInfo> {
    private static readonly pb::MessageParser<ResWorldBossInfo> _parser = new pb::MessageParser<ResWorldBossInfo>(() => new ResWorldBossInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResWorldBossInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Indexes into the same shared reflection descriptor as the message above, so its position
      // there must stay in step too.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[520]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResWorldBossInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResWorldBossInfo(ResWorldBossInfo other) : this() {
      attackCount_ = other.attackCount_;
      preAttackTime_ = other.preAttackTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResWorldBossInfo Clone() {
      return new ResWorldBossInfo(this);
    }

    /// <summary>Field number for the "attackCount" field.</summary>
    public const int AttackCountFieldNumber = 1;
    /// <summary>
    /// Starts at 0, which is omitted on the wire. A count of 0 and a missing count decode to the
    /// same message.
    /// </summary>
    private int attackCount_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AttackCount {
      get { return attackCount_; }
      set {
        attackCount_ = value;
      }
    }

    /// <summary>Field number for the "preAttackTime" field.</summary>
    public const int PreAttackTimeFieldNumber = 2;
    /// <summary>
    /// A 64-bit field; its zero literal is 0L so the comparisons below stay in long arithmetic.
    /// </summary>
    private long preAttackTime_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long PreAttackTime {
      get { return preAttackTime_; }
      set {
        preAttackTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResWorldBossInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResWorldBossInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (AttackCount != other.AttackCount) return false;
      if (PreAttackTime != other.PreAttackTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Each field set to a non-zero value is XORed into the hash separately. The order of the two
      // lines doesn't change the result, but equal messages still always hash alike.
      if (AttackCount != 0) hash ^= AttackCount.GetHashCode();
      if (PreAttackTime != 0L) hash ^= PreAttackTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in field-number order, tag 8 first and then tag 16. Either may be
      // absent when it holds 0.
      if (AttackCount != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(AttackCount);
      }
      if (PreAttackTime != 0L) {
        // Tag 16 is field 2 with varint wire type: 2 << 3 | 0.
        output.WriteRawTag(16);
        output.WriteInt64(PreAttackTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (AttackCount != 0) {
        // Has to mirror the conditions in WriteTo exactly; otherwise a buffer sized from
        // CalculateSize would not fit what WriteTo produces.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AttackCount);
      }
      if (PreAttackTime != 0L) {
        // For PreAttackTime = 300 the varint takes two bytes, so this adds 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(PreAttackTime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResWorldBossInfo other) {
      if (other == null) {
        return;
      }
      // Each field is merged on its own: a source with AttackCount 3 and PreAttackTime 0 updates
      // only the count and keeps this message's time.
      if (other.AttackCount != 0) {
        AttackCount = other.AttackCount;
      }
      if (other.PreAttackTime != 0L) {
        PreAttackTime = other.PreAttackTime;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // A zero tag ends the read. Unknown tags are skipped and lost, and fields may arrive in any
      // order because each case only assigns its own property.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            AttackCount = input.ReadInt32();
            break;
          }
          // Reads the value as a plain varint int64, to match WriteInt64 in WriteTo.
          case 16: {
            PreAttackTime = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
