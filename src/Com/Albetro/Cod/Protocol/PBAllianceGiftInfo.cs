/*
 * Defines two wire messages for alliance gifts: a giant-gift record holding an alliance id, level,
 * energy and experience, and a common-gift record with an id, a config id, two times, a state and
 * a list of reward entries. Both follow proto3 rules: a field at its default value (zero, or
 * NotOpen for the state) counts as absent, so WriteTo, CalculateSize, GetHashCode and MergeFrom
 * all skip it. Parsing goes through the static Parser, which makes an empty instance and fills it
 * with MergeFrom(CodedInputStream). CalculateSize must agree byte for byte with WriteTo, because
 * the protobuf library sizes buffers and length prefixes from it. The common gift also implements
 * CompareTo so that a sorted list puts unopened gifts ahead of opened or expired ones.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace Com.Albetro.Cod.Protocol {

  #region Messages
  /// <summary>
  /// 联盟礼物中的巨型礼物
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class PBAllianceGiftGiant : pb::IMessage<PBAllianceGiftGiant> {
    /// <summary>
    /// One shared parser for all callers; its factory gives each parse a fresh empty message, so
    /// parsed results never share state.
    /// </summary>
    private static readonly pb::MessageParser<PBAllianceGiftGiant> _parser = new pb::MessageParser<PBAllianceGiftGiant>(() => new PBAllianceGiftGiant());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PBAllianceGiftGiant> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up the descriptor by position in the shared file descriptor's message list; the
      // index has to match this message's place in that list, or reflection and JSON output will
      // describe the wrong type.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[148]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit interface member, so code holding only an IMessage gets the same static
      // descriptor.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PBAllianceGiftGiant() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PBAllianceGiftGiant(PBAllianceGiftGiant other) : this() {
      // All four fields are value types, so copying them one by one gives a fully independent
      // clone.
      allianceId_ = other.allianceId_;
      level_ = other.level_;
      energy_ = other.energy_;
      exp_ = other.exp_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PBAllianceGiftGiant Clone() {
      return new PBAllianceGiftGiant(this);
    }

    /// <summary>Field number for the "allianceId" field.</summary>
    public const int AllianceIdFieldNumber = 1;
    private long allianceId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long AllianceId {
      get { return allianceId_; }
      set {
        allianceId_ = value;
      }
    }

    /// <summary>Field number for the "level" field.</summary>
    public const int LevelFieldNumber = 2;
    private int level_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "energy" field.</summary>
    public const int EnergyFieldNumber = 3;
    private int energy_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Energy {
      get { return energy_; }
      set {
        energy_ = value;
      }
    }

    /// <summary>Field number for the "exp" field.</summary>
    public const int ExpFieldNumber = 4;
    private int exp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Exp {
      get { return exp_; }
      set {
        exp_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns an object of any other type into null, which the typed overload reports
      // as not equal.
      return Equals(other as PBAllianceGiftGiant);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PBAllianceGiftGiant other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Every field is compared, defaults included, so two distinct instances are equal only when
      // all four values match.
      if (AllianceId != other.AllianceId) return false;
      if (Level != other.Level) return false;
      if (Energy != other.Energy) return false;
      if (Exp != other.Exp) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only the non-default fields, so an empty message hashes to 1 and
      // equal messages always hash alike.
      int hash = 1;
      if (AllianceId != 0L) hash ^= AllianceId.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (Energy != 0) hash ^= Energy.GetHashCode();
      if (Exp != 0) hash ^= Exp.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON for debugging; the DebuggerDisplay attribute on the class
      // shows the same text.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag byte is the field number shifted left three bits plus wire type 0 for varints:
      // field 1 gives 8, field 2 gives 16, field 3 gives 24 and field 4 gives 32. Fields go out in
      // number order, and zero values are left out.
      if (AllianceId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(AllianceId);
      }
      if (Level != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Level);
      }
      if (Energy != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Energy);
      }
      if (Exp != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Exp);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Each present field costs one tag byte, because every field number here is below 16, plus
      // its varint length; for example Level 300 needs 1 + 2 = 3 bytes, and a negative Level takes
      // ten varint bytes.
      int size = 0;
      if (AllianceId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(AllianceId);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      if (Energy != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Energy);
      }
      if (Exp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Exp);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PBAllianceGiftGiant other) {
      // A null source is ignored instead of throwing.
      if (other == null) {
        return;
      }
      // Only non-zero source values overwrite, so a merge cannot clear a field back to zero; a
      // source with Level 0 and Exp 5 leaves this Level as it was and sets Exp to 5.
      if (other.AllianceId != 0L) {
        AllianceId = other.AllianceId;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.Energy != 0) {
        Energy = other.Energy;
      }
      if (other.Exp != 0) {
        Exp = other.Exp;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; if a field appears twice,
      // its last value wins.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags that match no case are skipped and dropped, so the parse still succeeds without
            // keeping them.
            input.SkipLastField();
            break;
          case 8: {
            AllianceId = input.ReadInt64();
            break;
          }
          case 16: {
            Level = input.ReadInt32();
            break;
          }
          case 24: {
            Energy = input.ReadInt32();
            break;
          }
          case 32: {
            Exp = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 联盟礼物中的普通礼物
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class PBAllianceGiftCommon : pb::IMessage<PBAllianceGiftCommon>, global::System.IComparable<PBAllianceGiftCommon> {
    private static readonly pb::MessageParser<PBAllianceGiftCommon> _parser = new pb::MessageParser<PBAllianceGiftCommon>(() => new PBAllianceGiftCommon());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PBAllianceGiftCommon> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Same positional descriptor lookup as the giant gift, one slot further along the list.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[149]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PBAllianceGiftCommon() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PBAllianceGiftCommon(PBAllianceGiftCommon other) : this() {
      giftId_ = other.giftId_;
      configId_ = other.configId_;
      gainTime_ = other.gainTime_;
      giftState_ = other.giftState_;
      passTime_ = other.passTime_;
      // The reward list is cloned, not shared, so adding to the copy's Rewards leaves the source's
      // list unchanged.
      rewards_ = other.rewards_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PBAllianceGiftCommon Clone() {
      return new PBAllianceGiftCommon(this);
    }

    /// <summary>Field number for the "giftId" field.</summary>
    public const int GiftIdFieldNumber = 1;
    private long giftId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long GiftId {
      get { return giftId_; }
      set {
        giftId_ = value;
      }
    }

    /// <summary>Field number for the "configId" field.</summary>
    public const int ConfigIdFieldNumber = 2;
    private int configId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ConfigId {
      get { return configId_; }
      set {
        configId_ = value;
      }
    }

    /// <summary>Field number for the "gainTime" field.</summary>
    public const int GainTimeFieldNumber = 3;
    private long gainTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long GainTime {
      get { return gainTime_; }
      set {
        gainTime_ = value;
      }
    }

    /// <summary>Field number for the "giftState" field.</summary>
    public const int GiftStateFieldNumber = 4;
    /// <summary>
    /// NotOpen is the default for this field: it is never written, it never overwrites during a
    /// merge, and it adds nothing to the hash.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.PBAllianceGiftState giftState_ = global::Com.Albetro.Cod.Protocol.PBAllianceGiftState.NotOpen;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.PBAllianceGiftState GiftState {
      get { return giftState_; }
      set {
        giftState_ = value;
      }
    }

    /// <summary>Field number for the "passTime" field.</summary>
    public const int PassTimeFieldNumber = 5;
    private long passTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long PassTime {
      get { return passTime_; }
      set {
        passTime_ = value;
      }
    }

    /// <summary>Field number for the "rewards" field.</summary>
    public const int RewardsFieldNumber = 6;
    /// <summary>
    /// Codec for reward entries with tag 50, which is field 6 shifted left three bits plus wire
    /// type 2 for length-delimited data; each entry is written as its own tagged, length-prefixed
    /// submessage.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.RewardInfo> _repeated_rewards_codec
        = pb::FieldCodec.ForMessage(50, global::Com.Albetro.Cod.Protocol.RewardInfo.Parser);
    /// <summary>
    /// The field is readonly and the property has no setter, so callers change the list's contents
    /// but never replace it, and the codec and equality always see the same instance.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo> rewards_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo> Rewards {
      get { return rewards_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PBAllianceGiftCommon);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PBAllianceGiftCommon other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (GiftId != other.GiftId) return false;
      if (ConfigId != other.ConfigId) return false;
      if (GainTime != other.GainTime) return false;
      if (GiftState != other.GiftState) return false;
      if (PassTime != other.PassTime) return false;
      // List equality compares entries in order, so the same rewards in a different order make the
      // two messages unequal.
      if(!rewards_.Equals(other.rewards_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (GiftId != 0L) hash ^= GiftId.GetHashCode();
      if (ConfigId != 0) hash ^= ConfigId.GetHashCode();
      if (GainTime != 0L) hash ^= GainTime.GetHashCode();
      if (GiftState != global::Com.Albetro.Cod.Protocol.PBAllianceGiftState.NotOpen) hash ^= GiftState.GetHashCode();
      if (PassTime != 0L) hash ^= PassTime.GetHashCode();
      // The list hash is mixed in even when the list is empty, which is consistent because two
      // empty lists hash alike.
      hash ^= rewards_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (GiftId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(GiftId);
      }
      if (ConfigId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ConfigId);
      }
      if (GainTime != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(GainTime);
      }
      if (GiftState != global::Com.Albetro.Cod.Protocol.PBAllianceGiftState.NotOpen) {
        output.WriteRawTag(32);
        // The enum is written as its int value, so any number stored in GiftState goes out even if
        // no named member matches it.
        output.WriteEnum((int) GiftState);
      }
      if (PassTime != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(PassTime);
      }
      // Writes nothing for an empty list; otherwise each reward follows the scalar fields.
      rewards_.WriteTo(output, _repeated_rewards_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (GiftId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(GiftId);
      }
      if (ConfigId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ConfigId);
      }
      if (GainTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(GainTime);
      }
      if (GiftState != global::Com.Albetro.Cod.Protocol.PBAllianceGiftState.NotOpen) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) GiftState);
      }
      if (PassTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(PassTime);
      }
      // For each reward this counts one tag byte, a varint length prefix and the reward's own
      // size.
      size += rewards_.CalculateSize(_repeated_rewards_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PBAllianceGiftCommon other) {
      if (other == null) {
        return;
      }
      if (other.GiftId != 0L) {
        GiftId = other.GiftId;
      }
      if (other.ConfigId != 0) {
        ConfigId = other.ConfigId;
      }
      if (other.GainTime != 0L) {
        GainTime = other.GainTime;
      }
      if (other.GiftState != global::Com.Albetro.Cod.Protocol.PBAllianceGiftState.NotOpen) {
        GiftState = other.GiftState;
      }
      if (other.PassTime != 0L) {
        PassTime = other.PassTime;
      }
      // Rewards are appended, not replaced: merging a source with two rewards into a message with
      // one leaves three.
      rewards_.Add(other.rewards_);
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
            GiftId = input.ReadInt64();
            break;
          }
          case 16: {
            ConfigId = input.ReadInt32();
            break;
          }
          case 24: {
            GainTime = input.ReadInt64();
            break;
          }
          case 32: {
            // The cast value is assigned directly, so an unrecognised enum number is kept rather
            // than rejected.
            giftState_ = (global::Com.Albetro.Cod.Protocol.PBAllianceGiftState) input.ReadEnum();
            break;
          }
          case 40: {
            PassTime = input.ReadInt64();
            break;
          }
          case 50: {
            // Each tag-50 occurrence adds entries, so rewards spread across the stream are all
            // collected in the order they arrive.
            rewards_.AddEntriesFrom(input, _repeated_rewards_codec);
            break;
          }
        }
      }
    }

    /// <summary>
    /// -1为this小，1为other小
    /// </summary>
    /// <param name="other"></param>
    /// <returns></returns>
    public int CompareTo(PBAllianceGiftCommon other) {
        //相等返回0
        if (this.GiftId == other.GiftId)
        {
            // Other must not be null, because its GiftId is read first. Gifts with the same GiftId
            // rank equal whatever their state or time.
            return 0;
        }
        else
        {
            // Open and Expire form one group that sorts after NotOpen; within that group, and
            // within NotOpen, the earlier GainTime comes first. For example NotOpen at 200, Open
            // at 50 and NotOpen at 100 sort ascending to NotOpen 100, NotOpen 200, Open 50.
            if (this.GiftState == PBAllianceGiftState.Expire || this.GiftState == PBAllianceGiftState.Open)
            {
                //other同样也是过期或者打开的，所以比较时间
                if (other.GiftState == PBAllianceGiftState.Expire || other.GiftState == PBAllianceGiftState.Open)
                {
                    // Equal GainTime values give -1 here, whichever gift is this.
                    return this.GainTime > other.GainTime ? 1 : -1;
                }
                else
                {
                    // This gift is opened or expired and other is in some other state, so this one
                    // sorts after it.
                    return 1;
                }
            }
            else
            {
                //this是没有打开的奖励
                if (this.GiftState == PBAllianceGiftState.NotOpen)
                {
                    //other是打开的或者过期的
                    if (other.GiftState == PBAllianceGiftState.Expire || other.GiftState == PBAllianceGiftState.Open)
                    {
                        // A NotOpen gift always sorts before an open or expired one.
                        return -1;
                    }
                    else
                    {
                        //time大靠大，time小靠小
                        return this.GainTime > other.GainTime ? 1 : -1;
                    }
                }
                else
                {
                    // If this gift's state is anything other than NotOpen, Open or Expire, it
                    // ranks equal to every other gift.
                    return 0;
                }
            }
        }
    }

  }

  #endregion

}

#endregion Designer generated code
