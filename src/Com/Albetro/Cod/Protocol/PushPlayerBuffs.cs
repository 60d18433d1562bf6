/*
 * Holds a list of PlayerBuffInfo messages and moves it to and from the protobuf wire format. The
 * list is created once per instance and exposed only through a getter, so callers fill or clear it
 * in place. The copy constructor clones the list, MergeFrom appends to it, and Equals and
 * GetHashCode compare it element by element in order. An empty list serializes to zero bytes,
 * which is also the input an instance with no entries parses from.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PushPlayerBuffs : pb::IMessage<PushPlayerBuffs> {
    private static readonly pb::MessageParser<PushPlayerBuffs> _parser = new pb::MessageParser<PushPlayerBuffs>(() => new PushPlayerBuffs());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushPlayerBuffs> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // This index is the message's position in the shared schema's message list and must stay
      // aligned with it.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[188]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushPlayerBuffs() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushPlayerBuffs(PushPlayerBuffs other) : this() {
      // The list is cloned, so the copy can be changed without affecting the source.
      playerBuff_ = other.playerBuff_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushPlayerBuffs Clone() {
      return new PushPlayerBuffs(this);
    }

    /// <summary>Field number for the "playerBuff" field.</summary>
    public const int PlayerBuffFieldNumber = 1;
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.PlayerBuffInfo> _repeated_playerBuff_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.PlayerBuffInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PlayerBuffInfo> playerBuff_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PlayerBuffInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PlayerBuffInfo> PlayerBuff {
      get { return playerBuff_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushPlayerBuffs);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushPlayerBuffs other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField.Equals compares in order, so the same entries in a different order are not
      // equal.
      if(!playerBuff_.Equals(other.playerBuff_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= playerBuff_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      playerBuff_.WriteTo(output, _repeated_playerBuff_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each element costs 1 for the tag, its length prefix and its body. For example, entries of
      // 5 and 7 bytes give (1 + 1 + 5) + (1 + 1 + 7) = 16.
      size += playerBuff_.CalculateSize(_repeated_playerBuff_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushPlayerBuffs other) {
      if (other == null) {
        return;
      }
      // The other instance's entries are appended after the existing ones.
      playerBuff_.Add(other.playerBuff_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped, so extra fields in the input do not stop parsing.
            input.SkipLastField();
            break;
          case 10: {
            // Each occurrence of tag 10 carries one element, so this branch runs once per entry
            // and keeps their wire order.
            playerBuff_.AddEntriesFrom(input, _repeated_playerBuff_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
