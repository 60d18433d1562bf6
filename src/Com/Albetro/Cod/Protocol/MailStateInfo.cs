/*
 * Holds one mail's read state as a protocol buffer message and converts it to and from the
 * protobuf binary wire format. The state is a long Id, read and mark flags, and a long reward pick
 * time. Parser creates empty instances for MergeFrom(CodedInputStream) to fill. WriteTo and
 * CalculateSize visit the fields in the same order with the same checks, so the size always
 * matches the output. Zero and false are never written and read back as defaults. Equals,
 * GetHashCode and MergeFrom(MailStateInfo) follow that same convention.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class MailStateInfo : pb::IMessage<MailStateInfo> {
    private static readonly pb::MessageParser<MailStateInfo> _parser = new pb::MessageParser<MailStateInfo>(() => new MailStateInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MailStateInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index into the ModelsReflection descriptor's message list. It must select this message's
      // entry for reflection and diagnostic output to be correct.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[16]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MailStateInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MailStateInfo(MailStateInfo other) : this() {
      id_ = other.id_;
      isRead_ = other.isRead_;
      rewardPickTime_ = other.rewardPickTime_;
      isMark_ = other.isMark_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MailStateInfo Clone() {
      return new MailStateInfo(this);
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

    /// <summary>Field number for the "is_read" field.</summary>
    public const int IsReadFieldNumber = 2;
    /// <summary>
    /// False is the default, so an unread mail's flag is left off the wire entirely.
    /// </summary>
    private bool isRead_ = false;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsRead {
      get { return isRead_; }
      set {
        isRead_ = value;
      }
    }

    /// <summary>Field number for the "reward_pick_time" field.</summary>
    public const int RewardPickTimeFieldNumber = 3;
    private long rewardPickTime_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long RewardPickTime {
      get { return rewardPickTime_; }
      set {
        rewardPickTime_ = value;
      }
    }

    /// <summary>Field number for the "is_mark" field.</summary>
    public const int IsMarkFieldNumber = 4;
    private bool isMark_ = false;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsMark {
      get { return isMark_; }
      set {
        isMark_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MailStateInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MailStateInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (IsRead != other.IsRead) return false;
      if (RewardPickTime != other.RewardPickTime) return false;
      if (IsMark != other.IsMark) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0L) hash ^= Id.GetHashCode();
      // A true flag hashes to 1. With only IsRead set, the hash is 1 ^ 1 = 0.
      if (IsRead != false) hash ^= IsRead.GetHashCode();
      if (RewardPickTime != 0L) hash ^= RewardPickTime.GetHashCode();
      if (IsMark != false) hash ^= IsMark.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0L) {
        // Tags 8, 16, 24 and 32 are fields 1 to 4 with the varint wire type (field << 3).
        output.WriteRawTag(8);
        output.WriteInt64(Id);
      }
      if (IsRead != false) {
        output.WriteRawTag(16);
        output.WriteBool(IsRead);
      }
      if (RewardPickTime != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(RewardPickTime);
      }
      if (IsMark != false) {
        output.WriteRawTag(32);
        output.WriteBool(IsMark);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Id);
      }
      if (IsRead != false) {
        // A bool is always a one-byte varint, so it costs 1 tag byte plus 1 value byte. For
        // example, Id 5 with IsRead true is 4 bytes in all.
        size += 1 + 1;
      }
      if (RewardPickTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RewardPickTime);
      }
      if (IsMark != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MailStateInfo other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0L) {
        Id = other.Id;
      }
      // Only true is copied, so merging can set a mail as read or marked but never clear either
      // flag.
      if (other.IsRead != false) {
        IsRead = other.IsRead;
      }
      if (other.RewardPickTime != 0L) {
        RewardPickTime = other.RewardPickTime;
      }
      if (other.IsMark != false) {
        IsMark = other.IsMark;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unlisted tags are skipped and discarded, so they are not written back out.
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt64();
            break;
          }
          case 16: {
            // Any non-zero varint reads as true.
            IsRead = input.ReadBool();
            break;
          }
          case 24: {
            RewardPickTime = input.ReadInt64();
            break;
          }
          case 32: {
            IsMark = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
