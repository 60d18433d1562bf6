/*
 * Carries three 32-bit integers, ChapterId, Difficulty and Star, in fields 1 to 3, and converts
 * them to and from protobuf bytes. Every method walks the fields in the same order and applies the
 * same zero-means-unset rule. That shared rule is what lets CalculateSize predict exactly what
 * WriteTo emits. The message merge copies only non-zero fields and the stream parser assigns
 * whatever arrives, so values can be built up across several merges.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ReqCampaignReceive : pb::IMessage<ReqCampaignReceive> {
    private static readonly pb::MessageParser<ReqCampaignReceive> _parser = new pb::MessageParser<ReqCampaignReceive>(() => new ReqCampaignReceive());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqCampaignReceive> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[232]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqCampaignReceive() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqCampaignReceive(ReqCampaignReceive other) : this() {
      // All three fields are value types, so assigning them makes an independent copy.
      chapterId_ = other.chapterId_;
      difficulty_ = other.difficulty_;
      star_ = other.star_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqCampaignReceive Clone() {
      return new ReqCampaignReceive(this);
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

    /// <summary>Field number for the "star" field.</summary>
    public const int StarFieldNumber = 3;
    private int star_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Star {
      get { return star_; }
      set {
        star_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqCampaignReceive);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqCampaignReceive other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ChapterId != other.ChapterId) return false;
      if (Difficulty != other.Difficulty) return false;
      // Any single difference among the three fields makes the messages unequal.
      if (Star != other.Star) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ChapterId != 0) hash ^= ChapterId.GetHashCode();
      if (Difficulty != 0) hash ^= Difficulty.GetHashCode();
      // For ChapterId 2, Difficulty 1 and Star 3 the hash is 1 ^ 2 ^ 1 ^ 3 = 1, the same as an
      // empty message. So equal hashes do not mean equal messages.
      if (Star != 0) hash ^= Star.GetHashCode();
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
      if (Star != 0) {
        // Tag 24 is field 3 with varint wire type (3 << 3 | 0).
        output.WriteRawTag(24);
        output.WriteInt32(Star);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // A message with ChapterId 5, Difficulty 0 and Star 3 sizes to (1 + 1) + (1 + 1) = 4 bytes.
      // Difficulty contributes nothing.
      if (ChapterId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChapterId);
      }
      if (Difficulty != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Difficulty);
      }
      if (Star != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Star);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqCampaignReceive other) {
      if (other == null) {
        return;
      }
      if (other.ChapterId != 0) {
        ChapterId = other.ChapterId;
      }
      // A zero Difficulty in other cannot reset a non-zero local value, so merging can only set
      // fields, never clear them.
      if (other.Difficulty != 0) {
        Difficulty = other.Difficulty;
      }
      if (other.Star != 0) {
        Star = other.Star;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Tags 8, 16 and 24 map to fields 1, 2 and 3. Any other tag, including one of these fields
      // sent with a different wire type, goes to default and is skipped.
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
          case 24: {
            Star = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
