/*
 * Defines three response messages of different shapes. ResDelFriend carries one 64-bit player id
 * in field 1, ResBlackListAdd carries no fields at all, and ResFightReportInChat wraps a nested
 * ProtoMailInfo report. Each follows the same contract: the static Parser makes an empty instance
 * and fills it through MergeFrom(CodedInputStream), and WriteTo and CalculateSize must describe
 * the same bytes. A zero or null field counts as unset everywhere, so it is neither written nor
 * copied over during a merge.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ResDelFriend : pb::IMessage<ResDelFriend> {
    private static readonly pb::MessageParser<ResDelFriend> _parser = new pb::MessageParser<ResDelFriend>(() => new ResDelFriend());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResDelFriend> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 516 of the CommandsReflection message list supplies this type's descriptor.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[516]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResDelFriend() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResDelFriend(ResDelFriend other) : this() {
      playerId_ = other.playerId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResDelFriend Clone() {
      return new ResDelFriend(this);
    }

    /// <summary>Field number for the "playerId" field.</summary>
    public const int PlayerIdFieldNumber = 1;
    /// <summary>
    /// A player id of 0 is the unset value. Such a message writes no bytes and is equal to a fresh
    /// instance.
    /// </summary>
    private long playerId_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long PlayerId {
      get { return playerId_; }
      set {
        playerId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResDelFriend);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResDelFriend other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PlayerId != other.PlayerId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The long's hash is mixed in only for a non-zero id, which keeps the hash consistent with
      // Equals for unset instances.
      if (PlayerId != 0L) hash ^= PlayerId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (PlayerId != 0L) {
        output.WriteRawTag(8);
        // Tag 8 is field 1 as a varint. WriteInt64 encodes the id without zig-zag, so negative ids
        // take the full ten bytes.
        output.WriteInt64(PlayerId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (PlayerId != 0L) {
        // A player id of 150 needs two varint bytes, so the field costs 3. Ids up to 127 cost 2,
        // and negative ids take ten bytes, costing 11.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(PlayerId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResDelFriend other) {
      if (other == null) {
        return;
      }
      // An id of 0 in other is skipped, so merging can never clear an id that is already set.
      if (other.PlayerId != 0L) {
        PlayerId = other.PlayerId;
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
            // When tag 8 repeats in the input, the last id read is the one kept.
            PlayerId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Has no fields, so every instance equals every other, hashes to 1, and serialises to zero
  /// bytes.
  /// </summary>
  public sealed class ResBlackListAdd : pb::IMessage<ResBlackListAdd> {
    private static readonly pb::MessageParser<ResBlackListAdd> _parser = new pb::MessageParser<ResBlackListAdd>(() => new ResBlackListAdd());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResBlackListAdd> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[517]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResBlackListAdd() {
    }

    /// <summary>
    /// There is nothing to copy, so the copy is simply a new empty instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResBlackListAdd(ResBlackListAdd other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResBlackListAdd Clone() {
      return new ResBlackListAdd(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResBlackListAdd);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResBlackListAdd other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no fields to compare, any two non-null instances are equal.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Nothing is written, which is consistent with CalculateSize returning 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResBlackListAdd other) {
      // A null or non-null other both leave this instance unchanged, since there is no state to
      // merge.
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Every tag is unknown to this type and is skipped, so input carrying fields this type does
      // not define still parses to an empty message.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  /// <summary>
  /// Wraps an optional nested ProtoMailInfo report in field 1, with null meaning the report is
  /// absent. It follows the same deep-copy and merge-in-place rules as the other nested-message
  /// types here.
  /// </summary>
  public sealed class ResFightReportInChat : pb::IMessage<ResFightReportInChat> {
    private static readonly pb::MessageParser<ResFightReportInChat> _parser = new pb::MessageParser<ResFightReportInChat>(() => new ResFightReportInChat());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResFightReportInChat> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 518 of the CommandsReflection message list describes this type.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[518]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResFightReportInChat() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResFightReportInChat(ResFightReportInChat other) : this() {
      // The nested report is cloned so the copy and the source never share a ProtoMailInfo.
      Report = other.report_ != null ? other.Report.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResFightReportInChat Clone() {
      return new ResFightReportInChat(this);
    }

    /// <summary>Field number for the "report" field.</summary>
    public const int ReportFieldNumber = 1;
    private global::Com.Albetro.Cod.Protocol.ProtoMailInfo report_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.ProtoMailInfo Report {
      get { return report_; }
      set {
        report_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResFightReportInChat);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResFightReportInChat other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals handles a null report on either side and otherwise uses ProtoMailInfo's own
      // Equals.
      if (!object.Equals(Report, other.Report)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A missing report leaves the hash at 1, the same as a fresh instance.
      if (report_ != null) hash ^= Report.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (report_ != null) {
        // Tag 10 writes field 1 as length-delimited, (1 << 3) | 2, with the report's length before
        // its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(Report);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (report_ != null) {
        // The size adds the tag byte to the length prefix and body. A 130-byte report needs a
        // two-byte length, so it costs 1 + 2 + 130 = 133.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Report);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResFightReportInChat other) {
      if (other == null) {
        return;
      }
      if (other.report_ != null) {
        if (report_ == null) {
          // The report is created empty here so that other's fields are merged into it rather than
          // its reference being taken over.
          report_ = new global::Com.Albetro.Cod.Protocol.ProtoMailInfo();
        }
        Report.MergeFrom(other.Report);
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
          case 10: {
            // Every occurrence of tag 10 merges into the one report instance, so fields from
            // earlier occurrences persist unless later ones set them.
            if (report_ == null) {
              report_ = new global::Com.Albetro.Cod.Protocol.ProtoMailInfo();
            }
            input.ReadMessage(report_);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
