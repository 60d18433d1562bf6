/*
 * Holds a chapter id, a difficulty and a repeated list of int32 values named receives as a
 * protobuf message. The list is created once per instance and exposed without a setter, so callers
 * change its contents through RepeatedField methods and never replace it. Writing uses the packed
 * encoding under tag 26. Reading accepts both the packed form (26) and the one-value-per-tag form
 * (24). Copying clones the list, while merging appends to it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class CampaignRecProto : pb::IMessage<CampaignRecProto> {
    private static readonly pb::MessageParser<CampaignRecProto> _parser = new pb::MessageParser<CampaignRecProto>(() => new CampaignRecProto());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CampaignRecProto> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is taken by position 91 in the models descriptor set, so this index must
      // follow that set's message order.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[91]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CampaignRecProto() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CampaignRecProto(CampaignRecProto other) : this() {
      chapterId_ = other.chapterId_;
      difficulty_ = other.difficulty_;
      // Cloning gives the copy its own list, so adding to one message's Receives does not change
      // the other's.
      receives_ = other.receives_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CampaignRecProto Clone() {
      return new CampaignRecProto(this);
    }

    /// <summary>Field number for the "chapterId" field.</summary>
    public const int ChapterIdFieldNumber = 1;
    private int chapterId_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ChapterId {
      get { return chapterId_; }
      set {
        chapterId_ = value;
      }
    }

    /// <summary>Field number for the "difficulty" field.</summary>
    public const int DifficultyFieldNumber = 2;
    private int difficulty_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Difficulty {
      get { return difficulty_; }
      set {
        difficulty_ = value;
      }
    }

    /// <summary>Field number for the "receives" field.</summary>
    public const int ReceivesFieldNumber = 3;
    /// <summary>
    /// ForInt32(26) fixes the codec's tag as field 3 with wire type 2. That makes WriteTo emit the
    /// list packed: one tag, one length, then the varints back to back.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_receives_codec
        = pb::FieldCodec.ForInt32(26);
    private readonly pbc::RepeatedField<int> receives_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Receives {
      get { return receives_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CampaignRecProto);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CampaignRecProto other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ChapterId != other.ChapterId) return false;
      if (Difficulty != other.Difficulty) return false;
      // RepeatedField equality compares elements in order, so [1, 2] and [2, 1] are unequal.
      if(!receives_.Equals(other.receives_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ChapterId != 0) hash ^= ChapterId.GetHashCode();
      if (Difficulty != 0) hash ^= Difficulty.GetHashCode();
      // The list hash is mixed in even when the list is empty, whereas the scalar fields are
      // skipped at zero.
      hash ^= receives_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ChapterId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ChapterId);
      }
      if (Difficulty != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Difficulty);
      }
      // An empty list writes nothing. For example, Receives [1, 2, 300] writes tag 26, length 4,
      // one byte each for 1 and 2 and two bytes for 300: six bytes in all.
      receives_.WriteTo(output, _repeated_receives_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ChapterId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChapterId);
      }
      if (Difficulty != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Difficulty);
      }
      // The list's size includes its tag and length prefix and is 0 for an empty list, which
      // matches what WriteTo emits.
      size += receives_.CalculateSize(_repeated_receives_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CampaignRecProto other) {
      if (other == null) {
        return;
      }
      if (other.ChapterId != 0) {
        ChapterId = other.ChapterId;
      }
      if (other.Difficulty != 0) {
        Difficulty = other.Difficulty;
      }
      // Merging appends every element from other and keeps duplicates. For example, [1, 2] merged
      // with [2, 3] becomes [1, 2, 2, 3].
      receives_.Add(other.receives_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            ChapterId = input.ReadInt32();
            break;
          }
          case 16: {
            Difficulty = input.ReadInt32();
            break;
          }
          // Tag 24 is field 3 as a single varint, and tag 26 is its packed form. AddEntriesFrom
          // reads either and appends to the existing list, so repeated or mixed occurrences all
          // accumulate.
          case 24:
          case 26: {
            receives_.AddEntriesFrom(input, _repeated_receives_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
