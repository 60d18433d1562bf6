/*
 * Holds one sheet number and a map from int keys to int levels, and converts them to and from the
 * protobuf wire format through Google.Protobuf. Parsing starts at Parser, which builds an empty
 * instance and fills it with MergeFrom(CodedInputStream). Encoding goes through WriteTo, and
 * CalculateSize must give exactly the byte count WriteTo produces. Both paths leave out a Sheet of
 * zero, so a zero Sheet and an absent one read back the same.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class GeneralTalentInfo : pb::IMessage<GeneralTalentInfo> {
    /// <summary>
    /// Shared by every parse; its factory gives each parse a fresh empty instance to merge into.
    /// </summary>
    private static readonly pb::MessageParser<GeneralTalentInfo> _parser = new pb::MessageParser<GeneralTalentInfo>(() => new GeneralTalentInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GeneralTalentInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Picks this message's descriptor by its position in the ModelsReflection file descriptor's
      // message list, so the index must stay in step with that list.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[86]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GeneralTalentInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GeneralTalentInfo(GeneralTalentInfo other) : this() {
      sheet_ = other.sheet_;
      // The map is cloned rather than shared, so later changes to the copy's entries never reach
      // the original.
      talentLevelMap_ = other.talentLevelMap_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GeneralTalentInfo Clone() {
      return new GeneralTalentInfo(this);
    }

    /// <summary>Field number for the "sheet" field.</summary>
    public const int SheetFieldNumber = 1;
    private int sheet_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Sheet {
      get { return sheet_; }
      set {
        sheet_ = value;
      }
    }

    /// <summary>Field number for the "talentLevelMap" field.</summary>
    public const int TalentLevelMapFieldNumber = 2;
    private static readonly pbc::MapField<int, int>.Codec _map_talentLevelMap_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 18);
    private readonly pbc::MapField<int, int> talentLevelMap_ = new pbc::MapField<int, int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> TalentLevelMap {
      get { return talentLevelMap_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GeneralTalentInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GeneralTalentInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Sheet != other.Sheet) return false;
      if (!TalentLevelMap.Equals(other.TalentLevelMap)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A zero Sheet adds nothing to the hash, in the same way it adds nothing to the wire form.
      if (Sheet != 0) hash ^= Sheet.GetHashCode();
      hash ^= TalentLevelMap.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Sheet != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Sheet);
      }
      talentLevelMap_.WriteTo(output, _map_talentLevelMap_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Sheet != 0) {
        // One byte for tag 8 plus the varint. Sheet 300 gives 1 + 2 = 3, and a negative Sheet
        // takes 10 varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Sheet);
      }
      size += talentLevelMap_.CalculateSize(_map_talentLevelMap_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GeneralTalentInfo other) {
      if (other == null) {
        return;
      }
      if (other.Sheet != 0) {
        Sheet = other.Sheet;
      }
      // Entries of other are added into this map; the readonly field keeps the map object itself
      // from ever being replaced.
      talentLevelMap_.Add(other.talentLevelMap_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags, and known fields sent with another wire type, are skipped and not
            // kept, so writing the message again drops them.
            input.SkipLastField();
            break;
          case 8: {
            Sheet = input.ReadInt32();
            break;
          }
          case 18: {
            // Each tag 18 carries one map entry, so the loop reaches this once per entry.
            talentLevelMap_.AddEntriesFrom(input, _map_talentLevelMap_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
