/*
 * Holds a request with two numeric cost fields and an optional TileCoordinate position, and
 * converts it to and from the protobuf binary format. The position is a nested message where null
 * means absent, so every method checks it before use. Copying clones it, comparing tolerates null
 * on either side, and hashing, writing and sizing skip it when null. Both MergeFrom methods fold
 * an incoming position into the existing one field by field instead of replacing it. WriteTo and
 * CalculateSize must agree on which fields they include.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ReqMoveCity : pb::IMessage<ReqMoveCity> {
    private static readonly pb::MessageParser<ReqMoveCity> _parser = new pb::MessageParser<ReqMoveCity>(() => new ReqMoveCity());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqMoveCity> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[277]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqMoveCity() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqMoveCity(ReqMoveCity other) : this() {
      costType_ = other.costType_;
      costValue_ = other.costValue_;
      // Clones the position so the copy and the source never share one TileCoordinate. A null
      // position stays null.
      Position = other.position_ != null ? other.Position.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqMoveCity Clone() {
      return new ReqMoveCity(this);
    }

    /// <summary>Field number for the "costType" field.</summary>
    public const int CostTypeFieldNumber = 1;
    private int costType_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CostType {
      get { return costType_; }
      set {
        costType_ = value;
      }
    }

    /// <summary>Field number for the "costValue" field.</summary>
    public const int CostValueFieldNumber = 2;
    private long costValue_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long CostValue {
      get { return costValue_; }
      set {
        costValue_ = value;
      }
    }

    /// <summary>Field number for the "position" field.</summary>
    public const int PositionFieldNumber = 3;
    /// <summary>
    /// Null by default, unlike the scalar fields. The setter accepts null to remove the position.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.TileCoordinate position_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.TileCoordinate Position {
      get { return position_; }
      set {
        position_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqMoveCity);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqMoveCity other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CostType != other.CostType) return false;
      if (CostValue != other.CostValue) return false;
      // object.Equals handles a null on either side, so two requests that both lack a position
      // compare equal.
      if (!object.Equals(Position, other.Position)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (CostType != 0) hash ^= CostType.GetHashCode();
      if (CostValue != 0L) hash ^= CostValue.GetHashCode();
      if (position_ != null) hash ^= Position.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (CostType != 0) {
        output.WriteRawTag(8);
        // Int32 is written as a varint sign-extended to 64 bits, so a negative CostType takes ten
        // bytes.
        output.WriteInt32(CostType);
      }
      if (CostValue != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(CostValue);
      }
      if (position_ != null) {
        // Tag 26 is field 3 with wire type 2. WriteMessage prefixes the nested message with its
        // length.
        output.WriteRawTag(26);
        output.WriteMessage(Position);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CostType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CostType);
      }
      if (CostValue != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(CostValue);
      }
      if (position_ != null) {
        // ComputeMessageSize includes the nested length prefix. For a position whose body is 4
        // bytes, this adds 1 + 1 + 4 = 6.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Position);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqMoveCity other) {
      if (other == null) {
        return;
      }
      if (other.CostType != 0) {
        CostType = other.CostType;
      }
      // Zero costs are treated as absent, so merging cannot lower a cost back to zero.
      if (other.CostValue != 0L) {
        CostValue = other.CostValue;
      }
      if (other.position_ != null) {
        // An absent local position is created empty first, so merging into it copies the other's
        // non-default fields rather than sharing its instance.
        if (position_ == null) {
          position_ = new global::Com.Albetro.Cod.Protocol.TileCoordinate();
        }
        Position.MergeFrom(other.Position);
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
            CostType = input.ReadInt32();
            break;
          }
          case 16: {
            CostValue = input.ReadInt64();
            break;
          }
          case 26: {
            if (position_ == null) {
              position_ = new global::Com.Albetro.Cod.Protocol.TileCoordinate();
            }
            // Reads into the existing position rather than a new one. If field 3 appears twice,
            // the second occurrence's fields merge over the first's.
            input.ReadMessage(position_);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
