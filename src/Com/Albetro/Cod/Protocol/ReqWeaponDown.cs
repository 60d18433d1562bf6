/*
 * Holds one 64-bit hero id and moves it to and from the protobuf wire format through the
 * Google.Protobuf message interface. Parser creates an empty instance and fills it through
 * MergeFrom(CodedInputStream), while CalculateSize and WriteTo must agree on which fields are
 * present. A HeroId of 0 counts as unset, so it is never written, never merged over another value,
 * and leaves the hash at its starting value.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ReqWeaponDown : pb::IMessage<ReqWeaponDown> {
    private static readonly pb::MessageParser<ReqWeaponDown> _parser = new pb::MessageParser<ReqWeaponDown>(() => new ReqWeaponDown());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqWeaponDown> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up the schema at position 338 of the shared Commands descriptor's message list, so
      // that position has to match this message's place in the schema.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[338]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqWeaponDown() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqWeaponDown(ReqWeaponDown other) : this() {
      heroId_ = other.heroId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqWeaponDown Clone() {
      return new ReqWeaponDown(this);
    }

    /// <summary>Field number for the "heroId" field.</summary>
    public const int HeroIdFieldNumber = 1;
    private long heroId_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long HeroId {
      get { return heroId_; }
      set {
        heroId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqWeaponDown);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqWeaponDown other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (HeroId != other.HeroId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Starts at 1 and XORs in the id's hash only when the id is set, so an unset message always
      // hashes to 1, which agrees with Equals comparing the plain values.
      if (HeroId != 0L) hash ^= HeroId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (HeroId != 0L) {
        // Tag 8 is field 1 with the varint wire type (1 << 3 | 0), and the id follows as a varint.
        output.WriteRawTag(8);
        output.WriteInt64(HeroId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (HeroId != 0L) {
        // One byte for the tag plus the varint length. HeroId 300 needs 9 bits, which is 2 varint
        // bytes and 3 bytes in total, and any negative id takes 10 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(HeroId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqWeaponDown other) {
      if (other == null) {
        return;
      }
      // A zero in other is treated as absent and leaves this id unchanged.
      if (other.HeroId != 0L) {
        HeroId = other.HeroId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. If tag 8 appears twice the
      // later value wins, and unknown tags are skipped rather than failing the parse.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            HeroId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
