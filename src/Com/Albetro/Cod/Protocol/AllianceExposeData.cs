/*
 * Holds nine scalar and string fields and converts them to and from the protobuf wire format.
 * WriteTo and CalculateSize walk the fields in field-number order. Both skip any field still at
 * its default (zero or an empty string), so they must stay in step, or a length prefix written by
 * an enclosing message will not match the bytes. MergeFrom(CodedInputStream) reads tags until the
 * stream returns 0 and overwrites a field each time its tag appears, so a field seen twice keeps
 * the last value. MergeFrom(other) copies only non-default values, so a zero or empty value in
 * other never clears a value here.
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
  /// 军团摘要信息
  /// </summary>
  public sealed class AllianceExposeData : pb::IMessage<AllianceExposeData> {
    /// <summary>
    /// The factory yields an empty instance, which the parser then fills through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<AllianceExposeData> _parser = new pb::MessageParser<AllianceExposeData>(() => new AllianceExposeData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AllianceExposeData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 41 selects this type from the shared descriptor's message list. It has to match the
      // type's position there, or reflection and ToString would describe a different message.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[41]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceExposeData() {
    }

    /// <summary>
    /// Every field is a value type or an immutable string, so copying the fields directly gives a
    /// copy that shares nothing mutable with other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceExposeData(AllianceExposeData other) : this() {
      allianceId_ = other.allianceId_;
      name_ = other.name_;
      nickname_ = other.nickname_;
      flagId_ = other.flagId_;
      desc_ = other.desc_;
      memberCount_ = other.memberCount_;
      memberMaxCount_ = other.memberMaxCount_;
      bossName_ = other.bossName_;
      power_ = other.power_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceExposeData Clone() {
      return new AllianceExposeData(this);
    }

    /// <summary>Field number for the "allianceId" field.</summary>
    public const int AllianceIdFieldNumber = 1;
    /// <summary>
    /// Zero means unset: WriteTo, CalculateSize, GetHashCode and MergeFrom all treat 0 as absent,
    /// so an id of 0 is never sent.
    /// </summary>
    private long allianceId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long AllianceId {
      get { return allianceId_; }
      set {
        allianceId_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;
    /// <summary>
    /// Starts as "" rather than null, so the Length checks in WriteTo, CalculateSize, GetHashCode
    /// and MergeFrom never meet null. The setter keeps that rule by throwing ArgumentNullException
    /// on null.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "nickname" field.</summary>
    public const int NicknameFieldNumber = 3;
    private string nickname_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Nickname {
      get { return nickname_; }
      set {
        nickname_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "flagId" field.</summary>
    public const int FlagIdFieldNumber = 4;
    private int flagId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FlagId {
      get { return flagId_; }
      set {
        flagId_ = value;
      }
    }

    /// <summary>Field number for the "desc" field.</summary>
    public const int DescFieldNumber = 5;
    private string desc_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Desc {
      get { return desc_; }
      set {
        desc_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "memberCount" field.</summary>
    public const int MemberCountFieldNumber = 6;
    private int memberCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MemberCount {
      get { return memberCount_; }
      set {
        memberCount_ = value;
      }
    }

    /// <summary>Field number for the "memberMaxCount" field.</summary>
    public const int MemberMaxCountFieldNumber = 7;
    private int memberMaxCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MemberMaxCount {
      get { return memberMaxCount_; }
      set {
        memberMaxCount_ = value;
      }
    }

    /// <summary>Field number for the "bossName" field.</summary>
    public const int BossNameFieldNumber = 8;
    private string bossName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string BossName {
      get { return bossName_; }
      set {
        bossName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "power" field.</summary>
    public const int PowerFieldNumber = 9;
    private long power_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Power {
      get { return power_; }
      set {
        power_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AllianceExposeData);
    }

    /// <summary>
    /// Strings are compared with the string operator, which is ordinal and case-sensitive. Two
    /// instances that differ only in one field's case are unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AllianceExposeData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (AllianceId != other.AllianceId) return false;
      if (Name != other.Name) return false;
      if (Nickname != other.Nickname) return false;
      if (FlagId != other.FlagId) return false;
      if (Desc != other.Desc) return false;
      if (MemberCount != other.MemberCount) return false;
      if (MemberMaxCount != other.MemberMaxCount) return false;
      if (BossName != other.BossName) return false;
      if (Power != other.Power) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only the non-default fields, so an empty instance hashes to 1, and
      // instances that are Equal always hash the same.
      int hash = 1;
      if (AllianceId != 0L) hash ^= AllianceId.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Nickname.Length != 0) hash ^= Nickname.GetHashCode();
      if (FlagId != 0) hash ^= FlagId.GetHashCode();
      if (Desc.Length != 0) hash ^= Desc.GetHashCode();
      if (MemberCount != 0) hash ^= MemberCount.GetHashCode();
      if (MemberMaxCount != 0) hash ^= MemberMaxCount.GetHashCode();
      if (BossName.Length != 0) hash ^= BossName.GetHashCode();
      if (Power != 0L) hash ^= Power.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is (1 << 3) | 0: field 1 with varint wire type. The value is written only when
      // nonzero, matching the check in CalculateSize.
      if (AllianceId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(AllianceId);
      }
      if (Name.Length != 0) {
        // Tag 18 is (2 << 3) | 2: field 2, length-delimited. WriteString emits the UTF-8 byte
        // length and then the bytes.
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (Nickname.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Nickname);
      }
      if (FlagId != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(FlagId);
      }
      if (Desc.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Desc);
      }
      if (MemberCount != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(MemberCount);
      }
      if (MemberMaxCount != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(MemberMaxCount);
      }
      if (BossName.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(BossName);
      }
      if (Power != 0L) {
        // Tag 72 is (9 << 3) | 0, the last field. The order of these blocks sets the byte order on
        // the wire.
        output.WriteRawTag(72);
        output.WriteInt64(Power);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (AllianceId != 0L) {
        // The leading 1 is the tag byte, since every field number here is at most 15 and so its
        // tag fits in one byte. For AllianceId = 300 the varint takes 2 bytes, giving 3. A
        // negative long always takes 10 varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(AllianceId);
      }
      if (Name.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes. For Name = "ab" this
        // adds 1 + 1 + 2 = 4.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Nickname.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Nickname);
      }
      if (FlagId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FlagId);
      }
      if (Desc.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Desc);
      }
      if (MemberCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MemberCount);
      }
      if (MemberMaxCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MemberMaxCount);
      }
      if (BossName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(BossName);
      }
      if (Power != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Power);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AllianceExposeData other) {
      // A null source leaves this instance unchanged instead of throwing.
      if (other == null) {
        return;
      }
      // Copying only nonzero values means a merge can set fields but never reset one to zero or to
      // "".
      if (other.AllianceId != 0L) {
        AllianceId = other.AllianceId;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Nickname.Length != 0) {
        Nickname = other.Nickname;
      }
      if (other.FlagId != 0) {
        FlagId = other.FlagId;
      }
      if (other.Desc.Length != 0) {
        Desc = other.Desc;
      }
      if (other.MemberCount != 0) {
        MemberCount = other.MemberCount;
      }
      if (other.MemberMaxCount != 0) {
        MemberMaxCount = other.MemberMaxCount;
      }
      if (other.BossName.Length != 0) {
        BossName = other.BossName;
      }
      if (other.Power != 0L) {
        Power = other.Power;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input. Each case overwrites its field, so a field that
      // appears twice keeps the later value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags not listed, including a known field number sent with a different wire type
            // (field 1 as tag 10, say), are skipped and not kept, so re-serializing drops them.
            input.SkipLastField();
            break;
          case 8: {
            AllianceId = input.ReadInt64();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 26: {
            Nickname = input.ReadString();
            break;
          }
          case 32: {
            FlagId = input.ReadInt32();
            break;
          }
          case 42: {
            Desc = input.ReadString();
            break;
          }
          case 48: {
            MemberCount = input.ReadInt32();
            break;
          }
          case 56: {
            MemberMaxCount = input.ReadInt32();
            break;
          }
          case 66: {
            BossName = input.ReadString();
            break;
          }
          case 72: {
            Power = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
