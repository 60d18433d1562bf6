/*
 * Wraps a single map from int keys to int values as a protobuf message, writing it through a map
 * codec and reading it back by tag. Clone copies the map, and Equals and GetHashCode defer to it.
 * Both MergeFrom overloads add entries to the existing map rather than replacing it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class TechnologyInfo : pb::IMessage<TechnologyInfo> {
    private static readonly pb::MessageParser<TechnologyInfo> _parser = new pb::MessageParser<TechnologyInfo>(() => new TechnologyInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TechnologyInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[94]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TechnologyInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TechnologyInfo(TechnologyInfo other) : this() {
      // The map is cloned, so the copy owns its own map and later changes to either map do not
      // show in the other.
      techLevelMap_ = other.techLevelMap_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TechnologyInfo Clone() {
      return new TechnologyInfo(this);
    }

    /// <summary>Field number for the "techLevelMap" field.</summary>
    public const int TechLevelMapFieldNumber = 1;
    /// <summary>
    /// Each map entry travels as a nested message under tag 10 (field 1, length-delimited), with
    /// the key under tag 8 and the value under tag 16, both varints. For key 3 and value 5, an
    /// entry takes 6 bytes: the tag, a length of 4, then two bytes each for the key and the value.
    /// </summary>
    private static readonly pbc::MapField<int, int>.Codec _map_techLevelMap_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 10);
    /// <summary>
    /// There is no setter, so the map is filled or cleared in place.
    /// </summary>
    private readonly pbc::MapField<int, int> techLevelMap_ = new pbc::MapField<int, int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> TechLevelMap {
      get { return techLevelMap_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TechnologyInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TechnologyInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the maps entry by entry through key lookup, so two messages holding the same
      // pairs are equal whatever order the pairs were added in.
      if (!TechLevelMap.Equals(other.TechLevelMap)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= TechLevelMap.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty map writes nothing at all, and CalculateSize then returns 0.
      techLevelMap_.WriteTo(output, _map_techLevelMap_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += techLevelMap_.CalculateSize(_map_techLevelMap_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TechnologyInfo other) {
      if (other == null) {
        return;
      }
      // Entries of other are added into this map, and keys that are absent from other stay
      // untouched.
      techLevelMap_.Add(other.techLevelMap_);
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
            // Each tag-10 record carries one entry; if a key appears twice, the later value
            // replaces the earlier one.
            techLevelMap_.AddEntriesFrom(input, _map_techLevelMap_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
