/*
 * Holds a reply with a list of AllianceStoreItemInfo entries and two 64-bit scores, and converts
 * it to and from the protobuf binary wire format. The static parser creates an empty instance, and
 * MergeFrom(CodedInputStream) fills it tag by tag. WriteTo emits the fields in field-number order.
 * CalculateSize must predict exactly the bytes WriteTo produces, so both skip a score that is
 * zero. Copying, merging, equality and hashing treat the item list as the instance's own readonly
 * collection: its contents change in place, but the list itself is never swapped for another.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ResGainAllianceStore : pb::IMessage<ResGainAllianceStore> {
    /// <summary>
    /// The factory gives every parse a fresh empty instance, so parsed messages never share state.
    /// </summary>
    private static readonly pb::MessageParser<ResGainAllianceStore> _parser = new pb::MessageParser<ResGainAllianceStore>(() => new ResGainAllianceStore());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResGainAllianceStore> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Fetched by position from CommandsReflection's message list on every call, so
      // reflection-based output such as ToString depends on that position matching this class.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResGainAllianceStore() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResGainAllianceStore(ResGainAllianceStore other) : this() {
      // Cloning the list copies each item, so editing the copy's items never reaches the original;
      // the two longs are copied by value.
      allianceStoreItem_ = other.allianceStoreItem_.Clone();
      allianceScore_ = other.allianceScore_;
      allianceMemberScore_ = other.allianceMemberScore_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResGainAllianceStore Clone() {
      return new ResGainAllianceStore(this);
    }

    /// <summary>Field number for the "allianceStoreItem" field.</summary>
    public const int AllianceStoreItemFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 shifted left three bits plus wire type 2, because each item is written as
    /// a length-prefixed nested message.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.AllianceStoreItemInfo> _repeated_allianceStoreItem_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.AllianceStoreItemInfo.Parser);
    /// <summary>
    /// Readonly and created up front, so AllianceStoreItem is never null and is changed only
    /// through the collection's own methods.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AllianceStoreItemInfo> allianceStoreItem_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AllianceStoreItemInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AllianceStoreItemInfo> AllianceStoreItem {
      get { return allianceStoreItem_; }
    }

    /// <summary>Field number for the "allianceScore" field.</summary>
    public const int AllianceScoreFieldNumber = 2;
    /// <summary>
    /// Zero counts as unset: WriteTo and CalculateSize skip it, and MergeFrom never copies it over
    /// a non-zero value.
    /// </summary>
    private long allianceScore_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long AllianceScore {
      get { return allianceScore_; }
      set {
        allianceScore_ = value;
      }
    }

    /// <summary>Field number for the "allianceMemberScore" field.</summary>
    public const int AllianceMemberScoreFieldNumber = 3;
    private long allianceMemberScore_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long AllianceMemberScore {
      get { return allianceMemberScore_; }
      set {
        allianceMemberScore_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResGainAllianceStore);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResGainAllianceStore other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lists compare element by element in order, so the same items in a different order make the
      // messages unequal.
      if(!allianceStoreItem_.Equals(other.allianceStoreItem_)) return false;
      if (AllianceScore != other.AllianceScore) return false;
      if (AllianceMemberScore != other.AllianceMemberScore) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Zero scores are left out, so a default message hashes to 1 XOR the empty list's hash;
      // equal messages still hash alike because they hold the same scores.
      int hash = 1;
      hash ^= allianceStoreItem_.GetHashCode();
      if (AllianceScore != 0L) hash ^= AllianceScore.GetHashCode();
      if (AllianceMemberScore != 0L) hash ^= AllianceMemberScore.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Items are written first, each as tag 10, a length and the body, then the scores follow in
      // field order.
      allianceStoreItem_.WriteTo(output, _repeated_allianceStoreItem_codec);
      if (AllianceScore != 0L) {
        // 16 is field 2 with wire type 0 (varint); a negative score still costs ten bytes, because
        // int64 is not zigzag encoded.
        output.WriteRawTag(16);
        output.WriteInt64(AllianceScore);
      }
      if (AllianceMemberScore != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(AllianceMemberScore);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += allianceStoreItem_.CalculateSize(_repeated_allianceStoreItem_codec);
      if (AllianceScore != 0L) {
        // One tag byte plus the varint length; for example, AllianceScore 300 needs 2 varint
        // bytes, giving 3. This guard must match the one in WriteTo.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(AllianceScore);
      }
      if (AllianceMemberScore != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(AllianceMemberScore);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResGainAllianceStore other) {
      if (other == null) {
        return;
      }
      // Items are appended, not replaced: merging a message with two items into one with three
      // leaves five.
      allianceStoreItem_.Add(other.allianceStoreItem_);
      // Only non-zero scores overwrite, so a merge can never reset a score to zero.
      if (other.AllianceScore != 0L) {
        AllianceScore = other.AllianceScore;
      }
      if (other.AllianceMemberScore != 0L) {
        AllianceMemberScore = other.AllianceMemberScore;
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
            // Unknown tags are skipped and dropped, because the class keeps no store for them, so
            // writing the message out again loses them.
            input.SkipLastField();
            break;
          case 10: {
            // Each occurrence of tag 10 appends one item, so items accumulate across reads instead
            // of replacing earlier ones.
            allianceStoreItem_.AddEntriesFrom(input, _repeated_allianceStoreItem_codec);
            break;
          }
          case 16: {
            // If tag 16 appears more than once, the last value read wins.
            AllianceScore = input.ReadInt64();
            break;
          }
          case 24: {
            AllianceMemberScore = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
