/*
 * Holds one player id string as protobuf field 1 and provides its serialization, parsing, merging
 * and equality through the Google.Protobuf message interface. The string starts empty and the
 * setter rejects null, so every method can read PlayerId.Length without a null check. An empty
 * string is the unset value, so it is not written, not hashed and not merged over an existing id.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ResAddFriend : pb::IMessage<ResAddFriend> {
    private static readonly pb::MessageParser<ResAddFriend> _parser = new pb::MessageParser<ResAddFriend>(() => new ResAddFriend());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResAddFriend> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[343]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResAddFriend() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResAddFriend(ResAddFriend other) : this() {
      playerId_ = other.playerId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResAddFriend Clone() {
      return new ResAddFriend(this);
    }

    /// <summary>Field number for the "playerId" field.</summary>
    public const int PlayerIdFieldNumber = 1;
    /// <summary>
    /// Starts empty rather than null, so a new message already meets the non-null rule that the
    /// setter enforces.
    /// </summary>
    private string playerId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PlayerId {
      get { return playerId_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps the Length reads in the
        // other methods from failing.
        playerId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResAddFriend);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResAddFriend other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The string != operator compares ordinally, so case matters and "A" differs from "a".
      if (PlayerId != other.PlayerId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (PlayerId.Length != 0) hash ^= PlayerId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (PlayerId.Length != 0) {
        // Tag 10 is field 1 with the length-delimited wire type. WriteString writes the UTF-8 byte
        // count and then the bytes.
        output.WriteRawTag(10);
        output.WriteString(PlayerId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (PlayerId.Length != 0) {
        // Tag byte plus length prefix plus UTF-8 bytes. "abc" takes 1 + 1 + 3 = 5 bytes, and each
        // character outside ASCII takes more than one byte.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayerId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResAddFriend other) {
      if (other == null) {
        return;
      }
      if (other.PlayerId.Length != 0) {
        // Only a non-empty id from other is copied, so merging cannot blank an existing id.
        PlayerId = other.PlayerId;
      }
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
            // Assigning through the property applies the null check. A repeated tag 10 replaces
            // the earlier id, and unknown tags are skipped.
            PlayerId = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
