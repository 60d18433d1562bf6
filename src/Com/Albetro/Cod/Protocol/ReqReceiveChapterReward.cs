/*
 * Carries a single 32-bit chapter id as a protobuf message and encodes, sizes, compares, merges
 * and parses it. An id of 0 counts as unset: WriteTo and CalculateSize emit nothing for it,
 * hashing leaves the hash at 1, and MergeFrom(other) does not copy it, so merging cannot reset a
 * set id to 0.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

#region Messages
/// <summary>
///领取传奇任务章节奖励
/// </summary>
public sealed class ReqReceiveChapterReward : pb::IMessage<ReqReceiveChapterReward> {
  private static readonly pb::MessageParser<ReqReceiveChapterReward> _parser = new pb::MessageParser<ReqReceiveChapterReward>(() => new ReqReceiveChapterReward());

  /// <summary>Constructor</summary>
  public ReqReceiveChapterReward() {
  }

  /// <summary>CloneFrom constructor</summary>
  /// <param name="other">The message to clone the object from.</param>
  public ReqReceiveChapterReward(ReqReceiveChapterReward other) : this() {
    chapterId_ = other.chapterId_;
  }

  /// <summary>Parser for this message.</summary>
  public static pb::MessageParser<ReqReceiveChapterReward> Parser { get { return _parser; } }

  /// <summary>Descriptor for this message.</summary>
  public static pbr::MessageDescriptor Descriptor {
    // Index into the shared descriptor's message list; it must match this message's place there.
    get { return CommandsReflection.Descriptor.MessageTypes[139]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>Creates a deep clone of this object.</summary>
  /// <returns>A deep clone of this object.</returns>
  public ReqReceiveChapterReward Clone() {
    return new ReqReceiveChapterReward(this);
  }

  /// <summary>Field number for the "chapterId" field.</summary>
  public const int ChapterIdFieldNumber = 1;
  private int chapterId_;
  public int ChapterId {
    get { return chapterId_; }
    set {
      chapterId_ = value;
    }
  }

  public override bool Equals(object other) {
    return Equals(other as ReqReceiveChapterReward);
  }

  public bool Equals(ReqReceiveChapterReward other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (ChapterId != other.ChapterId) return false;
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    // Int32 hashes to its own value, so for ChapterId 5 the hash is 1 ^ 5 = 4.
    if (ChapterId != 0) hash ^= ChapterId.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
    if (ChapterId != 0) {
      // Tag 8 is (1 << 3) | 0, which marks field 1 as a varint.
      output.WriteRawTag(8);
      output.WriteInt32(ChapterId);
    }
  }

  public int CalculateSize() {
    int size = 0;
    if (ChapterId != 0) {
      // A negative id is sign-extended to 64 bits and takes 10 varint bytes, so it costs 11 bytes
      // with the tag; an id of 100 costs 2.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChapterId);
    }
    return size;
  }

  public void MergeFrom(ReqReceiveChapterReward other) {
    if (other == null) {
      return;
    }
    if (other.ChapterId != 0) {
      ChapterId = other.ChapterId;
    }
  }

  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Reads until ReadTag returns 0 at the end of input, and skips tags this message does not
    // define.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          // If field 1 appears more than once, the last value read wins.
          ChapterId = input.ReadInt32();
          break;
        }
      }
    }
  }
}
#endregion

}
