/*
 * Holds a push payload made of a 64-bit cdTime and an optional nested PlayerTaskActivityInfo, and
 * converts it to and from the protobuf wire format. WriteTo and CalculateSize skip a field at its
 * default (zero time, null message), so a default instance encodes to zero bytes.
 * MergeFrom(CodedInputStream) reads tags until the end of input. The copy constructor deep-clones
 * the nested message. MergeFrom(other) copies the time only when it is nonzero, and it merges the
 * nested message field by field instead of replacing it.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

#region Messages
/// <summary>
///TaskActivityType任务活动状态改变 推送数据
/// </summary>
public sealed class PushPlayerTaskActivityInfo : pb::IMessage<PushPlayerTaskActivityInfo> {
  /// <summary>
  /// Shared parser whose factory returns a fresh empty instance, which the parser then fills
  /// through MergeFrom.
  /// </summary>
  private static readonly pb::MessageParser<PushPlayerTaskActivityInfo> _parser = new pb::MessageParser<PushPlayerTaskActivityInfo>(() => new PushPlayerTaskActivityInfo());

  /// <summary>Constructor</summary>
  public PushPlayerTaskActivityInfo() {
  }

  /// <summary>CloneFrom constructor</summary>
  /// <param name="other">The message to clone the object from.</param>
  public PushPlayerTaskActivityInfo(PushPlayerTaskActivityInfo other) : this() {
    cdTime_ = other.cdTime_;
    // The nested message is cloned rather than shared, so changes to the copy's
    // PlayerTaskActivityInfo do not reach the source; null stays null.
    playerTaskActivityInfo_ = other.playerTaskActivityInfo_ != null ? other.PlayerTaskActivityInfo.Clone() : null;
  }

  /// <summary>Parser for this message.</summary>
  public static pb::MessageParser<PushPlayerTaskActivityInfo> Parser { get { return _parser; } }

  /// <summary>Descriptor for this message.</summary>
  public static pbr::MessageDescriptor Descriptor {
    // Looks the type up by its position in the file descriptor's message list, so this index must
    // match where the message sits in that descriptor.
    get { return CommandsReflection.Descriptor.MessageTypes[134]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>Creates a deep clone of this object.</summary>
  /// <returns>A deep clone of this object.</returns>
  public PushPlayerTaskActivityInfo Clone() {
    return new PushPlayerTaskActivityInfo(this);
  }

  /// <summary>Field number for the "cdTime" field.</summary>
  public const int CdTimeFieldNumber = 1;
  private long cdTime_;
  public long CdTime {
    get { return cdTime_; }
    set {
      cdTime_ = value;
    }
  }

  /// <summary>Field number for the "playerTaskActivityInfo" field.</summary>
  public const int PlayerTaskActivityInfoFieldNumber = 2;
  private PlayerTaskActivityInfo playerTaskActivityInfo_;
  public PlayerTaskActivityInfo PlayerTaskActivityInfo {
    get { return playerTaskActivityInfo_; }
    set {
      playerTaskActivityInfo_ = value;
    }
  }

  public override bool Equals(object other) {
    return Equals(other as PushPlayerTaskActivityInfo);
  }

  public bool Equals(PushPlayerTaskActivityInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (CdTime != other.CdTime) return false;
    if (!object.Equals(PlayerTaskActivityInfo, other.PlayerTaskActivityInfo)) return false;
    return true;
  }

  public override int GetHashCode() {
    int hash = 1;
    // Zero and null are skipped, as in WriteTo, so a message with both fields unset hashes to 1.
    if (CdTime != 0L) hash ^= CdTime.GetHashCode();
    if (playerTaskActivityInfo_ != null) hash ^= PlayerTaskActivityInfo.GetHashCode();
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
    if (CdTime != 0L) {
      // Tag 8 is (1 << 3) | 0: field 1 with the varint wire type.
      output.WriteRawTag(8);
      output.WriteInt64(CdTime);
    }
    if (playerTaskActivityInfo_ != null) {
      // Tag 18 is (2 << 3) | 2: field 2 as a length-delimited message.
      output.WriteRawTag(18);
      output.WriteMessage(PlayerTaskActivityInfo);
    }
  }

  public int CalculateSize() {
    int size = 0;
    if (CdTime != 0L) {
      // One tag byte plus the varint size of the value; for example, CdTime 300 needs 2 varint
      // bytes, so 3 in total, while any negative value needs 10.
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(CdTime);
    }
    if (playerTaskActivityInfo_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(PlayerTaskActivityInfo);
    }
    return size;
  }

  public void MergeFrom(PushPlayerTaskActivityInfo other) {
    if (other == null) {
      return;
    }
    if (other.CdTime != 0L) {
      CdTime = other.CdTime;
    }
    if (other.playerTaskActivityInfo_ != null) {
      // Creating an empty target first lets the source's fields merge into it, so fields the
      // source leaves unset keep their current values.
      if (playerTaskActivityInfo_ == null) {
        playerTaskActivityInfo_ = new PlayerTaskActivityInfo();
      }
      PlayerTaskActivityInfo.MergeFrom(other.PlayerTaskActivityInfo);
    }
  }

  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of input, which ends the loop, and unknown tags fall to
    // SkipLastField so they do not stop parsing.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          CdTime = input.ReadInt64();
          break;
        }
        case 18: {
          // If field 2 occurs more than once, each occurrence merges into the same nested instance
          // instead of replacing it.
          if (playerTaskActivityInfo_ == null) {
            playerTaskActivityInfo_ = new PlayerTaskActivityInfo();
          }
          input.ReadMessage(playerTaskActivityInfo_);
          break;
        }
      }
    }
  }
}
#endregion

}
