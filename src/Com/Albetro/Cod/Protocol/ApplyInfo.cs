/*
 * Holds a long Uid and an optional nested FriendInfo2 message, and converts them to and from the
 * protobuf binary wire format. WriteTo and CalculateSize skip exactly the same fields, so the size
 * computed in advance matches the bytes written. MergeFrom(CodedInputStream) reads those bytes
 * back by tag, and Parser creates the empty instances it fills. A zero Uid and a null Info are the
 * defaults: they are never written or counted, and MergeFrom never copies them over an existing
 * value.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ApplyInfo : pb::IMessage<ApplyInfo> {
    private static readonly pb::MessageParser<ApplyInfo> _parser = new pb::MessageParser<ApplyInfo>(() => new ApplyInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ApplyInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks this type up by its position in the shared descriptor's message list, so the index
      // must stay in step with the order of messages there.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[118]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ApplyInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ApplyInfo(ApplyInfo other) : this() {
      uid_ = other.uid_;
      // Info is cloned rather than shared, so editing the copy's nested message leaves the source
      // untouched; a null Info stays null.
      Info = other.info_ != null ? other.Info.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ApplyInfo Clone() {
      return new ApplyInfo(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    private long uid_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Uid {
      get { return uid_; }
      set {
        uid_ = value;
      }
    }

    /// <summary>Field number for the "info" field.</summary>
    public const int InfoFieldNumber = 2;
    private global::Com.Albetro.Cod.Protocol.FriendInfo2 info_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.FriendInfo2 Info {
      get { return info_; }
      set {
        info_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ApplyInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ApplyInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      if (!object.Equals(Info, other.Info)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Uid != 0L) hash ^= Uid.GetHashCode();
      // Default-valued fields add nothing to the hash, which keeps it consistent with Equals: two
      // empty instances both hash to 1.
      if (info_ != null) hash ^= Info.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid != 0L) {
        // Tag 8 is field 1 with varint wire type, (1 << 3) | 0. Tag 18 below is field 2 with
        // length-delimited wire type, (2 << 3) | 2.
        output.WriteRawTag(8);
        output.WriteInt64(Uid);
      }
      if (info_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Info);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Uid != 0L) {
        // Adds one tag byte plus the varint length. Uid = 300 needs two varint bytes, so this
        // field adds 3.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Uid);
      }
      if (info_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Info);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ApplyInfo other) {
      if (other == null) {
        return;
      }
      if (other.Uid != 0L) {
        Uid = other.Uid;
      }
      if (other.info_ != null) {
        // When Info is null, an empty FriendInfo2 is created first, so nested fields are merged in
        // instead of sharing the other object's reference.
        if (info_ == null) {
          info_ = new global::Com.Albetro.Cod.Protocol.FriendInfo2();
        }
        Info.MergeFrom(other.Info);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Uid = input.ReadInt64();
            break;
          }
          case 18: {
            if (info_ == null) {
              info_ = new global::Com.Albetro.Cod.Protocol.FriendInfo2();
            }
            // Reads into the existing instance, so a second occurrence of field 2 merges into the
            // first instead of replacing it.
            input.ReadMessage(info_);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
