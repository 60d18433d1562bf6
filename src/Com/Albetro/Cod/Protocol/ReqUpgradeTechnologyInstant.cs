/*
 * Carries one 32-bit technology identifier as a Protocol Buffers message. Its layout and behaviour
 * match the plain upgrade request, but it is bound to a different schema entry, so the two are
 * distinct types on the wire. Values flow from TechId through CalculateSize and WriteTo when
 * sending, and from Parser through MergeFrom(CodedInputStream) when receiving. A TechId of 0 is
 * indistinguishable from an unset one.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ReqUpgradeTechnologyInstant : pb::IMessage<ReqUpgradeTechnologyInstant> {
    /// <summary>
    /// The parser's factory supplies the blank instance that each parse fills.
    /// </summary>
    private static readonly pb::MessageParser<ReqUpgradeTechnologyInstant> _parser = new pb::MessageParser<ReqUpgradeTechnologyInstant>(() => new ReqUpgradeTechnologyInstant());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqUpgradeTechnologyInstant> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Reads the schema at a fixed index in the shared descriptor list, so this message must keep
      // that position.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[333]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqUpgradeTechnologyInstant() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqUpgradeTechnologyInstant(ReqUpgradeTechnologyInstant other) : this() {
      // Copying the single int gives the clone full independence, because there is no
      // reference-typed state to share.
      techId_ = other.techId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqUpgradeTechnologyInstant Clone() {
      return new ReqUpgradeTechnologyInstant(this);
    }

    /// <summary>Field number for the "techId" field.</summary>
    public const int TechIdFieldNumber = 1;
    private int techId_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TechId {
      get { return techId_; }
      set {
        techId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqUpgradeTechnologyInstant);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqUpgradeTechnologyInstant other) {
      // A null argument is never equal, and the same reference is always equal, so the field
      // comparison runs only for two distinct instances.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Because 0 means unset, an instance that was never assigned equals one explicitly set to 0.
      if (TechId != other.TechId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The field is mixed in only when it is nonzero, which keeps the hash consistent with
      // Equals, where 0 and unset match.
      if (TechId != 0) hash ^= TechId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (TechId != 0) {
        // Tag 8 marks field 1 as a varint, so TechId 42 is written as the bytes 8, 42.
        output.WriteRawTag(8);
        output.WriteInt32(TechId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (TechId != 0) {
        // For TechId 42, the result is 1 tag byte plus 1 varint byte, giving 2. This must match
        // exactly what WriteTo emits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TechId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqUpgradeTechnologyInstant other) {
      if (other == null) {
        return;
      }
      // A merge can only set TechId to a nonzero value. A source holding 0 leaves the target
      // unchanged.
      if (other.TechId != 0) {
        TechId = other.TechId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags this message does not know are passed over and discarded, rather than kept for
            // re-serialization.
            input.SkipLastField();
            break;
          case 8: {
            // Each occurrence of tag 8 overwrites TechId, so the last occurrence in the stream
            // wins.
            TechId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
