/*
 * Defines ResRecommendAlliance, a Protocol Buffers message holding one repeated list of
 * AllianceInfo entries as field 1. A single static codec built for tag 10 drives sizing, writing
 * and reading of the list. CalculateSize and WriteTo must use that same codec, or the length
 * prefix of an enclosing message would not match the bytes written. Parsing and merging only ever
 * append to the list and never replace it. The list reference is fixed, but its contents can be
 * changed.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ResRecommendAlliance : pb::IMessage<ResRecommendAlliance> {
    private static readonly pb::MessageParser<ResRecommendAlliance> _parser = new pb::MessageParser<ResRecommendAlliance>(() => new ResRecommendAlliance());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResRecommendAlliance> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[382]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResRecommendAlliance() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResRecommendAlliance(ResRecommendAlliance other) : this() {
      // Clone on the RepeatedField copies the list and clones each AllianceInfo element, so the
      // copy shares no entries with the source.
      alliance_ = other.alliance_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResRecommendAlliance Clone() {
      return new ResRecommendAlliance(this);
    }

    /// <summary>Field number for the "alliance" field.</summary>
    public const int AllianceFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with the length-delimited wire type, so each entry is written as its own
    /// tag, length and AllianceInfo body. On read, AllianceInfo.Parser builds each entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.AllianceInfo> _repeated_alliance_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.AllianceInfo.Parser);
    /// <summary>
    /// Readonly, so the list object lasts for the whole life of the message; callers change it by
    /// adding or removing entries through Alliance.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AllianceInfo> alliance_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AllianceInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AllianceInfo> Alliance {
      get { return alliance_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResRecommendAlliance);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResRecommendAlliance other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality checks the count and then each element in order, so the same
      // alliances in a different order make the messages unequal.
      if(!alliance_.Equals(other.alliance_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= alliance_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      alliance_.WriteTo(output, _repeated_alliance_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += alliance_.CalculateSize(_repeated_alliance_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResRecommendAlliance other) {
      if (other == null) {
        return;
      }
      // Appends the other message's entries after the current ones; no duplicates are removed, so
      // merging the same message twice doubles its entries.
      alliance_.Add(other.alliance_);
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
            // Each tag 10 holds one AllianceInfo. Several occurrences, even with other fields
            // between them, all append in stream order.
            alliance_.AddEntriesFrom(input, _repeated_alliance_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
