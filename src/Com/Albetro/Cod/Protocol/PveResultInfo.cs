/*
 * Describes one battle entity's outcome as a protobuf message and converts it to and from the wire
 * format. It holds a 64-bit Id, a BattleEntityType enum and a list of PveHeroResult submessages.
 * The enum is written as its int value and read back by a plain cast, so numbers the enum does not
 * name survive a round trip unchanged. Each hero result is a separate length-delimited submessage
 * under tag 26, parsed through the static codec with PveHeroResult.Parser. Merging, from another
 * instance or from a stream, only ever appends to that list.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PveResultInfo : pb::IMessage<PveResultInfo> {
    private static readonly pb::MessageParser<PveResultInfo> _parser = new pb::MessageParser<PveResultInfo>(() => new PveResultInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PveResultInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Indexes the shared file descriptor's message list and must match this message's place in
      // it.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[145]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PveResultInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PveResultInfo(PveResultInfo other) : this() {
      id_ = other.id_;
      entityType_ = other.entityType_;
      // The list is cloned, so results can be added to or removed from the copy without touching
      // the source's list.
      heroResult_ = other.heroResult_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PveResultInfo Clone() {
      return new PveResultInfo(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private long id_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "entityType" field.</summary>
    public const int EntityTypeFieldNumber = 2;
    /// <summary>
    /// Starts at the enum's zero value, which every method treats as unset, so it is never written.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.BattleEntityType entityType_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.BattleEntityType EntityType {
      get { return entityType_; }
      set {
        entityType_ = value;
      }
    }

    /// <summary>Field number for the "heroResult" field.</summary>
    public const int HeroResultFieldNumber = 3;
    /// <summary>
    /// 26 is field 3 with wire type 2. Message elements cannot be packed, so each one gets its own
    /// tag and length.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.PveHeroResult> _repeated_heroResult_codec
        = pb::FieldCodec.ForMessage(26, global::Com.Albetro.Cod.Protocol.PveHeroResult.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PveHeroResult> heroResult_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PveHeroResult>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PveHeroResult> HeroResult {
      get { return heroResult_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PveResultInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PveResultInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (EntityType != other.EntityType) return false;
      // Order matters, so the same results in a different order make the instances unequal.
      if(!heroResult_.Equals(other.heroResult_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0L) hash ^= Id.GetHashCode();
      // A zero enum value leaves the hash unchanged, as a zero Id does.
      if (EntityType != 0) hash ^= EntityType.GetHashCode();
      hash ^= heroResult_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(Id);
      }
      if (EntityType != 0) {
        output.WriteRawTag(16);
        // Tag 16 is field 2, a varint holding the enum's int value; a negative value takes ten
        // bytes.
        output.WriteEnum((int) EntityType);
      }
      // Writes tag 26, the element's length and then its bytes for each result in list order; an
      // empty list writes nothing.
      heroResult_.WriteTo(output, _repeated_heroResult_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Id);
      }
      if (EntityType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) EntityType);
      }
      // Adds one tag byte, the length varint and the body for each result, so two 3-byte results
      // add 2 × (1 + 1 + 3) = 10.
      size += heroResult_.CalculateSize(_repeated_heroResult_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PveResultInfo other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0L) {
        Id = other.Id;
      }
      // Only a nonzero type overwrites, so the zero enum value can never be merged in.
      if (other.EntityType != 0) {
        EntityType = other.EntityType;
      }
      // Appends other's results after the existing ones, and duplicates are kept.
      heroResult_.Add(other.heroResult_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and dropped.
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt64();
            break;
          }
          case 16: {
            // There is no range check, so any int read here is stored as it is, including numbers
            // the enum does not name.
            entityType_ = (global::Com.Albetro.Cod.Protocol.BattleEntityType) input.ReadEnum();
            break;
          }
          case 26: {
            // Each occurrence of tag 26 parses one result and appends it to the list.
            heroResult_.AddEntriesFrom(input, _repeated_heroResult_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
