/*
 * Carries a list of BuildingBuffInfo messages as repeated field 1 of a protobuf message. Parsing
 * goes through Parser and MergeFrom(CodedInputStream), and writing goes through WriteTo. Both use
 * the one static codec, so the tag and entry format are the same for reading and writing. The list
 * is created with the instance and never swapped out; callers change it through BuildingBuff, and
 * every merge appends to it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PushBuildingBuffs : pb::IMessage<PushBuildingBuffs> {
    private static readonly pb::MessageParser<PushBuildingBuffs> _parser = new pb::MessageParser<PushBuildingBuffs>(() => new PushBuildingBuffs());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushBuildingBuffs> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Finds the descriptor by position in CommandsReflection's message list; the index has to
      // match this message's place in that list.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[158]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushBuildingBuffs() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushBuildingBuffs(PushBuildingBuffs other) : this() {
      // Cloning the list keeps the copy's entries separate from the source's list.
      buildingBuff_ = other.buildingBuff_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushBuildingBuffs Clone() {
      return new PushBuildingBuffs(this);
    }

    /// <summary>Field number for the "buildingBuff" field.</summary>
    public const int BuildingBuffFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2, so each buff is written as the tag, a length, then its
    /// encoded body.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.BuildingBuffInfo> _repeated_buildingBuff_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.BuildingBuffInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.BuildingBuffInfo> buildingBuff_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.BuildingBuffInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.BuildingBuffInfo> BuildingBuff {
      get { return buildingBuff_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushBuildingBuffs);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushBuildingBuffs other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal only if both lists hold equal buffs in the same order; an empty list equals an empty
      // list.
      if(!buildingBuff_.Equals(other.buildingBuff_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list hash is mixed into a start value of 1, so messages equal under Equals hash alike.
      hash ^= buildingBuff_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty list writes nothing, so a message with no buffs encodes to zero bytes.
      buildingBuff_.WriteTo(output, _repeated_buildingBuff_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // For two buffs with 5-byte bodies, this counts 2 × (1 tag + 1 length + 5) = 14 bytes.
      size += buildingBuff_.CalculateSize(_repeated_buildingBuff_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushBuildingBuffs other) {
      if (other == null) {
        return;
      }
      // Appends the other message's buffs after the existing ones and keeps any duplicates.
      buildingBuff_.Add(other.buildingBuff_);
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
            // Each occurrence of tag 10 appends one buff, in input order.
            buildingBuff_.AddEntriesFrom(input, _repeated_buildingBuff_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
