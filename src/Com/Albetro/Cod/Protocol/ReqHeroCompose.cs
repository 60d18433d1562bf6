/*
 * Wraps a single 32-bit hero list config id in a request and converts it to and from the protobuf
 * binary form. Parser creates an empty instance and fills it through MergeFrom(CodedInputStream).
 * CalculateSize and WriteTo produce the outgoing bytes. A zero id is the default and counts as
 * absent, so a request carrying id 0 serializes to an empty payload.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ReqHeroCompose : pb::IMessage<ReqHeroCompose> {
    private static readonly pb::MessageParser<ReqHeroCompose> _parser = new pb::MessageParser<ReqHeroCompose>(() => new ReqHeroCompose());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqHeroCompose> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The index ties this class to its entry in CommandsReflection's descriptor and must stay in
      // step with that list's order.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[269]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqHeroCompose() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqHeroCompose(ReqHeroCompose other) : this() {
      // The copy takes over the single value field and shares no state with the source.
      heroListConfigId_ = other.heroListConfigId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqHeroCompose Clone() {
      return new ReqHeroCompose(this);
    }

    /// <summary>Field number for the "heroListConfigId" field.</summary>
    public const int HeroListConfigIdFieldNumber = 1;
    private int heroListConfigId_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HeroListConfigId {
      get { return heroListConfigId_; }
      set {
        heroListConfigId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqHeroCompose);
    }

    /// <summary>
    /// Two requests are equal when their HeroListConfigId values match; null is never equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqHeroCompose other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (HeroListConfigId != other.HeroListConfigId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // An id of 0 leaves the hash at 1, the same hash as a freshly constructed request.
      int hash = 1;
      if (HeroListConfigId != 0) hash ^= HeroListConfigId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 marks field 1 as a varint; for id 42 the bytes are 8 and then 42, two bytes in all.
      if (HeroListConfigId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(HeroListConfigId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Counts the one tag byte plus the varint length, which matches the bytes WriteTo emits;
      // negative ids take 1 + 10 = 11 bytes.
      if (HeroListConfigId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HeroListConfigId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqHeroCompose other) {
      // Merging from null or from a request whose id is 0 leaves this id as it was.
      if (other == null) {
        return;
      }
      if (other.HeroListConfigId != 0) {
        HeroListConfigId = other.HeroListConfigId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until the end of the input; if field 1 appears more than once, the last value
      // wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped without being stored, so they are lost on re-send.
            input.SkipLastField();
            break;
          case 8: {
            HeroListConfigId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
