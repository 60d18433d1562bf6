/*
 * Carries a map from int keys to int values as protobuf map field 1. On the wire, each pair is a
 * small nested entry message, and the static map codec describes its layout, so writing, sizing
 * and parsing stay consistent. The map is kept in place and only filled by merging or parsing. An
 * empty map writes no bytes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PushCampaignAttackNum : pb::IMessage<PushCampaignAttackNum> {
    private static readonly pb::MessageParser<PushCampaignAttackNum> _parser = new pb::MessageParser<PushCampaignAttackNum>(() => new PushCampaignAttackNum());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushCampaignAttackNum> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The index selects this message from the CommandsReflection descriptor's message list and
      // must match that list's order.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[408]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushCampaignAttackNum() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushCampaignAttackNum(PushCampaignAttackNum other) : this() {
      // A copy of the map is taken, so adding or removing keys on the copy leaves the original
      // unchanged.
      campaignAttackNum_ = other.campaignAttackNum_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushCampaignAttackNum Clone() {
      return new PushCampaignAttackNum(this);
    }

    /// <summary>Field number for the "campaignAttackNum" field.</summary>
    public const int CampaignAttackNumFieldNumber = 1;
    /// <summary>
    /// Each entry is tagged 10 and holds the key as field 1 (tag 8) and the value as field 2 (tag
    /// 16), both as varints. The entry 1 → 2 is 08 01 10 02, 4 bytes, so with its tag and length it
    /// takes 6 bytes.
    /// </summary>
    private static readonly pbc::MapField<int, int>.Codec _map_campaignAttackNum_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 10);
    /// <summary>
    /// Readonly, so callers edit entries through CampaignAttackNum but never replace the map
    /// itself.
    /// </summary>
    private readonly pbc::MapField<int, int> campaignAttackNum_ = new pbc::MapField<int, int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> CampaignAttackNum {
      get { return campaignAttackNum_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushCampaignAttackNum);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushCampaignAttackNum other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // MapField.Equals compares keys and their values and ignores insertion order.
      if (!CampaignAttackNum.Equals(other.CampaignAttackNum)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The map's hash ignores entry order, which agrees with Equals.
      hash ^= CampaignAttackNum.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes every entry as its own field-1 record.
      campaignAttackNum_.WriteTo(output, _map_campaignAttackNum_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += campaignAttackNum_.CalculateSize(_map_campaignAttackNum_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushCampaignAttackNum other) {
      if (other == null) {
        return;
      }
      // Copies every entry of other into this map.
      campaignAttackNum_.Add(other.campaignAttackNum_);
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
            // Each tag 10 brings one entry. By the protobuf map rules, a later entry with a key
            // already seen replaces the earlier value.
            campaignAttackNum_.AddEntriesFrom(input, _map_campaignAttackNum_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
