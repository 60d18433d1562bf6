/*
 * Records one army's outcome after a battle as a protocol buffers message of four int32 fields:
 * ArmyConfigId, Total, Remain and Kill. The static Parser reads bytes into an instance through
 * MergeFrom(CodedInputStream), and CalculateSize and WriteTo turn it back into bytes.
 * MergeFrom(PvpBattleResultArmyInfo) overlays another instance. Values are stored exactly as
 * given, and the class keeps no rule between the counts. A zero count is treated as unset
 * throughout: it is not written, not merged and not hashed.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PvpBattleResultArmyInfo : pb::IMessage<PvpBattleResultArmyInfo> {
    /// <summary>
    /// One parser is shared by all callers. Its factory makes a fresh instance with every count at
    /// 0, which the parse then fills.
    /// </summary>
    private static readonly pb::MessageParser<PvpBattleResultArmyInfo> _parser = new pb::MessageParser<PvpBattleResultArmyInfo>(() => new PvpBattleResultArmyInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PvpBattleResultArmyInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up the descriptor by its position in ModelsReflection's message list, so this index
      // has to match the order of messages there.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[140]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PvpBattleResultArmyInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PvpBattleResultArmyInfo(PvpBattleResultArmyInfo other) : this() {
      // All fields are ints, so this plain copy leaves the clone with no shared state.
      armyConfigId_ = other.armyConfigId_;
      total_ = other.total_;
      remain_ = other.remain_;
      kill_ = other.kill_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PvpBattleResultArmyInfo Clone() {
      return new PvpBattleResultArmyInfo(this);
    }

    /// <summary>Field number for the "armyConfigId" field.</summary>
    public const int ArmyConfigIdFieldNumber = 1;
    private int armyConfigId_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ArmyConfigId {
      get { return armyConfigId_; }
      set {
        armyConfigId_ = value;
      }
    }

    /// <summary>Field number for the "total" field.</summary>
    public const int TotalFieldNumber = 2;
    private int total_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Total {
      get { return total_; }
      set {
        total_ = value;
      }
    }

    /// <summary>Field number for the "remain" field.</summary>
    public const int RemainFieldNumber = 3;
    private int remain_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Remain {
      get { return remain_; }
      set {
        remain_ = value;
      }
    }

    /// <summary>Field number for the "kill" field.</summary>
    public const int KillFieldNumber = 4;
    private int kill_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Kill {
      get { return kill_; }
      set {
        kill_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PvpBattleResultArmyInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PvpBattleResultArmyInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares all four counts and fails at the first one that differs.
      if (ArmyConfigId != other.ArmyConfigId) return false;
      if (Total != other.Total) return false;
      if (Remain != other.Remain) return false;
      if (Kill != other.Kill) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Only nonzero counts are XORed into the starting value of 1. This keeps the hash consistent
      // with Equals, and a fresh instance hashes to 1.
      int hash = 1;
      if (ArmyConfigId != 0) hash ^= ArmyConfigId.GetHashCode();
      if (Total != 0) hash ^= Total.GetHashCode();
      if (Remain != 0) hash ^= Remain.GetHashCode();
      if (Kill != 0) hash ^= Kill.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags 8, 16, 24 and 32 are fields 1 to 4 with varint wire type, following (number << 3) |
      // 0. A count of 0 is skipped, so a reader gets 0 back as the default.
      if (ArmyConfigId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ArmyConfigId);
      }
      if (Total != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Total);
      }
      if (Remain != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Remain);
      }
      if (Kill != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Kill);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Each nonzero field costs one tag byte plus its varint length. Example: Total 1000 (2
      // bytes), Remain 0 and Kill 5 (1 byte) give 3 + 0 + 2 = 5 before the id. Negative values
      // take 10 bytes each, because int32 varints sign-extend.
      int size = 0;
      if (ArmyConfigId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ArmyConfigId);
      }
      if (Total != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Total);
      }
      if (Remain != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Remain);
      }
      if (Kill != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Kill);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PvpBattleResultArmyInfo other) {
      // A null other is ignored. Only nonzero counts from other replace the ones here, so a merge
      // can raise or change a count but can't clear it to zero.
      if (other == null) {
        return;
      }
      if (other.ArmyConfigId != 0) {
        ArmyConfigId = other.ArmyConfigId;
      }
      if (other.Total != 0) {
        Total = other.Total;
      }
      if (other.Remain != 0) {
        Remain = other.Remain;
      }
      if (other.Kill != 0) {
        Kill = other.Kill;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag returns 0 at the end of input. A repeated tag overwrites the earlier
      // value, and an unknown tag or a wrong wire type is skipped and lost.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            ArmyConfigId = input.ReadInt32();
            break;
          }
          case 16: {
            Total = input.ReadInt32();
            break;
          }
          case 24: {
            Remain = input.ReadInt32();
            break;
          }
          case 32: {
            Kill = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
