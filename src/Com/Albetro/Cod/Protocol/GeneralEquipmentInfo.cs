/*
 * Describes one piece of general equipment by 64-bit id, config id, grid index and a
 * GeneralEquipmentState value, and serializes it with Google.Protobuf. One skip-if-zero rule
 * governs WriteTo, CalculateSize, GetHashCode and MergeFrom(GeneralEquipmentInfo), so a field left
 * at 0 is absent on the wire and reads back as 0. Parser builds an empty instance and fills it
 * through MergeFrom(CodedInputStream), which accepts the fields in whatever order they arrive.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class GeneralEquipmentInfo : pb::IMessage<GeneralEquipmentInfo> {
    private static readonly pb::MessageParser<GeneralEquipmentInfo> _parser = new pb::MessageParser<GeneralEquipmentInfo>(() => new GeneralEquipmentInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GeneralEquipmentInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[151]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GeneralEquipmentInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GeneralEquipmentInfo(GeneralEquipmentInfo other) : this() {
      // All fields are value types, so plain assignment makes a fully independent copy.
      id_ = other.id_;
      configId_ = other.configId_;
      gridIndex_ = other.gridIndex_;
      state_ = other.state_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GeneralEquipmentInfo Clone() {
      return new GeneralEquipmentInfo(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private long id_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Id {
      get { return id_; }
      set {
        id_ = value;
      }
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

    /// <summary>Field number for the "gridIndex" field.</summary>
    public const int GridIndexFieldNumber = 3;
    private int gridIndex_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GridIndex {
      get { return gridIndex_; }
      set {
        gridIndex_ = value;
      }
    }

    /// <summary>Field number for the "state" field.</summary>
    public const int StateFieldNumber = 4;
    /// <summary>
    /// The zero enum value is the default: it is never written, and it compares equal to an unset
    /// field.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.GeneralEquipmentState state_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.GeneralEquipmentState State {
      get { return state_; }
      set {
        state_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GeneralEquipmentInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GeneralEquipmentInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (ConfigId != other.ConfigId) return false;
      if (GridIndex != other.GridIndex) return false;
      if (State != other.State) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-zero fields, so a default instance hashes to 1 and
      // instances that are Equals hash alike.
      int hash = 1;
      if (Id != 0L) hash ^= Id.GetHashCode();
      if (ConfigId != 0) hash ^= ConfigId.GetHashCode();
      if (GridIndex != 0) hash ^= GridIndex.GetHashCode();
      if (State != 0) hash ^= State.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags 8, 16, 24 and 32 are fields 1 to 4 with varint wire type 0, that is, the field number
      // times 8.
      if (Id != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(Id);
      }
      if (ConfigId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ConfigId);
      }
      if (GridIndex != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(GridIndex);
      }
      if (State != 0) {
        output.WriteRawTag(32);
        // The enum goes out as its int value, so numbers without a named member still round-trip.
        output.WriteEnum((int) State);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must track WriteTo exactly. Example: Id 5, ConfigId 1001 and GridIndex 0 give 1+1 for the
      // id, 1+2 for the config id and nothing for the grid index, 5 bytes in total. A negative
      // int32 such as GridIndex -1 costs 1+10 because it is sign-extended to 64 bits.
      int size = 0;
      if (Id != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Id);
      }
      if (ConfigId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ConfigId);
      }
      if (GridIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GridIndex);
      }
      if (State != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) State);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GeneralEquipmentInfo other) {
      if (other == null) {
        return;
      }
      // Zero values in the source count as unset and leave this instance's value in place, so a
      // merge cannot reset a field to 0.
      if (other.Id != 0L) {
        Id = other.Id;
      }
      if (other.ConfigId != 0) {
        ConfigId = other.ConfigId;
      }
      if (other.GridIndex != 0) {
        GridIndex = other.GridIndex;
      }
      if (other.State != 0) {
        State = other.State;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag returns 0 at end of input; a later duplicate of a tag overwrites the
      // earlier value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognized tags are skipped and not retained.
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt64();
            break;
          }
          case 16: {
            ConfigId = input.ReadInt32();
            break;
          }
          case 24: {
            GridIndex = input.ReadInt32();
            break;
          }
          case 32: {
            // Stores the raw int straight into the field without checking that it names a defined
            // member of GeneralEquipmentState.
            state_ = (global::Com.Albetro.Cod.Protocol.GeneralEquipmentState) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
