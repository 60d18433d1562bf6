/*
 * Defines two messages, NotifyRoadBuild and NotifyRoadDestroy. Each holds one repeated list of
 * TileCoordinate messages in field 1 and converts it to and from protobuf binary form. Each list
 * is a RepeatedField created with the object and never replaced, so callers add or remove entries
 * through the getter. A static FieldCodec built from tag 10 and TileCoordinate.Parser is shared by
 * WriteTo, CalculateSize and MergeFrom, so all three frame each element the same way. The two
 * classes differ only in field name and descriptor position.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class NotifyRoadBuild : pb::IMessage<NotifyRoadBuild> {
    private static readonly pb::MessageParser<NotifyRoadBuild> _parser = new pb::MessageParser<NotifyRoadBuild>(() => new NotifyRoadBuild());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<NotifyRoadBuild> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Takes position 39 of the CommandsReflection descriptor list; ToString reads the field
      // layout from this entry.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[39]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyRoadBuild() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyRoadBuild(NotifyRoadBuild other) : this() {
      // The list is cloned rather than shared, so adding to or removing from the copy's list
      // leaves the source list unchanged.
      roadBuildCoord_ = other.roadBuildCoord_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyRoadBuild Clone() {
      return new NotifyRoadBuild(this);
    }

    /// <summary>Field number for the "roadBuildCoord" field.</summary>
    public const int RoadBuildCoordFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 shifted left three bits plus wire type 2; each coordinate is written as
    /// its own tagged, length-prefixed entry, because message elements are never packed.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.TileCoordinate> _repeated_roadBuildCoord_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.TileCoordinate.Parser);
    /// <summary>
    /// The field is readonly and created up front, so the list is never null and empty is its
    /// default state.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.TileCoordinate> roadBuildCoord_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.TileCoordinate>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.TileCoordinate> RoadBuildCoord {
      get { return roadBuildCoord_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as NotifyRoadBuild);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NotifyRoadBuild other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares counts and then elements in order, so the same coordinates
      // in a different order are not equal.
      if(!roadBuildCoord_.Equals(other.roadBuildCoord_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Unlike scalar fields, the list hash is always mixed in, even when the list is empty.
      hash ^= roadBuildCoord_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // For each element the codec writes tag 10, a length varint and the TileCoordinate bytes; an
      // empty list writes nothing at all.
      roadBuildCoord_.WriteTo(output, _repeated_roadBuildCoord_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each element costs one tag byte, a length varint and the element's own size; two
      // coordinates of 4 bytes each give 2 × (1 + 1 + 4) = 12.
      size += roadBuildCoord_.CalculateSize(_repeated_roadBuildCoord_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NotifyRoadBuild other) {
      if (other == null) {
        return;
      }
      // Appends instead of replacing: merging a list [a] into a list [b] leaves [b, a].
      roadBuildCoord_.Add(other.roadBuildCoord_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped, so fields this class does not know about do not stop the
            // read.
            input.SkipLastField();
            break;
          case 10: {
            // Each tag-10 entry adds to the list, so entries spread across the stream pile up in
            // the order they arrive instead of overwriting one another.
            roadBuildCoord_.AddEntriesFrom(input, _repeated_roadBuildCoord_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Same shape as NotifyRoadBuild, with its own list and codec and its own descriptor entry; any
  /// change to one class's wire handling has to be matched in the other to keep them alike.
  /// </summary>
  public sealed class NotifyRoadDestroy : pb::IMessage<NotifyRoadDestroy> {
    private static readonly pb::MessageParser<NotifyRoadDestroy> _parser = new pb::MessageParser<NotifyRoadDestroy>(() => new NotifyRoadDestroy());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<NotifyRoadDestroy> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Takes position 40 of the CommandsReflection descriptor list.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[40]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyRoadDestroy() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyRoadDestroy(NotifyRoadDestroy other) : this() {
      // Clones the list so that the copy and the source can change independently.
      roadDestroyCoord_ = other.roadDestroyCoord_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyRoadDestroy Clone() {
      return new NotifyRoadDestroy(this);
    }

    /// <summary>Field number for the "roadDestroyCoord" field.</summary>
    public const int RoadDestroyCoordFieldNumber = 1;
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.TileCoordinate> _repeated_roadDestroyCoord_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.TileCoordinate.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.TileCoordinate> roadDestroyCoord_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.TileCoordinate>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.TileCoordinate> RoadDestroyCoord {
      get { return roadDestroyCoord_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as NotifyRoadDestroy);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NotifyRoadDestroy other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality holds only when both lists have the same coordinates in the same order.
      if(!roadDestroyCoord_.Equals(other.roadDestroyCoord_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= roadDestroyCoord_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      roadDestroyCoord_.WriteTo(output, _repeated_roadDestroyCoord_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += roadDestroyCoord_.CalculateSize(_repeated_roadDestroyCoord_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NotifyRoadDestroy other) {
      if (other == null) {
        return;
      }
      // Appends other's coordinates after the current ones; existing entries are kept.
      roadDestroyCoord_.Add(other.roadDestroyCoord_);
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
            // Each tag-10 entry appends one coordinate, in arrival order.
            roadDestroyCoord_.AddEntriesFrom(input, _repeated_roadDestroyCoord_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
