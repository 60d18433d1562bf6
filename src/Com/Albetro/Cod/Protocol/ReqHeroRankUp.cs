/*
 * Holds a single 64-bit hero key for a request and reads and writes it in the protobuf binary
 * format. Parser builds a blank instance and MergeFrom(CodedInputStream) fills it. WriteTo sends
 * the key only when it is non-zero, and CalculateSize predicts that length. A key of 0 cannot be
 * told apart from no key at all.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ReqHeroRankUp : pb::IMessage<ReqHeroRankUp> {
    private static readonly pb::MessageParser<ReqHeroRankUp> _parser = new pb::MessageParser<ReqHeroRankUp>(() => new ReqHeroRankUp());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqHeroRankUp> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Valid only while this message keeps this index among the message types in the
      // CommandsReflection descriptor.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[271]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqHeroRankUp() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqHeroRankUp(ReqHeroRankUp other) : this() {
      // The one field is a long, so the copy is independent of the source.
      heroKeyId_ = other.heroKeyId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqHeroRankUp Clone() {
      return new ReqHeroRankUp(this);
    }

    /// <summary>Field number for the "heroKeyId" field.</summary>
    public const int HeroKeyIdFieldNumber = 1;
    private long heroKeyId_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long HeroKeyId {
      get { return heroKeyId_; }
      set {
        heroKeyId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqHeroRankUp);
    }

    /// <summary>
    /// Equal when HeroKeyId matches; a null argument gives false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqHeroRankUp other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (HeroKeyId != other.HeroKeyId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // A zero key leaves the hash at its seed of 1.
      int hash = 1;
      if (HeroKeyId != 0L) hash ^= HeroKeyId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (HeroKeyId != 0L) {
        // Tag 8 is field 1 with varint wire type; for key 300 the output is the tag byte and then
        // the two varint bytes 172 and 2.
        output.WriteRawTag(8);
        output.WriteInt64(HeroKeyId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Key 300 gives 1 + 2 = 3 bytes; any negative key gives 1 + 10 = 11 bytes.
      if (HeroKeyId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(HeroKeyId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqHeroRankUp other) {
      // Null or a zero key in the source leaves HeroKeyId unchanged.
      if (other == null) {
        return;
      }
      if (other.HeroKeyId != 0L) {
        HeroKeyId = other.HeroKeyId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Stops when ReadTag returns 0; if field 1 is repeated, the final value is kept.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any other tag is skipped and its data is thrown away.
            input.SkipLastField();
            break;
          case 8: {
            HeroKeyId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
