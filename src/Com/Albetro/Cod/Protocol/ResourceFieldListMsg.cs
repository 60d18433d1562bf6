/*
 * Carries a tile coordinate, a battle flag, a formation index and two time values, and converts
 * them to and from the protobuf wire format. Coord is a nested message held by reference, and null
 * means it is absent. The copy constructor clones it, and both MergeFrom overloads create it when
 * needed and merge into it rather than replace it. The scalar fields are written only when not
 * false or zero, and WriteTo and CalculateSize must apply the same checks for the computed size to
 * match the bytes.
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
  /// 资源田信息
  /// </summary>
  public sealed class ResourceFieldListMsg : pb::IMessage<ResourceFieldListMsg> {
    private static readonly pb::MessageParser<ResourceFieldListMsg> _parser = new pb::MessageParser<ResourceFieldListMsg>(() => new ResourceFieldListMsg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResourceFieldListMsg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 42 must match this type's position in the shared descriptor's message list, or
      // reflection and ToString would describe a different message.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[42]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResourceFieldListMsg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResourceFieldListMsg(ResourceFieldListMsg other) : this() {
      // Coord is cloned so the copy does not share the nested object. Assigning the reference
      // would let a change through one instance show up in the other.
      Coord = other.coord_ != null ? other.Coord.Clone() : null;
      isBattle_ = other.isBattle_;
      formationIndex_ = other.formationIndex_;
      outputTime_ = other.outputTime_;
      protectTime_ = other.protectTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResourceFieldListMsg Clone() {
      return new ResourceFieldListMsg(this);
    }

    /// <summary>Field number for the "coord" field.</summary>
    public const int CoordFieldNumber = 1;
    /// <summary>
    /// Stays null until set or read from input. Unlike the string setters in other messages, this
    /// setter accepts null, which clears the field.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.TileCoordinate coord_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.TileCoordinate Coord {
      get { return coord_; }
      set {
        coord_ = value;
      }
    }

    /// <summary>Field number for the "isBattle" field.</summary>
    public const int IsBattleFieldNumber = 2;
    private bool isBattle_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsBattle {
      get { return isBattle_; }
      set {
        isBattle_ = value;
      }
    }

    /// <summary>Field number for the "formationIndex" field.</summary>
    public const int FormationIndexFieldNumber = 3;
    private int formationIndex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FormationIndex {
      get { return formationIndex_; }
      set {
        formationIndex_ = value;
      }
    }

    /// <summary>Field number for the "outputTime" field.</summary>
    public const int OutputTimeFieldNumber = 4;
    private long outputTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long OutputTime {
      get { return outputTime_; }
      set {
        outputTime_ = value;
      }
    }

    /// <summary>Field number for the "protectTime" field.</summary>
    public const int ProtectTimeFieldNumber = 5;
    private int protectTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ProtectTime {
      get { return protectTime_; }
      set {
        protectTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResourceFieldListMsg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResourceFieldListMsg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals copes with null on either side: two null coordinates are equal, and one null
      // against a set coordinate is not.
      if (!object.Equals(Coord, other.Coord)) return false;
      if (IsBattle != other.IsBattle) return false;
      if (FormationIndex != other.FormationIndex) return false;
      if (OutputTime != other.OutputTime) return false;
      if (ProtectTime != other.ProtectTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Checks coord_ for null first, so an absent coordinate adds nothing to the hash instead of
      // throwing.
      if (coord_ != null) hash ^= Coord.GetHashCode();
      if (IsBattle != false) hash ^= IsBattle.GetHashCode();
      if (FormationIndex != 0) hash ^= FormationIndex.GetHashCode();
      if (OutputTime != 0L) hash ^= OutputTime.GetHashCode();
      if (ProtectTime != 0) hash ^= ProtectTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (coord_ != null) {
        // Tag 10 is (1 << 3) | 2: field 1, length-delimited. WriteMessage writes the nested
        // message's size and then its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(Coord);
      }
      if (IsBattle != false) {
        output.WriteRawTag(16);
        output.WriteBool(IsBattle);
      }
      if (FormationIndex != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(FormationIndex);
      }
      if (OutputTime != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(OutputTime);
      }
      if (ProtectTime != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(ProtectTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (coord_ != null) {
        // ComputeMessageSize counts the nested message's length prefix as well as its body, which
        // matches what WriteMessage emits.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Coord);
      }
      if (IsBattle != false) {
        // A true bool is the one-byte varint 1, so the field costs exactly one tag byte plus one
        // value byte.
        size += 1 + 1;
      }
      if (FormationIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FormationIndex);
      }
      if (OutputTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(OutputTime);
      }
      if (ProtectTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ProtectTime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResourceFieldListMsg other) {
      if (other == null) {
        return;
      }
      if (other.coord_ != null) {
        // The coordinate is created on demand and merged into, not replaced. A coordinate field
        // that is set here but default in other keeps its value.
        if (coord_ == null) {
          coord_ = new global::Com.Albetro.Cod.Protocol.TileCoordinate();
        }
        Coord.MergeFrom(other.Coord);
      }
      if (other.IsBattle != false) {
        IsBattle = other.IsBattle;
      }
      if (other.FormationIndex != 0) {
        FormationIndex = other.FormationIndex;
      }
      if (other.OutputTime != 0L) {
        OutputTime = other.OutputTime;
      }
      if (other.ProtectTime != 0) {
        ProtectTime = other.ProtectTime;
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
          case 10: {
            // ReadMessage merges into the existing coord_. If tag 10 appears twice, or coord_ was
            // already set, the two coordinates combine rather than the later one replacing the
            // earlier.
            if (coord_ == null) {
              coord_ = new global::Com.Albetro.Cod.Protocol.TileCoordinate();
            }
            input.ReadMessage(coord_);
            break;
          }
          case 16: {
            // Tag 16 is (2 << 3) | 0: field 2 as a varint. Any nonzero varint reads as true.
            IsBattle = input.ReadBool();
            break;
          }
          case 24: {
            FormationIndex = input.ReadInt32();
            break;
          }
          case 32: {
            OutputTime = input.ReadInt64();
            break;
          }
          case 40: {
            ProtectTime = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
