/*
 * Builds an alliance invitation, a 64-bit alliance id plus a list of 64-bit player ids, and
 * carries it over the protobuf binary wire format. The id follows the zero-is-absent rule. The
 * list is a RepeatedField that always exists, is never null and can be empty. On the wire the list
 * is written packed under one length-delimited tag, and both packed and unpacked forms are
 * accepted when reading. Parser feeds new instances through MergeFrom(CodedInputStream), and
 * WriteTo relies on CalculateSize-compatible codecs for the list.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ReqInviteAlliance : pb::IMessage<ReqInviteAlliance> {
    private static readonly pb::MessageParser<ReqInviteAlliance> _parser = new pb::MessageParser<ReqInviteAlliance>(() => new ReqInviteAlliance());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqInviteAlliance> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The index must match this message's place among CommandsReflection's message types.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[272]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqInviteAlliance() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqInviteAlliance(ReqInviteAlliance other) : this() {
      allianceId_ = other.allianceId_;
      // The list is cloned rather than shared, so adding to the copy's InvitedPlayerId does not
      // change the source.
      invitedPlayerId_ = other.invitedPlayerId_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqInviteAlliance Clone() {
      return new ReqInviteAlliance(this);
    }

    /// <summary>Field number for the "allianceId" field.</summary>
    public const int AllianceIdFieldNumber = 1;
    private long allianceId_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long AllianceId {
      get { return allianceId_; }
      set {
        allianceId_ = value;
      }
    }

    /// <summary>Field number for the "invitedPlayerId" field.</summary>
    public const int InvitedPlayerIdFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with length-delimited wire type (2 &lt;&lt; 3 | 2), which makes the codec
    /// write the longs as one packed block.
    /// </summary>
    private static readonly pb::FieldCodec<long> _repeated_invitedPlayerId_codec
        = pb::FieldCodec.ForInt64(18);
    /// <summary>
    /// Readonly and exposed only through a getter, so callers change the list in place and never
    /// replace it.
    /// </summary>
    private readonly pbc::RepeatedField<long> invitedPlayerId_ = new pbc::RepeatedField<long>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<long> InvitedPlayerId {
      get { return invitedPlayerId_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqInviteAlliance);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqInviteAlliance other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (AllianceId != other.AllianceId) return false;
      // The lists must hold the same ids in the same order; [1, 2] and [2, 1] are not equal.
      if(!invitedPlayerId_.Equals(other.invitedPlayerId_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (AllianceId != 0L) hash ^= AllianceId.GetHashCode();
      // The list hash is always XORed in, even when the list is empty, and it depends on element
      // order.
      hash ^= invitedPlayerId_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (AllianceId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(AllianceId);
      }
      // An empty list writes nothing; ids [5, 300] write tag 18, a length of 3, then the varints 5
      // and 300, which is 5 bytes.
      invitedPlayerId_.WriteTo(output, _repeated_invitedPlayerId_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (AllianceId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(AllianceId);
      }
      // Includes the list's tag and length prefix along with its elements, matching what WriteTo
      // emits for the same codec.
      size += invitedPlayerId_.CalculateSize(_repeated_invitedPlayerId_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqInviteAlliance other) {
      if (other == null) {
        return;
      }
      if (other.AllianceId != 0L) {
        AllianceId = other.AllianceId;
      }
      // Ids are appended, not replaced, so merging a request into itself or into a copy duplicates
      // every invited id.
      invitedPlayerId_.Add(other.invitedPlayerId_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            AllianceId = input.ReadInt64();
            break;
          }
          // Tag 16 is an unpacked varint entry and tag 18 a packed block; both go to the same
          // list, so either sender form decodes.
          case 16:
          case 18: {
            invitedPlayerId_.AddEntriesFrom(input, _repeated_invitedPlayerId_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
