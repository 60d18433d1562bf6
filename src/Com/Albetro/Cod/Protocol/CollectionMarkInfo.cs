/*
 * Holds one mark record of eight fields (a nested tile coordinate, three strings, three integers
 * and a mark-type enum) and converts it to and from the protocol buffer binary format through
 * Google.Protobuf. Parser builds instances from bytes by handing a fresh empty message to
 * MergeFrom(CodedInputStream). WriteTo and CalculateSize walk the same fields in field-number
 * order and must agree, because an enclosing message writes the computed size as this message's
 * length prefix. Fields at their default (null coordinate, empty string, zero, Preference) are
 * left out of the output, the hash and merges, so an all-default message encodes to zero bytes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  /// <summary>
  /// ///【描述】标记信息
  /// </summary>
  public sealed class CollectionMarkInfo : pb::IMessage<CollectionMarkInfo> {
    /// <summary>
    /// Shared by all callers; its factory gives the parser a new empty message to fill through
    /// MergeFrom(CodedInputStream), so parsing never reuses an existing instance.
    /// </summary>
    private static readonly pb::MessageParser<CollectionMarkInfo> _parser = new pb::MessageParser<CollectionMarkInfo>(() => new CollectionMarkInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CollectionMarkInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Taken by position from the shared file descriptor's message list; reflection-based code,
      // including the JSON formatter behind ToString, reads field names and numbers from it.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[59]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CollectionMarkInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CollectionMarkInfo(CollectionMarkInfo other) : this() {
      // The coordinate is cloned so the copy and the source don't share a mutable sub-message;
      // strings can be assigned directly because .NET strings are immutable, and the rest are
      // value types.
      coord_ = other.coord_ != null ? other.coord_.Clone() : null;
      name_ = other.name_;
      pic_ = other.pic_;
      positionId_ = other.positionId_;
      type_ = other.type_;
      tiletype_ = other.tiletype_;
      level_ = other.level_;
      param_ = other.param_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CollectionMarkInfo Clone() {
      return new CollectionMarkInfo(this);
    }

    /// <summary>Field number for the "coord" field.</summary>
    public const int CoordFieldNumber = 1;
    /// <summary>
    /// Null means the coordinate is absent; unlike the strings it has no empty default, so WriteTo,
    /// CalculateSize, GetHashCode and MergeFrom test it for null rather than for a default value.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.TileCoordinate coord_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.TileCoordinate Coord {
      get { return coord_; }
      set {
        coord_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;
    /// <summary>
    /// Strings start as empty rather than null and the setter rejects null with
    /// ArgumentNullException, which lets the other methods read Length without a null check; an
    /// empty string counts as unset and is not written.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "pic" field.</summary>
    public const int PicFieldNumber = 3;
    private string pic_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Pic {
      get { return pic_; }
      set {
        pic_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "position_id" field.</summary>
    public const int PositionIdFieldNumber = 4;
    private int positionId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PositionId {
      get { return positionId_; }
      set {
        positionId_ = value;
      }
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 5;
    /// <summary>
    /// Defaults to Preference, the enum's zero member, which acts as unset: WriteTo, CalculateSize,
    /// GetHashCode and MergeFrom all skip a Type equal to Preference.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.CollectionMarkInfo.Types.CollectionMarkType type_ = global::Com.Albetro.Cod.Protocol.CollectionMarkInfo.Types.CollectionMarkType.Preference;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.CollectionMarkInfo.Types.CollectionMarkType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "tiletype" field.</summary>
    public const int TiletypeFieldNumber = 6;
    private int tiletype_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Tiletype {
      get { return tiletype_; }
      set {
        tiletype_ = value;
      }
    }

    /// <summary>Field number for the "level" field.</summary>
    public const int LevelFieldNumber = 7;
    private int level_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "param" field.</summary>
    public const int ParamFieldNumber = 8;
    private string param_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Param {
      get { return param_; }
      set {
        param_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CollectionMarkInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CollectionMarkInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two null coordinates as equal and a null against a non-null one as
      // unequal, and otherwise defers to TileCoordinate's own Equals; the string fields compare
      // ordinally with !=.
      if (!object.Equals(Coord, other.Coord)) return false;
      if (Name != other.Name) return false;
      if (Pic != other.Pic) return false;
      if (PositionId != other.PositionId) return false;
      if (Type != other.Type) return false;
      if (Tiletype != other.Tiletype) return false;
      if (Level != other.Level) return false;
      if (Param != other.Param) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field, skipping defaults the same way
      // WriteTo does, so equal messages fold in the same set of values.
      int hash = 1;
      if (coord_ != null) hash ^= Coord.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Pic.Length != 0) hash ^= Pic.GetHashCode();
      if (PositionId != 0) hash ^= PositionId.GetHashCode();
      if (Type != global::Com.Albetro.Cod.Protocol.CollectionMarkInfo.Types.CollectionMarkType.Preference) hash ^= Type.GetHashCode();
      if (Tiletype != 0) hash ^= Tiletype.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (Param.Length != 0) hash ^= Param.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text meant for logs and debugging rather than for the binary wire format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each raw tag is the field number shifted left by three, OR'd with the wire type: the
      // coordinate is field 1 with length-delimited type 2, so (1 << 3) | 2 = 10; the library then
      // writes the sub-message's size followed by its bytes.
      if (coord_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Coord);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (Pic.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Pic);
      }
      if (PositionId != 0) {
        // PositionId is field 4 with varint type 0, so its tag is (4 << 3) | 0 = 32; a negative
        // int32 is sign-extended and takes ten bytes as a varint.
        output.WriteRawTag(32);
        output.WriteInt32(PositionId);
      }
      if (Type != global::Com.Albetro.Cod.Protocol.CollectionMarkInfo.Types.CollectionMarkType.Preference) {
        output.WriteRawTag(40);
        output.WriteEnum((int) Type);
      }
      if (Tiletype != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Tiletype);
      }
      if (Level != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Level);
      }
      if (Param.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(Param);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors WriteTo field for field: every tag here is below 128 and fits in one varint byte,
      // hence the 1 added to each payload size; a string or message size also includes its own
      // length prefix.
      int size = 0;
      if (coord_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Coord);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Pic.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Pic);
      }
      if (PositionId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PositionId);
      }
      if (Type != global::Com.Albetro.Cod.Protocol.CollectionMarkInfo.Types.CollectionMarkType.Preference) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (Tiletype != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Tiletype);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      if (Param.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Param);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CollectionMarkInfo other) {
      // A null source leaves this message untouched. Only non-default fields in other overwrite
      // this one, so a merge can never clear a field: with this.Level = 5 and other.Level = 0,
      // Level stays 5.
      if (other == null) {
        return;
      }
      if (other.coord_ != null) {
        // The coordinate is merged rather than replaced: a missing one is created empty first,
        // then the source's set fields are layered onto it.
        if (coord_ == null) {
          coord_ = new global::Com.Albetro.Cod.Protocol.TileCoordinate();
        }
        Coord.MergeFrom(other.Coord);
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Pic.Length != 0) {
        Pic = other.Pic;
      }
      if (other.PositionId != 0) {
        PositionId = other.PositionId;
      }
      if (other.Type != global::Com.Albetro.Cod.Protocol.CollectionMarkInfo.Types.CollectionMarkType.Preference) {
        Type = other.Type;
      }
      if (other.Tiletype != 0) {
        Tiletype = other.Tiletype;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.Param.Length != 0) {
        Param = other.Param;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the enclosing length-limited
      // sub-message, which ends the loop; a field that appears twice is applied twice, with the
      // later scalar winning.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags, including known field numbers that arrive with an unexpected wire
            // type, are skipped so that the rest of the input still parses.
            input.SkipLastField();
            break;
          case 10: {
            if (coord_ == null) {
              coord_ = new global::Com.Albetro.Cod.Protocol.TileCoordinate();
            }
            input.ReadMessage(coord_);
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 26: {
            Pic = input.ReadString();
            break;
          }
          case 32: {
            PositionId = input.ReadInt32();
            break;
          }
          case 40: {
            // The integer is cast without a range check, so a number outside Preference, Ally and
            // Enemy is kept as is and written back out unchanged by WriteTo.
            type_ = (global::Com.Albetro.Cod.Protocol.CollectionMarkInfo.Types.CollectionMarkType) input.ReadEnum();
            break;
          }
          case 48: {
            Tiletype = input.ReadInt32();
            break;
          }
          case 56: {
            Level = input.ReadInt32();
            break;
          }
          case 66: {
            Param = input.ReadString();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the CollectionMarkInfo message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// ///【描述】标记类型
      /// </summary>
      public enum CollectionMarkType {
        /// <summary>
        /// As the zero member, Preference is what an absent type field reads as, and it is never
        /// written to the wire.
        /// </summary>
        [pbr::OriginalName("Preference")] Preference = 0,
        [pbr::OriginalName("Ally")] Ally = 1,
        [pbr::OriginalName("Enemy")] Enemy = 2,
      }
    }
    #endregion
  }

}

#endregion Designer generated code
