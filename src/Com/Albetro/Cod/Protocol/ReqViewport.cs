/*
 * Describes a viewport request as a Protocol Buffers message. It holds an optional TileCoordinate
 * submessage plus two 32-bit sizes, High and Width. The nested coordinate belongs to this object:
 * the copy constructor clones it, and both merge paths fill the existing instance instead of
 * taking the source's reference. A null coordinate and zero sizes count as absent, so they are
 * left out of the hash, the size calculation and the output. Sending runs through CalculateSize
 * and WriteTo, and receiving runs through Parser and MergeFrom(CodedInputStream).
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ReqViewport : pb::IMessage<ReqViewport> {
    /// <summary>
    /// The factory gives every parse its own blank viewport.
    /// </summary>
    private static readonly pb::MessageParser<ReqViewport> _parser = new pb::MessageParser<ReqViewport>(() => new ReqViewport());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqViewport> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Reads the schema at a fixed index in the shared descriptor list, so the index must stay in
      // step with that list.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[335]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqViewport() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqViewport(ReqViewport other) : this() {
      // This is a deep copy: the clone gets its own TileCoordinate, so later edits to one
      // viewport's coordinate do not appear in the other.
      Coord = other.coord_ != null ? other.Coord.Clone() : null;
      high_ = other.high_;
      width_ = other.width_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqViewport Clone() {
      return new ReqViewport(this);
    }

    /// <summary>Field number for the "coord" field.</summary>
    public const int CoordFieldNumber = 1;
    /// <summary>
    /// Null means the coordinate is absent. Unlike the int fields it has no zero default, so a
    /// present but empty TileCoordinate is still written, as a tag followed by length 0.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.TileCoordinate coord_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.TileCoordinate Coord {
      get { return coord_; }
      set {
        coord_ = value;
      }
    }

    /// <summary>Field number for the "high" field.</summary>
    public const int HighFieldNumber = 2;
    private int high_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int High {
      get { return high_; }
      set {
        high_ = value;
      }
    }

    /// <summary>Field number for the "width" field.</summary>
    public const int WidthFieldNumber = 3;
    private int width_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Width {
      get { return width_; }
      set {
        width_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqViewport);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqViewport other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal, fails when only one side is null, and otherwise
      // uses TileCoordinate's own equality.
      if (!object.Equals(Coord, other.Coord)) return false;
      if (High != other.High) return false;
      if (Width != other.Width) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash mixes in the coordinate only when it is present and each size only when it is
      // nonzero, so it stays consistent with Equals.
      if (coord_ != null) hash ^= Coord.GetHashCode();
      if (High != 0) hash ^= High.GetHashCode();
      if (Width != 0) hash ^= Width.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (coord_ != null) {
        // Tag 10 is field 1 with length-delimited wire type 2. WriteMessage then writes the
        // coordinate's byte length followed by its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(Coord);
      }
      if (High != 0) {
        // Tags 16 and 24 are fields 2 and 3 with varint wire type. For High 5, the bytes 16, 5 are
        // written.
        output.WriteRawTag(16);
        output.WriteInt32(High);
      }
      if (Width != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Width);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (coord_ != null) {
        // ComputeMessageSize includes the length prefix as well as the nested bytes. A coordinate
        // that encodes to 4 bytes adds 1 + 1 + 4 = 6.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Coord);
      }
      if (High != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(High);
      }
      if (Width != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Width);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqViewport other) {
      if (other == null) {
        return;
      }
      if (other.coord_ != null) {
        // Creating an empty coordinate first means the source's fields are merged into an instance
        // owned by this message, not shared with the source.
        if (coord_ == null) {
          coord_ = new global::Com.Albetro.Cod.Protocol.TileCoordinate();
        }
        // Nested fields merge by the coordinate's own rules, so fields set only on the target
        // survive.
        Coord.MergeFrom(other.Coord);
      }
      if (other.High != 0) {
        High = other.High;
      }
      if (other.Width != 0) {
        Width = other.Width;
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
            if (coord_ == null) {
              coord_ = new global::Com.Albetro.Cod.Protocol.TileCoordinate();
            }
            // ReadMessage merges into the existing coordinate. If field 1 appears twice, the two
            // coordinates are combined rather than the second replacing the first.
            input.ReadMessage(coord_);
            break;
          }
          case 16: {
            // Repeated scalar tags overwrite one another, so the last High or Width in the stream
            // wins.
            High = input.ReadInt32();
            break;
          }
          case 24: {
            Width = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
