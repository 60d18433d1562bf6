/*
 * Defines ResRefreshInvitePlayer, a Protocol Buffers message holding one repeated list of
 * PlayerExposeData entries as field 1. A single static codec for tag 10 is shared by sizing,
 * writing and reading, which keeps the computed size equal to the bytes written. The list is never
 * replaced: copying clones it, and both merge paths append to it, so the order of entries is the
 * order in which they arrived.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ResRefreshInvitePlayer : pb::IMessage<ResRefreshInvitePlayer> {
    private static readonly pb::MessageParser<ResRefreshInvitePlayer> _parser = new pb::MessageParser<ResRefreshInvitePlayer>(() => new ResRefreshInvitePlayer());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResRefreshInvitePlayer> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[384]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResRefreshInvitePlayer() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResRefreshInvitePlayer(ResRefreshInvitePlayer other) : this() {
      // Clones the list together with each PlayerExposeData in it, so later edits to either
      // message leave the other unchanged.
      playerData_ = other.playerData_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResRefreshInvitePlayer Clone() {
      return new ResRefreshInvitePlayer(this);
    }

    /// <summary>Field number for the "playerData" field.</summary>
    public const int PlayerDataFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1, length-delimited; each player entry goes on the wire as its own tag,
    /// length and body, and PlayerExposeData.Parser rebuilds it on read.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.PlayerExposeData> _repeated_playerData_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.PlayerExposeData.Parser);
    /// <summary>
    /// Readonly, so the list instance never changes; PlayerData hands out this same list for
    /// callers to fill or clear.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PlayerExposeData> playerData_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PlayerExposeData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PlayerExposeData> PlayerData {
      get { return playerData_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResRefreshInvitePlayer);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResRefreshInvitePlayer other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal only if both lists have the same count and pairwise-equal entries in the same order.
      if(!playerData_.Equals(other.playerData_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list hash is always mixed in, even when the list is empty, which agrees with Equals
      // treating two empty lists as equal.
      hash ^= playerData_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      playerData_.WriteTo(output, _repeated_playerData_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += playerData_.CalculateSize(_repeated_playerData_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResRefreshInvitePlayer other) {
      if (other == null) {
        return;
      }
      // Appends rather than replaces, and does no de-duplication, so merging overlapping messages
      // repeats shared players.
      playerData_.Add(other.playerData_);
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
            // Each tag 10 carries one entry. Repeated tags append in stream order, including tags
            // separated by unknown fields.
            playerData_.AddEntriesFrom(input, _repeated_playerData_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
