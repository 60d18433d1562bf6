/*
 * Wraps a single optional PlayerCompensation message for protobuf binary transport. A null field
 * means "absent". WriteTo and CalculateSize then emit nothing and agree on a size of 0, Equals
 * treats two nulls as equal, and the hash stays at its seed. Reading from a stream and merging
 * from another instance both create the nested message lazily and merge into it, so repeated input
 * builds up rather than overwrites.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ResPlayerCompensation : pb::IMessage<ResPlayerCompensation> {
    /// <summary>
    /// Parser factory: each parse starts from an empty instance and fills it from the stream.
    /// </summary>
    private static readonly pb::MessageParser<ResPlayerCompensation> _parser = new pb::MessageParser<ResPlayerCompensation>(() => new ResPlayerCompensation());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResPlayerCompensation> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position-based lookup of the descriptor, which must follow the message order in the
      // reflection data.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[381]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResPlayerCompensation() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResPlayerCompensation(ResPlayerCompensation other) : this() {
      // Clones the nested message so the copy and the source can change independently; a null
      // field in the source stays null.
      PlayerCompensation = other.playerCompensation_ != null ? other.PlayerCompensation.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResPlayerCompensation Clone() {
      return new ResPlayerCompensation(this);
    }

    /// <summary>Field number for the "playerCompensation" field.</summary>
    public const int PlayerCompensationFieldNumber = 1;
    private global::Com.Albetro.Cod.Protocol.PlayerCompensation playerCompensation_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.PlayerCompensation PlayerCompensation {
      get { return playerCompensation_; }
      set {
        // Accepts null, which clears the field so it is no longer serialized.
        playerCompensation_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResPlayerCompensation);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResPlayerCompensation other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals handles a null on either side before it calls the nested message's Equals.
      if (!object.Equals(PlayerCompensation, other.PlayerCompensation)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only a present field changes the hash, so all instances with the field absent share the
      // hash 1.
      if (playerCompensation_ != null) hash ^= PlayerCompensation.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (playerCompensation_ != null) {
        // Tag 10 is (1 << 3) | 2; the nested message follows as a length-prefixed block of bytes.
        output.WriteRawTag(10);
        output.WriteMessage(PlayerCompensation);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (playerCompensation_ != null) {
        // Example: a nested message of 5 bytes costs 1 tag byte, 1 length byte and the 5 body
        // bytes, 7 in all.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PlayerCompensation);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResPlayerCompensation other) {
      if (other == null) {
        return;
      }
      if (other.playerCompensation_ != null) {
        if (playerCompensation_ == null) {
          // Created empty first so that fields present only in other are copied in while this
          // side's other fields are kept.
          playerCompensation_ = new global::Com.Albetro.Cod.Protocol.PlayerCompensation();
        }
        PlayerCompensation.MergeFrom(other.PlayerCompensation);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped, so extra fields in the input are tolerated and dropped.
            input.SkipLastField();
            break;
          case 10: {
            if (playerCompensation_ == null) {
              playerCompensation_ = new global::Com.Albetro.Cod.Protocol.PlayerCompensation();
            }
            // ReadMessage reads the length prefix and parses that many bytes into the existing
            // instance, so two tag-10 records in one stream are merged.
            input.ReadMessage(playerCompensation_);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
