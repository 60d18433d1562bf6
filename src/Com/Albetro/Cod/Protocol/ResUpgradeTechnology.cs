/*
 * Defines three small messages that are encoded with Google.Protobuf and each parsed through its
 * own static Parser. ResUpgradeTechnology has no fields at all. ResUpgradeTechnologyInstant
 * carries two int32 values, and ResSpeedTechnologyQueue carries an int64 and a bool. The scalar
 * fields treat their zero value as unset: WriteTo and CalculateSize omit it, and MergeFrom(other)
 * never copies it. As a result, a merge can set a field but never clear it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ResUpgradeTechnology : pb::IMessage<ResUpgradeTechnology> {
    private static readonly pb::MessageParser<ResUpgradeTechnology> _parser = new pb::MessageParser<ResUpgradeTechnology>(() => new ResUpgradeTechnology());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResUpgradeTechnology> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up the type by position in the shared file descriptor, whose list order this index
      // has to follow.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[503]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResUpgradeTechnology() {
    }

    /// <summary>
    /// With no fields there is nothing to copy, so a clone is simply a new empty instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResUpgradeTechnology(ResUpgradeTechnology other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResUpgradeTechnology Clone() {
      return new ResUpgradeTechnology(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResUpgradeTechnology);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResUpgradeTechnology other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Having no fields, any two non-null instances compare equal, which matches the constant
      // hash below.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes nothing, so an encoded instance is zero bytes long and CalculateSize always returns
    /// 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResUpgradeTechnology other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Every tag falls to the default branch, so fields present in the input are consumed and
      // discarded.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  /// <summary>
  /// Message with two int32 fields. Its hash, equality, size and encoding all skip a field whose
  /// value is 0.
  /// </summary>
  public sealed class ResUpgradeTechnologyInstant : pb::IMessage<ResUpgradeTechnologyInstant> {
    private static readonly pb::MessageParser<ResUpgradeTechnologyInstant> _parser = new pb::MessageParser<ResUpgradeTechnologyInstant>(() => new ResUpgradeTechnologyInstant());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResUpgradeTechnologyInstant> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[504]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResUpgradeTechnologyInstant() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResUpgradeTechnologyInstant(ResUpgradeTechnologyInstant other) : this() {
      techId_ = other.techId_;
      level_ = other.level_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResUpgradeTechnologyInstant Clone() {
      return new ResUpgradeTechnologyInstant(this);
    }

    /// <summary>Field number for the "techId" field.</summary>
    public const int TechIdFieldNumber = 1;
    /// <summary>
    /// 0 is both the default and the "not set" value, so a TechId of 0 is never written.
    /// </summary>
    private int techId_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TechId {
      get { return techId_; }
      set {
        techId_ = value;
      }
    }

    /// <summary>Field number for the "level" field.</summary>
    public const int LevelFieldNumber = 2;
    private int level_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResUpgradeTechnologyInstant);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResUpgradeTechnologyInstant other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TechId != other.TechId) return false;
      if (Level != other.Level) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero fields leave the hash unchanged. For example, TechId 0 and Level 0 give 1, while
      // TechId 3 and Level 0 give 1 ^ 3 = 2.
      if (TechId != 0) hash ^= TechId.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (TechId != 0) {
        // Tag 8 = (1 << 3) | 0, which is field 1 with the varint wire type.
        output.WriteRawTag(8);
        output.WriteInt32(TechId);
      }
      if (Level != 0) {
        // Tag 16 = (2 << 3) | 0, which is field 2 encoded as a varint.
        output.WriteRawTag(16);
        output.WriteInt32(Level);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (TechId != 0) {
        // For example, TechId 300 takes 2 varint bytes (1 + 2 = 3) and Level 5 takes 1 (1 + 1 =
        // 2), giving 5 in total. A negative int32 is sign-extended to a 10-byte varint.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TechId);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResUpgradeTechnologyInstant other) {
      if (other == null) {
        return;
      }
      // A zero in other does not overwrite. If this.Level is 5 and other.Level is 0, Level stays
      // 5.
      if (other.TechId != 0) {
        TechId = other.TechId;
      }
      if (other.Level != 0) {
        Level = other.Level;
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
            // If the same tag appears more than once, the last value read wins.
            TechId = input.ReadInt32();
            break;
          }
          case 16: {
            Level = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message with an int64 queue id and a bool flag, both omitted from the encoding while they hold
  /// their defaults of 0 and false.
  /// </summary>
  public sealed class ResSpeedTechnologyQueue : pb::IMessage<ResSpeedTechnologyQueue> {
    private static readonly pb::MessageParser<ResSpeedTechnologyQueue> _parser = new pb::MessageParser<ResSpeedTechnologyQueue>(() => new ResSpeedTechnologyQueue());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResSpeedTechnologyQueue> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[505]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResSpeedTechnologyQueue() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResSpeedTechnologyQueue(ResSpeedTechnologyQueue other) : this() {
      queueId_ = other.queueId_;
      isFinish_ = other.isFinish_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResSpeedTechnologyQueue Clone() {
      return new ResSpeedTechnologyQueue(this);
    }

    /// <summary>Field number for the "queueId" field.</summary>
    public const int QueueIdFieldNumber = 1;
    private long queueId_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long QueueId {
      get { return queueId_; }
      set {
        queueId_ = value;
      }
    }

    /// <summary>Field number for the "isFinish" field.</summary>
    public const int IsFinishFieldNumber = 2;
    private bool isFinish_ = false;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsFinish {
      get { return isFinish_; }
      set {
        isFinish_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResSpeedTechnologyQueue);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResSpeedTechnologyQueue other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (QueueId != other.QueueId) return false;
      if (IsFinish != other.IsFinish) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero and false contribute nothing to the hash, matching their omission from the encoding.
      if (QueueId != 0L) hash ^= QueueId.GetHashCode();
      if (IsFinish != false) hash ^= IsFinish.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (QueueId != 0L) {
        output.WriteRawTag(8);
        // Tag 8 marks field 1 as a varint. A negative id is encoded in 10 bytes.
        output.WriteInt64(QueueId);
      }
      if (IsFinish != false) {
        output.WriteRawTag(16);
        output.WriteBool(IsFinish);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (QueueId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(QueueId);
      }
      if (IsFinish != false) {
        // One tag byte plus one byte for the bool varint. The field is only counted when true,
        // since false is never written.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResSpeedTechnologyQueue other) {
      if (other == null) {
        return;
      }
      if (other.QueueId != 0L) {
        QueueId = other.QueueId;
      }
      // Only true is copied, so merging can set the flag but never reset it to false.
      if (other.IsFinish != false) {
        IsFinish = other.IsFinish;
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
            QueueId = input.ReadInt64();
            break;
          }
          case 16: {
            // If field 2 occurs several times in one stream, the last value read is kept.
            IsFinish = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
