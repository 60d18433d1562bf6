/*
 * Describes a road tile as an optional TileCoordinate Position plus a Power flag, and converts it
 * to and from the protobuf wire format. A null Position and a false Power count as absent. They
 * are not written, add no size, leave the hash at its seed of 1 and never overwrite a target
 * during MergeFrom. Parser creates an empty instance that MergeFrom(CodedInputStream) fills from
 * tags 10 and 16.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed partial class RoadInfo : pb::IMessage<RoadInfo> {
    private static readonly pb::MessageParser<RoadInfo> _parser = new pb::MessageParser<RoadInfo>(() => new RoadInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RoadInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is found by position in ModelsReflection's message list.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoadInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoadInfo(RoadInfo other) : this() {
      // Position is deep-copied with Clone, while Power, a value type, is copied directly.
      Position = other.position_ != null ? other.Position.Clone() : null;
      power_ = other.power_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RoadInfo Clone() {
      return new RoadInfo(this);
    }

    /// <summary>Field number for the "position" field.</summary>
    public const int PositionFieldNumber = 1;
    private global::Com.Albetro.Cod.Protocol.TileCoordinate position_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.TileCoordinate Position {
      get { return position_; }
      set {
        position_ = value;
      }
    }

    /// <summary>Field number for the "power" field.</summary>
    public const int PowerFieldNumber = 2;
    private bool power_ = false;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Power {
      get { return power_; }
      set {
        power_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RoadInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RoadInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals handles a null Position on either side before it delegates to
      // TileCoordinate's Equals.
      if (!object.Equals(Position, other.Position)) return false;
      if (Power != other.Power) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (position_ != null) hash ^= Position.GetHashCode();
      if (Power != false) hash ^= Power.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (position_ != null) {
        // Tag 10 is field 1, length-delimited; tag 16 below is (2 << 3) | 0, meaning field 2 as a
        // varint.
        output.WriteRawTag(10);
        output.WriteMessage(Position);
      }
      if (Power != false) {
        output.WriteRawTag(16);
        output.WriteBool(Power);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (position_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Position);
      }
      if (Power != false) {
        // A bool always encodes as one varint byte, so a true Power costs exactly 2 bytes with its
        // tag.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RoadInfo other) {
      if (other == null) {
        return;
      }
      // The source coordinate is merged into the existing one, which is created if missing, so
      // fields the source leaves at default keep their current values.
      if (other.position_ != null) {
        if (position_ == null) {
          position_ = new global::Com.Albetro.Cod.Protocol.TileCoordinate();
        }
        Position.MergeFrom(other.Position);
      }
      // Only a true Power is copied, so a merge can set the flag but never clear it.
      if (other.Power != false) {
        Power = other.Power;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and not kept anywhere.
            input.SkipLastField();
            break;
          case 10: {
            if (position_ == null) {
              position_ = new global::Com.Albetro.Cod.Protocol.TileCoordinate();
            }
            // Several occurrences of tag 10 merge into one coordinate rather than the last one
            // replacing the others.
            input.ReadMessage(position_);
            break;
          }
          case 16: {
            Power = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
