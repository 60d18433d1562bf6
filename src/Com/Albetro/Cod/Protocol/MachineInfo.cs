/*
 * Holds one machine's state as a protocol buffer message and converts it to and from the protobuf
 * binary wire format. The state is a config id, level, MachineStatus value, end time and an
 * ordered list of MachineComponentInfo entries. Scalar fields are written only when non-zero. The
 * component list is written as one length-delimited record per element, all sharing a single
 * static codec. Parser creates empty instances for MergeFrom(CodedInputStream) to fill. WriteTo
 * and CalculateSize walk the fields in the same order, so the size matches the output.
 * MergeFrom(MachineInfo) overwrites only non-zero scalars but appends components.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class MachineInfo : pb::IMessage<MachineInfo> {
    private static readonly pb::MessageParser<MachineInfo> _parser = new pb::MessageParser<MachineInfo>(() => new MachineInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MachineInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index into the ModelsReflection descriptor's message list. It must select this message's
      // entry for reflection and diagnostic output to be correct.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[116]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MachineInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MachineInfo(MachineInfo other) : this() {
      configId_ = other.configId_;
      level_ = other.level_;
      status_ = other.status_;
      endTime_ = other.endTime_;
      // The list is cloned, so adding to or removing from the copy's components leaves the
      // source's list unchanged.
      components_ = other.components_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MachineInfo Clone() {
      return new MachineInfo(this);
    }

    /// <summary>Field number for the "configId" field.</summary>
    public const int ConfigIdFieldNumber = 2;
    private int configId_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ConfigId {
      get { return configId_; }
      set {
        configId_ = value;
      }
    }

    /// <summary>Field number for the "level" field.</summary>
    public const int LevelFieldNumber = 3;
    private int level_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "status" field.</summary>
    public const int StatusFieldNumber = 4;
    /// <summary>
    /// Zero is the enum default. Like the other scalars, it is left off the wire and reads back as
    /// zero.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.MachineStatus status_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.MachineStatus Status {
      get { return status_; }
      set {
        status_ = value;
      }
    }

    /// <summary>Field number for the "endTime" field.</summary>
    public const int EndTimeFieldNumber = 5;
    private long endTime_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long EndTime {
      get { return endTime_; }
      set {
        endTime_ = value;
      }
    }

    /// <summary>Field number for the "components" field.</summary>
    public const int ComponentsFieldNumber = 6;
    /// <summary>
    /// Tag 50 is field 6 with the length-delimited wire type (6 &lt;&lt; 3 | 2). WriteTo,
    /// CalculateSize and AddEntriesFrom all use this codec, so they agree on framing.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.MachineComponentInfo> _repeated_components_codec
        = pb::FieldCodec.ForMessage(50, global::Com.Albetro.Cod.Protocol.MachineComponentInfo.Parser);
    /// <summary>
    /// The list is readonly and has no setter, so it is never null. Callers change its contents
    /// rather than replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.MachineComponentInfo> components_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.MachineComponentInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.MachineComponentInfo> Components {
      get { return components_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MachineInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MachineInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ConfigId != other.ConfigId) return false;
      if (Level != other.Level) return false;
      if (Status != other.Status) return false;
      if (EndTime != other.EndTime) return false;
      // The lists are compared element by element in order, so the same components in a different
      // order are not equal.
      if(!components_.Equals(other.components_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ConfigId != 0) hash ^= ConfigId.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (Status != 0) hash ^= Status.GetHashCode();
      if (EndTime != 0L) hash ^= EndTime.GetHashCode();
      // The list's hash is always mixed in, even when the list is empty, unlike the zero-checked
      // scalars above.
      hash ^= components_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ConfigId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ConfigId);
      }
      if (Level != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Level);
      }
      if (Status != 0) {
        output.WriteRawTag(32);
        // The enum is written as its int value in varint form.
        output.WriteEnum((int) Status);
      }
      if (EndTime != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(EndTime);
      }
      // Each component is written with its own tag and length prefix; an empty list writes
      // nothing.
      components_.WriteTo(output, _repeated_components_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ConfigId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ConfigId);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      if (Status != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Status);
      }
      if (EndTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(EndTime);
      }
      // Adds the tag and length-prefix bytes of every element, not just their bodies.
      size += components_.CalculateSize(_repeated_components_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MachineInfo other) {
      if (other == null) {
        return;
      }
      if (other.ConfigId != 0) {
        ConfigId = other.ConfigId;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.Status != 0) {
        Status = other.Status;
      }
      if (other.EndTime != 0L) {
        EndTime = other.EndTime;
      }
      // Components are appended, not replaced. Two components here plus three in the source leave
      // five, and merging the same source twice repeats its entries.
      components_.Add(other.components_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 16: {
            ConfigId = input.ReadInt32();
            break;
          }
          case 24: {
            Level = input.ReadInt32();
            break;
          }
          case 32: {
            // The cast does not check that the number is a defined MachineStatus member. An
            // unknown value is kept as is and written back unchanged.
            status_ = (global::Com.Albetro.Cod.Protocol.MachineStatus) input.ReadEnum();
            break;
          }
          case 40: {
            EndTime = input.ReadInt64();
            break;
          }
          case 50: {
            // Each tag-50 record adds one component, in the order it appears in the input.
            components_.AddEntriesFrom(input, _repeated_components_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
