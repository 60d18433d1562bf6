/*
 * Carries an ordered list of BuildingInfo messages as repeated field 1. One static codec handles
 * the element tag and parser, and reading, writing and sizing all pass through it, so the three
 * stay consistent. The list is never replaced, only changed in place, and merging or parsing only
 * ever appends. An empty list writes zero bytes, so an empty message has zero length.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PushBuildingList : pb::IMessage<PushBuildingList> {
    private static readonly pb::MessageParser<PushBuildingList> _parser = new pb::MessageParser<PushBuildingList>(() => new PushBuildingList());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushBuildingList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[160]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushBuildingList() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushBuildingList(PushBuildingList other) : this() {
      // RepeatedField.Clone also clones each message element, so the copy shares no BuildingInfo
      // instances with the original.
      buildingList_ = other.buildingList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushBuildingList Clone() {
      return new PushBuildingList(this);
    }

    /// <summary>Field number for the "buildingList" field.</summary>
    public const int BuildingListFieldNumber = 1;
    /// <summary>
    /// Each element gets its own tag 10 (field 1, length-delimited) and length prefix, because
    /// message elements are never packed.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.BuildingInfo> _repeated_buildingList_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.BuildingInfo.Parser);
    /// <summary>
    /// The field is readonly: callers change the list through BuildingList but cannot swap it for
    /// another list or null.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.BuildingInfo> buildingList_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.BuildingInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.BuildingInfo> BuildingList {
      get { return buildingList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushBuildingList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushBuildingList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares element by element in order, so the same items in a different order are unequal.
      if(!buildingList_.Equals(other.buildingList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list's hash depends on its elements, so a message kept in a hashed collection must not
      // be changed.
      hash ^= buildingList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      buildingList_.WriteTo(output, _repeated_buildingList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each element costs its tag byte, its length prefix and its body. For two elements of 3 and
      // 4 bytes, that is 4 + 5 = 9 bytes.
      size += buildingList_.CalculateSize(_repeated_buildingList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushBuildingList other) {
      if (other == null) {
        return;
      }
      // Appends instead of replacing: merging 3 entries into 2 gives 5, and duplicates are kept.
      buildingList_.Add(other.buildingList_);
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
            // Called once for each tag 10 in the stream, and each call appends one parsed
            // BuildingInfo.
            buildingList_.AddEntriesFrom(input, _repeated_buildingList_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
