/*
 * Holds three 32-bit integers, the hero config id, star and force, as a protobuf message and
 * converts them to and from the binary wire format. WriteTo and CalculateSize walk the same fields
 * in the same order and both skip zero values, so the reported size always matches the bytes
 * written. MergeFrom(CodedInputStream) reads tags in any order and overwrites each field it meets.
 * MergeFrom(other) copies only the non-zero values. Parser makes an empty instance and fills it
 * through the stream merge.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class RankingHeroProtoInfo : pb::IMessage<RankingHeroProtoInfo> {
    /// <summary>
    /// Shared by all callers. Its factory builds a fresh empty instance for every parse, so parsed
    /// messages never share state.
    /// </summary>
    private static readonly pb::MessageParser<RankingHeroProtoInfo> _parser = new pb::MessageParser<RankingHeroProtoInfo>(() => new RankingHeroProtoInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RankingHeroProtoInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The schema is looked up by position in the models descriptor's message list, so index 53
      // must keep pointing at this message's entry.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[53]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RankingHeroProtoInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RankingHeroProtoInfo(RankingHeroProtoInfo other) : this() {
      // All three fields are plain ints, so copying the values makes the clone fully independent
      // of the source.
      heroConfigId_ = other.heroConfigId_;
      heroStar_ = other.heroStar_;
      heroForce_ = other.heroForce_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RankingHeroProtoInfo Clone() {
      return new RankingHeroProtoInfo(this);
    }

    /// <summary>Field number for the "heroConfigId" field.</summary>
    public const int HeroConfigIdFieldNumber = 1;
    /// <summary>
    /// Zero is both the default and the "unset" value. A zero field is never written and never
    /// merged.
    /// </summary>
    private int heroConfigId_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HeroConfigId {
      get { return heroConfigId_; }
      set {
        heroConfigId_ = value;
      }
    }

    /// <summary>Field number for the "heroStar" field.</summary>
    public const int HeroStarFieldNumber = 2;
    private int heroStar_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HeroStar {
      get { return heroStar_; }
      set {
        heroStar_ = value;
      }
    }

    /// <summary>Field number for the "heroForce" field.</summary>
    public const int HeroForceFieldNumber = 3;
    private int heroForce_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HeroForce {
      get { return heroForce_; }
      set {
        heroForce_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RankingHeroProtoInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RankingHeroProtoInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (HeroConfigId != other.HeroConfigId) return false;
      if (HeroStar != other.HeroStar) return false;
      if (HeroForce != other.HeroForce) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-zero field. An int hashes to its own value,
      // so HeroConfigId 5, HeroStar 0 and HeroForce 3 give 1 ^ 5 ^ 3 = 7. Equal objects always
      // hash alike, because Equals compares the same three fields.
      int hash = 1;
      if (HeroConfigId != 0) hash ^= HeroConfigId.GetHashCode();
      if (HeroStar != 0) hash ^= HeroStar.GetHashCode();
      if (HeroForce != 0) hash ^= HeroForce.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag is the field number shifted left three bits with wire type 0 (varint): 1<<3 = 8,
      // 2<<3 = 16, 3<<3 = 24. Zero values are left out, so an all-zero message writes no bytes.
      if (HeroConfigId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(HeroConfigId);
      }
      if (HeroStar != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(HeroStar);
      }
      if (HeroForce != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(HeroForce);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (HeroConfigId != 0) {
        // Adds one byte for the tag plus the varint length. A HeroForce of 300 needs two varint
        // bytes, so it adds 3. A negative value takes ten varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HeroConfigId);
      }
      if (HeroStar != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HeroStar);
      }
      if (HeroForce != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HeroForce);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RankingHeroProtoInfo other) {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so a zero in other cannot clear a value already set here.
      if (other.HeroConfigId != 0) {
        HeroConfigId = other.HeroConfigId;
      }
      if (other.HeroStar != 0) {
        HeroStar = other.HeroStar;
      }
      if (other.HeroForce != 0) {
        HeroForce = other.HeroForce;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. If a tag appears twice, the
      // later value overwrites the earlier one, so the last one wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags for other field numbers or other wire types are read past and dropped rather
            // than failing the parse. For example, field 1 sent with wire type 2 (tag 10) lands
            // here.
            input.SkipLastField();
            break;
          case 8: {
            HeroConfigId = input.ReadInt32();
            break;
          }
          case 16: {
            HeroStar = input.ReadInt32();
            break;
          }
          case 24: {
            HeroForce = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
