/*
 * Defines two protobuf messages: PerformanceLevel, a flat record of fifteen int32 values numbered
 * 1 to 15, and PerformanceLevel_ARRAY, which holds a repeated list of them under field 1. Bytes
 * are decoded through each type's static Parser into MergeFrom(CodedInputStream), which dispatches
 * on each wire tag. WriteTo encodes the message, and CalculateSize predicts exactly how many bytes
 * WriteTo will produce. Both types follow proto3 rules: a zero field is neither written nor merged
 * over an existing value, so zero and absent read the same. Their schema descriptors are looked up
 * by index in PerformanceLevelReflection's file descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace UFramework {

  #region Messages
  /// <summary>
  /// Proto3 message whose fifteen fields are all plain int32 values, so copying, equality and
  /// hashing only ever copy or compare ints and no instance shares state with another.
  /// </summary>
  public sealed class PerformanceLevel : pb::IMessage<PerformanceLevel> {
    /// <summary>
    /// One parser is shared by all callers; its factory lambda gives each parse a fresh empty
    /// instance, which MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<PerformanceLevel> _parser = new pb::MessageParser<PerformanceLevel>(() => new PerformanceLevel());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PerformanceLevel> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 ties this type to the first message in PerformanceLevelReflection's file
      // descriptor, and PerformanceLevel_ARRAY uses index 1, so the message order in that
      // descriptor must match.
      get { return global::UFramework.PerformanceLevelReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PerformanceLevel() {
    }

    /// <summary>
    /// Copies all fifteen backing fields directly and skips the setters; because every field is an
    /// int, the copy shares nothing with the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PerformanceLevel(PerformanceLevel other) : this() {
      id_ = other.id_;
      shaderLevel_ = other.shaderLevel_;
      qualityLevel_ = other.qualityLevel_;
      shadowLevel_ = other.shadowLevel_;
      performLevel_ = other.performLevel_;
      processorFrequency_ = other.processorFrequency_;
      processorCount_ = other.processorCount_;
      graphicsMemorySize_ = other.graphicsMemorySize_;
      systemMemorySize_ = other.systemMemorySize_;
      androidGpuScoreRequire_ = other.androidGpuScoreRequire_;
      iPhoneVersion_ = other.iPhoneVersion_;
      iPadVersion_ = other.iPadVersion_;
      unlockAreaModel_ = other.unlockAreaModel_;
      particleAreaSwitch_ = other.particleAreaSwitch_;
      trainTroopsShow_ = other.trainTroopsShow_;
    }

    /// <summary>
    /// Because of the copy constructor, changing the clone never affects the original.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PerformanceLevel Clone() {
      return new PerformanceLevel(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Under proto3 the default 0 also means unset, so this field and every field below are skipped
    /// by WriteTo and MergeFrom(PerformanceLevel) while they hold 0.
    /// </summary>
    private int id_;
    /// <summary>
    ///id           
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "ShaderLevel" field.</summary>
    public const int ShaderLevelFieldNumber = 2;
    private int shaderLevel_;
    /// <summary>
    ///Shader等级
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ShaderLevel {
      get { return shaderLevel_; }
      set {
        shaderLevel_ = value;
      }
    }

    /// <summary>Field number for the "QualityLevel" field.</summary>
    public const int QualityLevelFieldNumber = 3;
    private int qualityLevel_;
    /// <summary>
    ///画质等级
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int QualityLevel {
      get { return qualityLevel_; }
      set {
        qualityLevel_ = value;
      }
    }

    /// <summary>Field number for the "ShadowLevel" field.</summary>
    public const int ShadowLevelFieldNumber = 4;
    private int shadowLevel_;
    /// <summary>
    ///阴影等级
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ShadowLevel {
      get { return shadowLevel_; }
      set {
        shadowLevel_ = value;
      }
    }

    /// <summary>Field number for the "PerformLevel" field.</summary>
    public const int PerformLevelFieldNumber = 5;
    private int performLevel_;
    /// <summary>
    ///性能等级
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PerformLevel {
      get { return performLevel_; }
      set {
        performLevel_ = value;
      }
    }

    /// <summary>Field number for the "ProcessorFrequency" field.</summary>
    public const int ProcessorFrequencyFieldNumber = 6;
    private int processorFrequency_;
    /// <summary>
    ///cpu频率
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ProcessorFrequency {
      get { return processorFrequency_; }
      set {
        processorFrequency_ = value;
      }
    }

    /// <summary>Field number for the "ProcessorCount" field.</summary>
    public const int ProcessorCountFieldNumber = 7;
    private int processorCount_;
    /// <summary>
    ///cpu核心数
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ProcessorCount {
      get { return processorCount_; }
      set {
        processorCount_ = value;
      }
    }

    /// <summary>Field number for the "GraphicsMemorySize" field.</summary>
    public const int GraphicsMemorySizeFieldNumber = 8;
    private int graphicsMemorySize_;
    /// <summary>
    ///显存内存大小
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GraphicsMemorySize {
      get { return graphicsMemorySize_; }
      set {
        graphicsMemorySize_ = value;
      }
    }

    /// <summary>Field number for the "SystemMemorySize" field.</summary>
    public const int SystemMemorySizeFieldNumber = 9;
    private int systemMemorySize_;
    /// <summary>
    ///系统内存大小
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SystemMemorySize {
      get { return systemMemorySize_; }
      set {
        systemMemorySize_ = value;
      }
    }

    /// <summary>Field number for the "AndroidGpuScoreRequire" field.</summary>
    public const int AndroidGpuScoreRequireFieldNumber = 10;
    private int androidGpuScoreRequire_;
    /// <summary>
    ///Android对应的GPU天梯跑分要求
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AndroidGpuScoreRequire {
      get { return androidGpuScoreRequire_; }
      set {
        androidGpuScoreRequire_ = value;
      }
    }

    /// <summary>Field number for the "IPhoneVersion" field.</summary>
    public const int IPhoneVersionFieldNumber = 11;
    private int iPhoneVersion_;
    /// <summary>
    ///iPhone设备型号对应
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IPhoneVersion {
      get { return iPhoneVersion_; }
      set {
        iPhoneVersion_ = value;
      }
    }

    /// <summary>Field number for the "IPadVersion" field.</summary>
    public const int IPadVersionFieldNumber = 12;
    private int iPadVersion_;
    /// <summary>
    ///iPad设备型号对应
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IPadVersion {
      get { return iPadVersion_; }
      set {
        iPadVersion_ = value;
      }
    }

    /// <summary>Field number for the "UnlockAreaModel" field.</summary>
    public const int UnlockAreaModelFieldNumber = 13;
    private int unlockAreaModel_;
    /// <summary>
    ///地块解锁模式
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UnlockAreaModel {
      get { return unlockAreaModel_; }
      set {
        unlockAreaModel_ = value;
      }
    }

    /// <summary>Field number for the "ParticleAreaSwitch" field.</summary>
    public const int ParticleAreaSwitchFieldNumber = 14;
    private int particleAreaSwitch_;
    /// <summary>
    ///粒子区域显隐开关
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ParticleAreaSwitch {
      get { return particleAreaSwitch_; }
      set {
        particleAreaSwitch_ = value;
      }
    }

    /// <summary>Field number for the "TrainTroopsShow" field.</summary>
    public const int TrainTroopsShowFieldNumber = 15;
    /// <summary>
    /// Field 15 is the highest number whose varint tag, 15 &lt;&lt; 3 = 120, still fits in one
    /// byte, which the constant 1 added per field in CalculateSize relies on; a field 16 would need
    /// tag 128 and two bytes.
    /// </summary>
    private int trainTroopsShow_;
    /// <summary>
    ///训练界面兵种获取途径和选择的兵种提示
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TrainTroopsShow {
      get { return trainTroopsShow_; }
      set {
        trainTroopsShow_ = value;
      }
    }

    /// <summary>
    /// The as cast yields null for any object of another type, and the typed overload returns false
    /// for null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PerformanceLevel);
    }

    /// <summary>
    /// Checks null first, then identity as a shortcut, then compares the fifteen fields in order
    /// and returns at the first one that differs.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PerformanceLevel other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (ShaderLevel != other.ShaderLevel) return false;
      if (QualityLevel != other.QualityLevel) return false;
      if (ShadowLevel != other.ShadowLevel) return false;
      if (PerformLevel != other.PerformLevel) return false;
      if (ProcessorFrequency != other.ProcessorFrequency) return false;
      if (ProcessorCount != other.ProcessorCount) return false;
      if (GraphicsMemorySize != other.GraphicsMemorySize) return false;
      if (SystemMemorySize != other.SystemMemorySize) return false;
      if (AndroidGpuScoreRequire != other.AndroidGpuScoreRequire) return false;
      if (IPhoneVersion != other.IPhoneVersion) return false;
      if (IPadVersion != other.IPadVersion) return false;
      if (UnlockAreaModel != other.UnlockAreaModel) return false;
      if (ParticleAreaSwitch != other.ParticleAreaSwitch) return false;
      if (TrainTroopsShow != other.TrainTroopsShow) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each nonzero field; an int hashes to its own value, so
    /// Id = 5 with ShaderLevel = 5 gives 1 ^ 5 ^ 5 = 1, the same result as an all-zero message.
    /// Equal messages always get equal hashes because both skip the same zero fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (ShaderLevel != 0) hash ^= ShaderLevel.GetHashCode();
      if (QualityLevel != 0) hash ^= QualityLevel.GetHashCode();
      if (ShadowLevel != 0) hash ^= ShadowLevel.GetHashCode();
      if (PerformLevel != 0) hash ^= PerformLevel.GetHashCode();
      if (ProcessorFrequency != 0) hash ^= ProcessorFrequency.GetHashCode();
      if (ProcessorCount != 0) hash ^= ProcessorCount.GetHashCode();
      if (GraphicsMemorySize != 0) hash ^= GraphicsMemorySize.GetHashCode();
      if (SystemMemorySize != 0) hash ^= SystemMemorySize.GetHashCode();
      if (AndroidGpuScoreRequire != 0) hash ^= AndroidGpuScoreRequire.GetHashCode();
      if (IPhoneVersion != 0) hash ^= IPhoneVersion.GetHashCode();
      if (IPadVersion != 0) hash ^= IPadVersion.GetHashCode();
      if (UnlockAreaModel != 0) hash ^= UnlockAreaModel.GetHashCode();
      if (ParticleAreaSwitch != 0) hash ^= ParticleAreaSwitch.GetHashCode();
      if (TrainTroopsShow != 0) hash ^= TrainTroopsShow.GetHashCode();
      return hash;
    }

    /// <summary>
    /// Renders the message as JSON text for logs and debugging, not for storage.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes the nonzero fields in ascending field order, each as a one-byte tag (field number
    /// &lt;&lt; 3, wire type 0 for varint) followed by the value; Id uses tag 1 &lt;&lt; 3 = 8 and
    /// TrainTroopsShow 15 &lt;&lt; 3 = 120. An all-zero message writes no bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (ShaderLevel != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ShaderLevel);
      }
      if (QualityLevel != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(QualityLevel);
      }
      if (ShadowLevel != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(ShadowLevel);
      }
      if (PerformLevel != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(PerformLevel);
      }
      if (ProcessorFrequency != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(ProcessorFrequency);
      }
      if (ProcessorCount != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(ProcessorCount);
      }
      if (GraphicsMemorySize != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(GraphicsMemorySize);
      }
      if (SystemMemorySize != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(SystemMemorySize);
      }
      if (AndroidGpuScoreRequire != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(AndroidGpuScoreRequire);
      }
      if (IPhoneVersion != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(IPhoneVersion);
      }
      if (IPadVersion != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(IPadVersion);
      }
      if (UnlockAreaModel != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(UnlockAreaModel);
      }
      if (ParticleAreaSwitch != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(ParticleAreaSwitch);
      }
      if (TrainTroopsShow != 0) {
        output.WriteRawTag(120);
        output.WriteInt32(TrainTroopsShow);
      }
    }

    /// <summary>
    /// Mirrors WriteTo: each nonzero field costs one tag byte plus the length of its varint. For
    /// example, ProcessorCount = 8 costs 1 + 1 = 2 bytes, Id = 300 costs 1 + 2 = 3, and any
    /// negative value costs 1 + 10 = 11 because an int32 is sign-extended to 64 bits on the wire.
    /// Any change to a field in WriteTo must be made here too.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (ShaderLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ShaderLevel);
      }
      if (QualityLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(QualityLevel);
      }
      if (ShadowLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ShadowLevel);
      }
      if (PerformLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PerformLevel);
      }
      if (ProcessorFrequency != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ProcessorFrequency);
      }
      if (ProcessorCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ProcessorCount);
      }
      if (GraphicsMemorySize != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GraphicsMemorySize);
      }
      if (SystemMemorySize != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SystemMemorySize);
      }
      if (AndroidGpuScoreRequire != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AndroidGpuScoreRequire);
      }
      if (IPhoneVersion != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IPhoneVersion);
      }
      if (IPadVersion != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IPadVersion);
      }
      if (UnlockAreaModel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UnlockAreaModel);
      }
      if (ParticleAreaSwitch != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ParticleAreaSwitch);
      }
      if (TrainTroopsShow != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TrainTroopsShow);
      }
      return size;
    }

    /// <summary>
    /// Copies only the other message's nonzero fields onto this one, so a zero there never clears a
    /// value here; a null argument changes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PerformanceLevel other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.ShaderLevel != 0) {
        ShaderLevel = other.ShaderLevel;
      }
      if (other.QualityLevel != 0) {
        QualityLevel = other.QualityLevel;
      }
      if (other.ShadowLevel != 0) {
        ShadowLevel = other.ShadowLevel;
      }
      if (other.PerformLevel != 0) {
        PerformLevel = other.PerformLevel;
      }
      if (other.ProcessorFrequency != 0) {
        ProcessorFrequency = other.ProcessorFrequency;
      }
      if (other.ProcessorCount != 0) {
        ProcessorCount = other.ProcessorCount;
      }
      if (other.GraphicsMemorySize != 0) {
        GraphicsMemorySize = other.GraphicsMemorySize;
      }
      if (other.SystemMemorySize != 0) {
        SystemMemorySize = other.SystemMemorySize;
      }
      if (other.AndroidGpuScoreRequire != 0) {
        AndroidGpuScoreRequire = other.AndroidGpuScoreRequire;
      }
      if (other.IPhoneVersion != 0) {
        IPhoneVersion = other.IPhoneVersion;
      }
      if (other.IPadVersion != 0) {
        IPadVersion = other.IPadVersion;
      }
      if (other.UnlockAreaModel != 0) {
        UnlockAreaModel = other.UnlockAreaModel;
      }
      if (other.ParticleAreaSwitch != 0) {
        ParticleAreaSwitch = other.ParticleAreaSwitch;
      }
      if (other.TrainTroopsShow != 0) {
        TrainTroopsShow = other.TrainTroopsShow;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of the input. Known fields are assigned;
    /// unknown tags are passed to SkipLastField and discarded, so input with extra fields still
    /// parses. If a field appears twice, the last value wins.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Each case value is field number × 8 with wire type 0: 8 is field 1, 16 is field 2, up
          // to 120 for field 15, matching the tags WriteTo emits.
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            ShaderLevel = input.ReadInt32();
            break;
          }
          case 24: {
            QualityLevel = input.ReadInt32();
            break;
          }
          case 32: {
            ShadowLevel = input.ReadInt32();
            break;
          }
          case 40: {
            PerformLevel = input.ReadInt32();
            break;
          }
          case 48: {
            ProcessorFrequency = input.ReadInt32();
            break;
          }
          case 56: {
            ProcessorCount = input.ReadInt32();
            break;
          }
          case 64: {
            GraphicsMemorySize = input.ReadInt32();
            break;
          }
          case 72: {
            SystemMemorySize = input.ReadInt32();
            break;
          }
          case 80: {
            AndroidGpuScoreRequire = input.ReadInt32();
            break;
          }
          case 88: {
            IPhoneVersion = input.ReadInt32();
            break;
          }
          case 96: {
            IPadVersion = input.ReadInt32();
            break;
          }
          case 104: {
            UnlockAreaModel = input.ReadInt32();
            break;
          }
          case 112: {
            ParticleAreaSwitch = input.ReadInt32();
            break;
          }
          case 120: {
            TrainTroopsShow = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Wrapper message whose only field, Items (number 1), is a repeated list of PerformanceLevel
  /// entries encoded as length-delimited submessages.
  /// </summary>
  public sealed class PerformanceLevel_ARRAY : pb::IMessage<PerformanceLevel_ARRAY> {
    private static readonly pb::MessageParser<PerformanceLevel_ARRAY> _parser = new pb::MessageParser<PerformanceLevel_ARRAY>(() => new PerformanceLevel_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PerformanceLevel_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 is the second message in PerformanceLevelReflection's descriptor, after
      // PerformanceLevel at index 0.
      get { return global::UFramework.PerformanceLevelReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PerformanceLevel_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PerformanceLevel_ARRAY(PerformanceLevel_ARRAY other) : this() {
      // RepeatedField.Clone also clones each message element, so entries in the copy can be
      // changed without touching the source's entries.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PerformanceLevel_ARRAY Clone() {
      return new PerformanceLevel_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (1 &lt;&lt; 3 | 2, length-delimited); the codec writes
    /// each entry as a length-prefixed submessage and decodes each one with
    /// PerformanceLevel.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.PerformanceLevel> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.PerformanceLevel.Parser);
    /// <summary>
    /// Readonly and created at construction, so Items is never null; callers change the contents of
    /// this list and cannot replace the list itself.
    /// </summary>
    private readonly pbc::RepeatedField<global::UFramework.PerformanceLevel> items_ = new pbc::RepeatedField<global::UFramework.PerformanceLevel>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.PerformanceLevel> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PerformanceLevel_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PerformanceLevel_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField.Equals compares the counts and then each pair of elements in order using
      // PerformanceLevel.Equals, so the same entries in a different order count as unequal.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list's hash combines the element hashes, so two lists that are equal under Equals also
      // hash alike.
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes each entry in list order as tag 10, its byte length, then its fields; an empty list
      // writes no bytes.
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Matches WriteTo byte for byte, counting a tag, a length prefix and the body for each
      // entry.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PerformanceLevel_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends the other message's entries after the existing ones; entries are not matched by
      // Id, so merging the same list twice doubles it.
      items_.Add(other.items_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Reads one entry for each occurrence of tag 10 and appends it, so repeated tags add
            // entries instead of overwriting earlier ones.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }

  }

  #endregion


}

#endregion Designer generated code
