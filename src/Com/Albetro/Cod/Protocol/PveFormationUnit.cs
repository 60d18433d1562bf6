/*
 * Holds one formation entry, a 64-bit HeroId paired with an int Position, as a protobuf message
 * and converts it to and from the wire format. WriteTo and CalculateSize must agree byte for byte,
 * because the protobuf runtime sizes its buffer with CalculateSize before WriteTo fills it. Both
 * skip fields equal to zero, so a zero value and an absent field look the same on the wire.
 * MergeFrom(CodedInputStream) reads what WriteTo writes, and Parser builds each new instance
 * through the parameterless constructor before merging data into it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PveFormationUnit : pb::IMessage<PveFormationUnit> {
    /// <summary>
    /// Shared, stateless parser whose factory hands each parse a fresh empty instance for MergeFrom
    /// to fill.
    /// </summary>
    private static readonly pb::MessageParser<PveFormationUnit> _parser = new pb::MessageParser<PveFormationUnit>(() => new PveFormationUnit());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PveFormationUnit> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Indexes the shared file descriptor's message list; the index must match this message's
      // place in that list, or reflection and JSON formatting describe the wrong type.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[142]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PveFormationUnit() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PveFormationUnit(PveFormationUnit other) : this() {
      // Both fields are value types, so the copy shares no state with the source.
      heroId_ = other.heroId_;
      position_ = other.position_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PveFormationUnit Clone() {
      return new PveFormationUnit(this);
    }

    /// <summary>Field number for the "heroId" field.</summary>
    public const int HeroIdFieldNumber = 1;
    private long heroId_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long HeroId {
      get { return heroId_; }
      set {
        heroId_ = value;
      }
    }

    /// <summary>Field number for the "Position" field.</summary>
    public const int PositionFieldNumber = 2;
    private int position_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Position {
      get { return position_; }
      set {
        position_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Any argument that is not a PveFormationUnit becomes null through the cast, and the typed
      // overload returns false for it.
      return Equals(other as PveFormationUnit);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PveFormationUnit other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (HeroId != other.HeroId) return false;
      if (Position != other.Position) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero fields are skipped, as in WriteTo, so an instance with both fields zero hashes to the
      // starting value 1.
      if (HeroId != 0L) hash ^= HeroId.GetHashCode();
      if (Position != 0) hash ^= Position.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (HeroId != 0L) {
        // Tag 8 is field 1 with wire type 0 (varint), following the protobuf rule tag = field << 3
        // | wire type.
        output.WriteRawTag(8);
        output.WriteInt64(HeroId);
      }
      if (Position != 0) {
        // Tag 16 is field 2, also a varint.
        output.WriteRawTag(16);
        output.WriteInt32(Position);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (HeroId != 0L) {
        // One byte for the tag plus the varint length, so HeroId 300 costs 1 + 2 = 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(HeroId);
      }
      if (Position != 0) {
        // A negative Position is sign-extended to ten varint bytes, so Position -1 adds 1 + 10 =
        // 11 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Position);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PveFormationUnit other) {
      if (other == null) {
        return;
      }
      // A null other is ignored, and only nonzero values overwrite, so merging can never reset a
      // field to zero.
      if (other.HeroId != 0L) {
        HeroId = other.HeroId;
      }
      if (other.Position != 0) {
        Position = other.Position;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags this class does not know are skipped and dropped, so they are absent if the
            // message is written again.
            input.SkipLastField();
            break;
          case 8: {
            // When field 1 appears more than once in the stream, each later value overwrites the
            // earlier one, so the last value wins.
            HeroId = input.ReadInt64();
            break;
          }
          case 16: {
            Position = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
