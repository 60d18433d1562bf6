/*
 * Holds a satellite record and encodes it as protobuf fields 1 to 9, all varints. The record has
 * Id and PlayerId as int64, ConfigId, Exp, Level, TotalTrainNum and NarmalTrainNum as int32, an
 * IsShow flag and a SatelliteState enum. Every field is a plain value, so the copy constructor
 * assigns fields directly and nothing needs a deep clone. Each member treats 0, false or the zero
 * enum as absent: WriteTo, CalculateSize and GetHashCode skip such fields, and MergeFrom never
 * copies them. WriteTo and CalculateSize walk the fields in the same order under the same
 * conditions, which keeps the computed size equal to the bytes written.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed partial class SatelliteInfo : pb::IMessage<SatelliteInfo> {
    private static readonly pb::MessageParser<SatelliteInfo> _parser = new pb::MessageParser<SatelliteInfo>(() => new SatelliteInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SatelliteInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is found by position in ModelsReflection's message list.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[83]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SatelliteInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SatelliteInfo(SatelliteInfo other) : this() {
      // All nine fields are value types, so these assignments copy the whole state and the clone
      // is fully independent.
      id_ = other.id_;
      playerId_ = other.playerId_;
      configId_ = other.configId_;
      exp_ = other.exp_;
      level_ = other.level_;
      isShow_ = other.isShow_;
      satelliteState_ = other.satelliteState_;
      totalTrainNum_ = other.totalTrainNum_;
      narmalTrainNum_ = other.narmalTrainNum_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SatelliteInfo Clone() {
      return new SatelliteInfo(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// This is int64 on the wire, a varint of up to ten bytes.
    /// </summary>
    private long id_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "playerId" field.</summary>
    public const int PlayerIdFieldNumber = 2;
    private long playerId_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long PlayerId {
      get { return playerId_; }
      set {
        playerId_ = value;
      }
    }

    /// <summary>Field number for the "configId" field.</summary>
    public const int ConfigIdFieldNumber = 3;
    private int configId_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ConfigId {
      get { return configId_; }
      set {
        configId_ = value;
      }
    }

    /// <summary>Field number for the "exp" field.</summary>
    public const int ExpFieldNumber = 4;
    private int exp_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Exp {
      get { return exp_; }
      set {
        exp_ = value;
      }
    }

    /// <summary>Field number for the "level" field.</summary>
    public const int LevelFieldNumber = 5;
    private int level_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "isShow" field.</summary>
    public const int IsShowFieldNumber = 6;
    private bool isShow_ = false;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsShow {
      get { return isShow_; }
      set {
        isShow_ = value;
      }
    }

    /// <summary>Field number for the "satelliteState" field.</summary>
    public const int SatelliteStateFieldNumber = 7;
    /// <summary>
    /// Zero is the enum's default and the value that counts as unset everywhere below.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.SatelliteState satelliteState_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.SatelliteState SatelliteState {
      get { return satelliteState_; }
      set {
        satelliteState_ = value;
      }
    }

    /// <summary>Field number for the "totalTrainNum" field.</summary>
    public const int TotalTrainNumFieldNumber = 8;
    private int totalTrainNum_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TotalTrainNum {
      get { return totalTrainNum_; }
      set {
        totalTrainNum_ = value;
      }
    }

    /// <summary>Field number for the "narmalTrainNum" field.</summary>
    public const int NarmalTrainNumFieldNumber = 9;
    private int narmalTrainNum_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int NarmalTrainNum {
      get { return narmalTrainNum_; }
      set {
        narmalTrainNum_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SatelliteInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SatelliteInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // All nine fields are compared in field-number order, and the comparison stops at the first
      // difference.
      if (Id != other.Id) return false;
      if (PlayerId != other.PlayerId) return false;
      if (ConfigId != other.ConfigId) return false;
      if (Exp != other.Exp) return false;
      if (Level != other.Level) return false;
      if (IsShow != other.IsShow) return false;
      if (SatelliteState != other.SatelliteState) return false;
      if (TotalTrainNum != other.TotalTrainNum) return false;
      if (NarmalTrainNum != other.NarmalTrainNum) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero values are skipped and the others are XORed into a seed of 1. For example, Id = 7 and
      // PlayerId = 7 cancel to 1 ^ 7 ^ 7 = 1, the same hash as an empty instance, even though
      // Equals tells the two apart.
      if (Id != 0L) hash ^= Id.GetHashCode();
      if (PlayerId != 0L) hash ^= PlayerId.GetHashCode();
      if (ConfigId != 0) hash ^= ConfigId.GetHashCode();
      if (Exp != 0) hash ^= Exp.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (IsShow != false) hash ^= IsShow.GetHashCode();
      if (SatelliteState != 0) hash ^= SatelliteState.GetHashCode();
      if (TotalTrainNum != 0) hash ^= TotalTrainNum.GetHashCode();
      if (NarmalTrainNum != 0) hash ^= NarmalTrainNum.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0L) {
        output.WriteRawTag(8);
        // Tag 8 is (1 << 3) | 0, meaning field 1 as a varint; each later field adds 8, up to 72
        // for field 9.
        output.WriteInt64(Id);
      }
      if (PlayerId != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(PlayerId);
      }
      if (ConfigId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(ConfigId);
      }
      if (Exp != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Exp);
      }
      if (Level != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Level);
      }
      if (IsShow != false) {
        output.WriteRawTag(48);
        // WriteBool emits a single byte, which matches the fixed 1 + 1 in CalculateSize.
        output.WriteBool(IsShow);
      }
      if (SatelliteState != 0) {
        output.WriteRawTag(56);
        // The enum goes out as its underlying int, using the same varint rules as an int32.
        output.WriteEnum((int) SatelliteState);
      }
      if (TotalTrainNum != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(TotalTrainNum);
      }
      if (NarmalTrainNum != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(NarmalTrainNum);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0L) {
        // This adds one tag byte plus the varint length. For example, Id = 1000 needs two varint
        // bytes, so 3 in all, while a negative Id needs ten.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Id);
      }
      if (PlayerId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(PlayerId);
      }
      if (ConfigId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ConfigId);
      }
      if (Exp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Exp);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      if (IsShow != false) {
        size += 1 + 1;
      }
      if (SatelliteState != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) SatelliteState);
      }
      if (TotalTrainNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TotalTrainNum);
      }
      if (NarmalTrainNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NarmalTrainNum);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SatelliteInfo other) {
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a source with Level = 0 leaves this Level unchanged,
      // and no merge can clear a field.
      if (other.Id != 0L) {
        Id = other.Id;
      }
      if (other.PlayerId != 0L) {
        PlayerId = other.PlayerId;
      }
      if (other.ConfigId != 0) {
        ConfigId = other.ConfigId;
      }
      if (other.Exp != 0) {
        Exp = other.Exp;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      // A merge can turn IsShow on but never off.
      if (other.IsShow != false) {
        IsShow = other.IsShow;
      }
      if (other.SatelliteState != 0) {
        SatelliteState = other.SatelliteState;
      }
      if (other.TotalTrainNum != 0) {
        TotalTrainNum = other.TotalTrainNum;
      }
      if (other.NarmalTrainNum != 0) {
        NarmalTrainNum = other.NarmalTrainNum;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop reads until ReadTag returns 0 at the end of the input. Unknown tags are skipped
      // and lost, since the class keeps no store for them.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // A repeated scalar tag overwrites the earlier value, so the last occurrence wins.
            Id = input.ReadInt64();
            break;
          }
          case 16: {
            PlayerId = input.ReadInt64();
            break;
          }
          case 24: {
            ConfigId = input.ReadInt32();
            break;
          }
          case 32: {
            Exp = input.ReadInt32();
            break;
          }
          case 40: {
            Level = input.ReadInt32();
            break;
          }
          case 48: {
            IsShow = input.ReadBool();
            break;
          }
          case 56: {
            // The value is assigned to the field after a plain cast, so numbers the enum does not
            // name are kept as they are.
            satelliteState_ = (global::Com.Albetro.Cod.Protocol.SatelliteState) input.ReadEnum();
            break;
          }
          case 64: {
            TotalTrainNum = input.ReadInt32();
            break;
          }
          case 72: {
            NarmalTrainNum = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
