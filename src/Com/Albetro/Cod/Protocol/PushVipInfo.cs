/*
 * Defines three Google.Protobuf message types that share one pattern: a static Parser creating
 * empty instances, MergeFrom(CodedInputStream) filling them from tagged wire data, and WriteTo
 * with CalculateSize producing matching bytes. PushVipInfo holds five scalar fields where zero
 * means unset: a zero value is neither written nor merged, and it does not enter the hash.
 * PushVipEffect wraps one nested EffectDataInfo, which is cloned and merged deeply.
 * PushVipLevelNeedBuy holds a packed list of int32 values and reads them in either packed or
 * unpacked form. Each type's Descriptor is looked up by index in CommandsReflection.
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
  /// Five independent scalar fields; all default to 0, and the class keeps no link between them.
  /// </summary>
  public sealed class PushVipInfo : pb::IMessage<PushVipInfo> {
    private static readonly pb::MessageParser<PushVipInfo> _parser = new pb::MessageParser<PushVipInfo>(() => new PushVipInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushVipInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 500 in CommandsReflection's message type list, unlike the 2xx range of the
      // neighbouring push messages; it must match that list's order.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[500]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushVipInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushVipInfo(PushVipInfo other) : this() {
      // Every field is a value type, so a plain field copy already gives an independent message.
      pushVipType_ = other.pushVipType_;
      exp_ = other.exp_;
      continuousDay_ = other.continuousDay_;
      vipExp_ = other.vipExp_;
      vipLevel_ = other.vipLevel_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushVipInfo Clone() {
      return new PushVipInfo(this);
    }

    /// <summary>Field number for the "pushVipType" field.</summary>
    public const int PushVipTypeFieldNumber = 1;
    /// <summary>
    /// Starts as enum value 0, which this code treats as unset everywhere: no write, no merge, no
    /// hash contribution.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.PushVipType pushVipType_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.PushVipType PushVipType {
      get { return pushVipType_; }
      set {
        pushVipType_ = value;
      }
    }

    /// <summary>Field number for the "exp" field.</summary>
    public const int ExpFieldNumber = 2;
    /// <summary>
    /// Because 0 is the default and is never written, a reader cannot tell an explicit 0 from a
    /// missing field.
    /// </summary>
    private int exp_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Exp {
      get { return exp_; }
      set {
        exp_ = value;
      }
    }

    /// <summary>Field number for the "continuousDay" field.</summary>
    public const int ContinuousDayFieldNumber = 3;
    private int continuousDay_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ContinuousDay {
      get { return continuousDay_; }
      set {
        continuousDay_ = value;
      }
    }

    /// <summary>Field number for the "vipExp" field.</summary>
    public const int VipExpFieldNumber = 4;
    private int vipExp_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int VipExp {
      get { return vipExp_; }
      set {
        vipExp_ = value;
      }
    }

    /// <summary>Field number for the "vipLevel" field.</summary>
    public const int VipLevelFieldNumber = 5;
    private int vipLevel_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int VipLevel {
      get { return vipLevel_; }
      set {
        vipLevel_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushVipInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushVipInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares all five fields by value and stops at the first difference.
      if (PushVipType != other.PushVipType) return false;
      if (Exp != other.Exp) return false;
      if (ContinuousDay != other.ContinuousDay) return false;
      if (VipExp != other.VipExp) return false;
      if (VipLevel != other.VipLevel) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Each non-zero field is XORed into the hash. For int32 GetHashCode returns the value
      // itself, so Exp = 5 and VipLevel = 5 give 1 ^ 5 ^ 5 = 1, the same as an empty message;
      // Equals still tells them apart.
      if (PushVipType != 0) hash ^= PushVipType.GetHashCode();
      if (Exp != 0) hash ^= Exp.GetHashCode();
      if (ContinuousDay != 0) hash ^= ContinuousDay.GetHashCode();
      if (VipExp != 0) hash ^= VipExp.GetHashCode();
      if (VipLevel != 0) hash ^= VipLevel.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in field-number order, each behind a one-byte tag of (field << 3) | 0
      // for varints: 8, 16, 24, 32, 40.
      if (PushVipType != 0) {
        output.WriteRawTag(8);
        output.WriteEnum((int) PushVipType);
      }
      if (Exp != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Exp);
      }
      if (ContinuousDay != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(ContinuousDay);
      }
      if (VipExp != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(VipExp);
      }
      if (VipLevel != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(VipLevel);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (PushVipType != 0) {
        // Each set field costs its tag byte plus its varint length, e.g. Exp = 300 costs 1 + 2 = 3
        // bytes; a negative int32 takes 10 varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) PushVipType);
      }
      if (Exp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Exp);
      }
      if (ContinuousDay != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ContinuousDay);
      }
      if (VipExp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(VipExp);
      }
      if (VipLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(VipLevel);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushVipInfo other) {
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so merging cannot reset a field back to 0; to clear one,
      // set the property directly.
      if (other.PushVipType != 0) {
        PushVipType = other.PushVipType;
      }
      if (other.Exp != 0) {
        Exp = other.Exp;
      }
      if (other.ContinuousDay != 0) {
        ContinuousDay = other.ContinuousDay;
      }
      if (other.VipExp != 0) {
        VipExp = other.VipExp;
      }
      if (other.VipLevel != 0) {
        VipLevel = other.VipLevel;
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
          case 8: {
            // Writes the backing field directly; the cast keeps any int, so numbers without a
            // named PushVipType value are stored unchanged.
            pushVipType_ = (global::Com.Albetro.Cod.Protocol.PushVipType) input.ReadEnum();
            break;
          }
          case 16: {
            // When a field appears twice on the wire, the later value overwrites the earlier one.
            Exp = input.ReadInt32();
            break;
          }
          case 24: {
            ContinuousDay = input.ReadInt32();
            break;
          }
          case 32: {
            VipExp = input.ReadInt32();
            break;
          }
          case 40: {
            VipLevel = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Wraps one optional EffectDataInfo as field 1; a null field means absent and is skipped when
  /// writing, sizing and hashing.
  /// </summary>
  public sealed class PushVipEffect : pb::IMessage<PushVipEffect> {
    private static readonly pb::MessageParser<PushVipEffect> _parser = new pb::MessageParser<PushVipEffect>(() => new PushVipEffect());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushVipEffect> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 501 in CommandsReflection's message type list.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[501]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushVipEffect() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushVipEffect(PushVipEffect other) : this() {
      // A deep copy through EffectDataInfo.Clone, so the copy and the source never share the
      // nested effect.
      VipEffect = other.vipEffect_ != null ? other.VipEffect.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushVipEffect Clone() {
      return new PushVipEffect(this);
    }

    /// <summary>Field number for the "vipEffect" field.</summary>
    public const int VipEffectFieldNumber = 1;
    private global::Com.Albetro.Cod.Protocol.EffectDataInfo vipEffect_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.EffectDataInfo VipEffect {
      get { return vipEffect_; }
      // Stores the reference as given; no clone is made on assignment.
      set {
        vipEffect_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushVipEffect);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushVipEffect other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(VipEffect, other.VipEffect)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (vipEffect_ != null) hash ^= VipEffect.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (vipEffect_ != null) {
        output.WriteRawTag(10);
        // Tag 10 is field 1 with the length-delimited wire type, followed by the nested length and
        // body.
        output.WriteMessage(VipEffect);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (vipEffect_ != null) {
        // 1 tag byte plus the length-prefixed body, e.g. 1 + (1 + 6) = 8 for a 6-byte
        // EffectDataInfo.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(VipEffect);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushVipEffect other) {
      if (other == null) {
        return;
      }
      if (other.vipEffect_ != null) {
        if (vipEffect_ == null) {
          // Starts from an empty EffectDataInfo, so merging copies only what the other message has
          // set.
          vipEffect_ = new global::Com.Albetro.Cod.Protocol.EffectDataInfo();
        }
        VipEffect.MergeFrom(other.VipEffect);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognized tags are skipped and not kept.
            input.SkipLastField();
            break;
          case 10: {
            if (vipEffect_ == null) {
              vipEffect_ = new global::Com.Albetro.Cod.Protocol.EffectDataInfo();
            }
            input.ReadMessage(vipEffect_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds a repeated int32 list in field 1; the list is created once, never null, and edited in
  /// place through NeedBuyLevel.
  /// </summary>
  public sealed class PushVipLevelNeedBuy : pb::IMessage<PushVipLevelNeedBuy> {
    private static readonly pb::MessageParser<PushVipLevelNeedBuy> _parser = new pb::MessageParser<PushVipLevelNeedBuy>(() => new PushVipLevelNeedBuy());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushVipLevelNeedBuy> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 502 in CommandsReflection's message type list.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[502]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushVipLevelNeedBuy() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushVipLevelNeedBuy(PushVipLevelNeedBuy other) : this() {
      // The copy gets its own list, so later edits to either list stay separate.
      needBuyLevel_ = other.needBuyLevel_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushVipLevelNeedBuy Clone() {
      return new PushVipLevelNeedBuy(this);
    }

    /// <summary>Field number for the "needBuyLevel" field.</summary>
    public const int NeedBuyLevelFieldNumber = 1;
    /// <summary>
    /// Tag 10 gives field 1 the length-delimited wire type, so the integers are written packed: one
    /// tag, one length, then the varints back to back.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_needBuyLevel_codec
        = pb::FieldCodec.ForInt32(10);
    private readonly pbc::RepeatedField<int> needBuyLevel_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> NeedBuyLevel {
      get { return needBuyLevel_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushVipLevelNeedBuy);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushVipLevelNeedBuy other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!needBuyLevel_.Equals(other.needBuyLevel_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list's hash joins in even when empty, and it depends on element order.
      hash ^= needBuyLevel_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty list writes nothing; [1, 2, 3] writes tag 10, length 3, then bytes 1, 2, 3.
      needBuyLevel_.WriteTo(output, _repeated_needBuyLevel_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // For [1, 2, 3] this is 1 tag byte + 1 length byte + 3 value bytes = 5.
      size += needBuyLevel_.CalculateSize(_repeated_needBuyLevel_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushVipLevelNeedBuy other) {
      if (other == null) {
        return;
      }
      // Appends the other message's values after the current ones, with no deduplication.
      needBuyLevel_.Add(other.needBuyLevel_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Tag 8 is the unpacked varint form of field 1 and tag 10 the packed form; both are
          // accepted, and each read appends to the same list.
          case 8:
          case 10: {
            needBuyLevel_.AddEntriesFrom(input, _repeated_needBuyLevel_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
