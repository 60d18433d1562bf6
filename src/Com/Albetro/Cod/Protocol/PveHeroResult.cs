/*
 * Holds one result record of five scalar fields (an id, two config ids, a death flag and a
 * remaining HP value) and converts it to and from the protobuf wire format. The static Parser
 * makes an empty instance and fills it through MergeFrom(CodedInputStream), while WriteTo and
 * CalculateSize must agree on every byte so buffers are sized correctly. Each field follows proto3
 * defaults: zero and false count as unset, so they are left out of the output, the hash and any
 * merge.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace Com.Albetro.Cod.Protocol {

  #region Messages
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class PveHeroResult : pb::IMessage<PveHeroResult> {
    private static readonly pb::MessageParser<PveHeroResult> _parser = new pb::MessageParser<PveHeroResult>(() => new PveHeroResult());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PveHeroResult> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Positional lookup in the shared descriptor list; the index has to match this message's
      // place there.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[146]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PveHeroResult() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PveHeroResult(PveHeroResult other) : this() {
      // Every field is a value type, so this copy shares nothing with the source.
      id_ = other.id_;
      heroConfigId_ = other.heroConfigId_;
      armyConfigId_ = other.armyConfigId_;
      death_ = other.death_;
      remainHp_ = other.remainHp_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PveHeroResult Clone() {
      return new PveHeroResult(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private long id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "heroConfigId" field.</summary>
    public const int HeroConfigIdFieldNumber = 2;
    private int heroConfigId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HeroConfigId {
      get { return heroConfigId_; }
      set {
        heroConfigId_ = value;
      }
    }

    /// <summary>Field number for the "armyConfigId" field.</summary>
    public const int ArmyConfigIdFieldNumber = 3;
    private int armyConfigId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ArmyConfigId {
      get { return armyConfigId_; }
      set {
        armyConfigId_ = value;
      }
    }

    /// <summary>Field number for the "death" field.</summary>
    public const int DeathFieldNumber = 4;
    private bool death_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Death {
      get { return death_; }
      set {
        death_ = value;
      }
    }

    /// <summary>Field number for the "remainHp" field.</summary>
    public const int RemainHpFieldNumber = 5;
    private int remainHp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RemainHp {
      get { return remainHp_; }
      set {
        remainHp_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PveHeroResult);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PveHeroResult other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // All five fields must match; the reference check above only skips the work when other is
      // this same instance.
      if (Id != other.Id) return false;
      if (HeroConfigId != other.HeroConfigId) return false;
      if (ArmyConfigId != other.ArmyConfigId) return false;
      if (Death != other.Death) return false;
      if (RemainHp != other.RemainHp) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default fields, so an instance with every field at its
      // default hashes to 1.
      int hash = 1;
      if (Id != 0L) hash ^= Id.GetHashCode();
      if (HeroConfigId != 0) hash ^= HeroConfigId.GetHashCode();
      if (ArmyConfigId != 0) hash ^= ArmyConfigId.GetHashCode();
      if (Death != false) hash ^= Death.GetHashCode();
      if (RemainHp != 0) hash ^= RemainHp.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags 8, 16, 24, 32 and 40 are field numbers 1 to 5 shifted left three bits with wire type
      // 0, since every field here is a varint.
      if (Id != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(Id);
      }
      if (HeroConfigId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(HeroConfigId);
      }
      if (ArmyConfigId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(ArmyConfigId);
      }
      // A false Death writes nothing; a true one writes tag 32 followed by one byte.
      if (Death != false) {
        output.WriteRawTag(32);
        output.WriteBool(Death);
      }
      if (RemainHp != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(RemainHp);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Id);
      }
      if (HeroConfigId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HeroConfigId);
      }
      if (ArmyConfigId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ArmyConfigId);
      }
      if (Death != false) {
        // A bool always encodes as a single varint byte, so a true Death costs exactly the tag
        // byte plus one.
        size += 1 + 1;
      }
      // A negative RemainHp is sign-extended to 64 bits and takes ten varint bytes, so -1 costs 11
      // bytes in all.
      if (RemainHp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RemainHp);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PveHeroResult other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0L) {
        Id = other.Id;
      }
      if (other.HeroConfigId != 0) {
        HeroConfigId = other.HeroConfigId;
      }
      if (other.ArmyConfigId != 0) {
        ArmyConfigId = other.ArmyConfigId;
      }
      // A merge can set Death to true but never back to false, because false counts as unset.
      if (other.Death != false) {
        Death = other.Death;
      }
      if (other.RemainHp != 0) {
        RemainHp = other.RemainHp;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0 at the end of the input; a repeated field keeps its last
      // value.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags that match no case are skipped and dropped, so the rest of the message still
            // parses.
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt64();
            break;
          }
          case 16: {
            HeroConfigId = input.ReadInt32();
            break;
          }
          case 24: {
            ArmyConfigId = input.ReadInt32();
            break;
          }
          case 32: {
            Death = input.ReadBool();
            break;
          }
          case 40: {
            RemainHp = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
