/*
 * Holds a list of StrongestLordHistoryRankInfo entries as repeated field 1, encoded and decoded
 * with Google.Protobuf. A single static codec, which binds tag 10 to the element parser, drives
 * writing, sizing and reading of the list, so all three stay consistent. The list itself is
 * created once per instance and exposed read-only, so callers change its contents instead of
 * replacing it. An empty list encodes to zero bytes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ResStrongestLordHistoryRankInfo : pb::IMessage<ResStrongestLordHistoryRankInfo> {
    private static readonly pb::MessageParser<ResStrongestLordHistoryRankInfo> _parser = new pb::MessageParser<ResStrongestLordHistoryRankInfo>(() => new ResStrongestLordHistoryRankInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResStrongestLordHistoryRankInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Finds the type by its position in the shared file descriptor's message list, so the index
      // must match that list's order.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[17]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResStrongestLordHistoryRankInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResStrongestLordHistoryRankInfo(ResStrongestLordHistoryRankInfo other) : this() {
      // Gives the copy a separate list object. The field is readonly, so this constructor is the
      // only place it can be assigned a clone.
      rankList_ = other.rankList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResStrongestLordHistoryRankInfo Clone() {
      return new ResStrongestLordHistoryRankInfo(this);
    }

    /// <summary>Field number for the "rankList" field.</summary>
    public const int RankListFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (1 &lt;&lt; 3) | 2: field 1, length-delimited. Each element is written under its
    /// own tag and length prefix.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.StrongestLordHistoryRankInfo> _repeated_rankList_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.StrongestLordHistoryRankInfo.Parser);
    /// <summary>
    /// Always non-null, so every member below can use it without a null check. Callers add and
    /// remove entries through RankList.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.StrongestLordHistoryRankInfo> rankList_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.StrongestLordHistoryRankInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.StrongestLordHistoryRankInfo> RankList {
      get { return rankList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResStrongestLordHistoryRankInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResStrongestLordHistoryRankInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares entries pairwise in order, so two lists holding the same entries in a different
      // order are unequal.
      if(!rankList_.Equals(other.rankList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Unlike single message fields, the list hash is always mixed in, even when the list is
      // empty.
      hash ^= rankList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes one tagged, length-prefixed block per element. For example, three entries produce
      // three tag-10 blocks, and an empty list writes nothing.
      rankList_.WriteTo(output, _repeated_rankList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += rankList_.CalculateSize(_repeated_rankList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResStrongestLordHistoryRankInfo other) {
      if (other == null) {
        return;
      }
      // Appends rather than replaces. Merging a 3-entry list into a 2-entry list gives 5 entries,
      // and duplicates are kept.
      rankList_.Add(other.rankList_);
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
            // Each tag-10 occurrence adds one parsed element. Entries spread across the stream,
            // even with other tags between them, all end up in the list in stream order.
            rankList_.AddEntriesFrom(input, _repeated_rankList_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
