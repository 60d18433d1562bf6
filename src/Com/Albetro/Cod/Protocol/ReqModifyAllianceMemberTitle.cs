/*
 * Holds a request naming a target by a 64-bit id together with an alliance title value, and
 * converts it to and from the protobuf binary format. Both fields are plain values, so copying,
 * comparing and hashing work directly on them. WriteTo and CalculateSize skip fields still at
 * zero, and the two must agree byte for byte. Reading loops over tags until input ends and passes
 * unknown tags to SkipLastField, so streams carrying extra fields still parse.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ReqModifyAllianceMemberTitle : pb::IMessage<ReqModifyAllianceMemberTitle> {
    private static readonly pb::MessageParser<ReqModifyAllianceMemberTitle> _parser = new pb::MessageParser<ReqModifyAllianceMemberTitle>(() => new ReqModifyAllianceMemberTitle());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqModifyAllianceMemberTitle> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index into the CommandsReflection descriptor's message list, which must track this
      // message's place there.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[276]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqModifyAllianceMemberTitle() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqModifyAllianceMemberTitle(ReqModifyAllianceMemberTitle other) : this() {
      // Both fields are value types, so plain assignment yields a fully independent copy.
      targetId_ = other.targetId_;
      title_ = other.title_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqModifyAllianceMemberTitle Clone() {
      return new ReqModifyAllianceMemberTitle(this);
    }

    /// <summary>Field number for the "targetId" field.</summary>
    public const int TargetIdFieldNumber = 1;
    private long targetId_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long TargetId {
      get { return targetId_; }
      set {
        targetId_ = value;
      }
    }

    /// <summary>Field number for the "title" field.</summary>
    public const int TitleFieldNumber = 2;
    private global::Com.Albetro.Cod.Protocol.AllianceTitleType title_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.AllianceTitleType Title {
      get { return title_; }
      set {
        title_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqModifyAllianceMemberTitle);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqModifyAllianceMemberTitle other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TargetId != other.TargetId) return false;
      if (Title != other.Title) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A TargetId of 0 and a missing TargetId hash, compare and serialize the same way, so a
      // receiver cannot tell the two apart.
      if (TargetId != 0L) hash ^= TargetId.GetHashCode();
      if (Title != 0) hash ^= Title.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (TargetId != 0L) {
        output.WriteRawTag(8);
        // Int64 is written as a plain varint, not zigzag. A negative TargetId therefore costs ten
        // bytes, while a value such as 1000 takes two.
        output.WriteInt64(TargetId);
      }
      if (Title != 0) {
        // Tag 16 is field 2 with varint wire type 0, matching case 16 in the reader below.
        output.WriteRawTag(16);
        output.WriteEnum((int) Title);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (TargetId != 0L) {
        // Adds the one-byte tag to the varint length. TargetId 1000 with Title 0 gives 1 + 2 = 3
        // bytes in total.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TargetId);
      }
      if (Title != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Title);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqModifyAllianceMemberTitle other) {
      if (other == null) {
        return;
      }
      if (other.TargetId != 0L) {
        TargetId = other.TargetId;
      }
      // Merging keeps the current value where the other side holds zero, so a title can be set but
      // never cleared through this path.
      if (other.Title != 0) {
        Title = other.Title;
      }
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
            // A later occurrence of the same tag replaces the earlier value, as protobuf requires
            // for singular fields.
            TargetId = input.ReadInt64();
            break;
          }
          case 16: {
            // Any numeric value is kept after the cast, including one with no named enum member.
            title_ = (global::Com.Albetro.Cod.Protocol.AllianceTitleType) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
