/*
 * Defines a set of protobuf messages that share one pattern: a static parser, a descriptor looked
 * up by index in CommandsReflection's message list, a copying constructor behind Clone, and
 * value-based Equals and GetHashCode. Each one serialises through WriteTo and CalculateSize, which
 * must agree byte for byte. Each reads through MergeFrom(CodedInputStream), which loops until
 * ReadTag returns 0 and skips unknown tags without keeping them. Single nested fields use null for
 * "absent" and merge in place. Repeated fields are never-null lists that merge by appending.
 * Scalar fields treat zero as unset, so zero is neither written nor merged over a set value.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  /// <summary>
  /// Carries one optional AllianceHelpInfo in field 1. A null value marks the field as missing.
  /// </summary>
  public sealed class PushAllianceHelpAdd : pb::IMessage<PushAllianceHelpAdd> {
    private static readonly pb::MessageParser<PushAllianceHelpAdd> _parser = new pb::MessageParser<PushAllianceHelpAdd>(() => new PushAllianceHelpAdd());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushAllianceHelpAdd> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 461 of the CommandsReflection message list. The index has to match this message's
      // position there, or the descriptor will name another type.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[461]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAllianceHelpAdd() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAllianceHelpAdd(PushAllianceHelpAdd other) : this() {
      // Deep copy of the single field: a present AllianceHelpInfo is cloned and null is kept.
      HelpInfo = other.helpInfo_ != null ? other.HelpInfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAllianceHelpAdd Clone() {
      return new PushAllianceHelpAdd(this);
    }

    /// <summary>Field number for the "helpInfo" field.</summary>
    public const int HelpInfoFieldNumber = 1;
    private global::Com.Albetro.Cod.Protocol.AllianceHelpInfo helpInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.AllianceHelpInfo HelpInfo {
      get { return helpInfo_; }
      set {
        helpInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushAllianceHelpAdd);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushAllianceHelpAdd other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Value comparison through object.Equals, which also handles one or both sides being null.
      if (!object.Equals(HelpInfo, other.HelpInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // With helpInfo_ unset the hash is 1. Otherwise it is 1 XOR the nested message's hash.
      if (helpInfo_ != null) hash ^= HelpInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (helpInfo_ != null) {
        // Written as tag 10, which is field 1 length-delimited, followed by the nested size and
        // bytes.
        output.WriteRawTag(10);
        output.WriteMessage(HelpInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (helpInfo_ != null) {
        // The sum is 1 for the tag, plus the varint length of the nested body, plus the body
        // itself.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(HelpInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushAllianceHelpAdd other) {
      if (other == null) {
        return;
      }
      if (other.helpInfo_ != null) {
        // If other has a value and this one does not, an empty AllianceHelpInfo is created so
        // MergeFrom has a target.
        if (helpInfo_ == null) {
          helpInfo_ = new global::Com.Albetro.Cod.Protocol.AllianceHelpInfo();
        }
        HelpInfo.MergeFrom(other.HelpInfo);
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
            // A repeated field 1 in one input merges into the same object instead of replacing it.
            if (helpInfo_ == null) {
              helpInfo_ = new global::Com.Albetro.Cod.Protocol.AllianceHelpInfo();
            }
            input.ReadMessage(helpInfo_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries one optional AllianceMemberInfo in field 1. Absent is represented by null throughout.
  /// </summary>
  public sealed class PushAllianceMemberAdd : pb::IMessage<PushAllianceMemberAdd> {
    private static readonly pb::MessageParser<PushAllianceMemberAdd> _parser = new pb::MessageParser<PushAllianceMemberAdd>(() => new PushAllianceMemberAdd());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushAllianceMemberAdd> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 462 in the CommandsReflection message list, which must line up with this type.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[462]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAllianceMemberAdd() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAllianceMemberAdd(PushAllianceMemberAdd other) : this() {
      // Clones a present MemberInfo so the two messages stay independent. An absent one stays
      // absent.
      MemberInfo = other.memberInfo_ != null ? other.MemberInfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAllianceMemberAdd Clone() {
      return new PushAllianceMemberAdd(this);
    }

    /// <summary>Field number for the "memberInfo" field.</summary>
    public const int MemberInfoFieldNumber = 1;
    private global::Com.Albetro.Cod.Protocol.AllianceMemberInfo memberInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.AllianceMemberInfo MemberInfo {
      get { return memberInfo_; }
      set {
        memberInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushAllianceMemberAdd);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushAllianceMemberAdd other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal when both fields are null, or when both are set and the AllianceMemberInfo values
      // match.
      if (!object.Equals(MemberInfo, other.MemberInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (memberInfo_ != null) hash ^= MemberInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (memberInfo_ != null) {
        // Only a present member is written, as tag 10 plus a length-prefixed body.
        output.WriteRawTag(10);
        output.WriteMessage(MemberInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (memberInfo_ != null) {
        // For a member body of 130 bytes the length prefix needs 2 varint bytes, so this adds 1 +
        // 2 + 130, which is 133.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MemberInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushAllianceMemberAdd other) {
      if (other == null) {
        return;
      }
      if (other.memberInfo_ != null) {
        // Merges into an existing member if there is one. Otherwise an empty member is created
        // first and filled from other.
        if (memberInfo_ == null) {
          memberInfo_ = new global::Com.Albetro.Cod.Protocol.AllianceMemberInfo();
        }
        MemberInfo.MergeFrom(other.MemberInfo);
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
            // Reading into the existing object lets several field 1 entries in one input combine.
            if (memberInfo_ == null) {
              memberInfo_ = new global::Com.Albetro.Cod.Protocol.AllianceMemberInfo();
            }
            input.ReadMessage(memberInfo_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries a list of AllianceMemberInfo entries in repeated field 1. The list is never null, and
  /// an empty list is the unset state.
  /// </summary>
  public sealed class PushAllianceMemberUpdate : pb::IMessage<PushAllianceMemberUpdate> {
    private static readonly pb::MessageParser<PushAllianceMemberUpdate> _parser = new pb::MessageParser<PushAllianceMemberUpdate>(() => new PushAllianceMemberUpdate());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushAllianceMemberUpdate> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[463]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAllianceMemberUpdate() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAllianceMemberUpdate(PushAllianceMemberUpdate other) : this() {
      // Assigns a cloned list to the readonly field, which is allowed only in a constructor, so
      // the copy does not share the source's list.
      memberInfo_ = other.memberInfo_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAllianceMemberUpdate Clone() {
      return new PushAllianceMemberUpdate(this);
    }

    /// <summary>Field number for the "memberInfo" field.</summary>
    public const int MemberInfoFieldNumber = 1;
    /// <summary>
    /// Static codec that writes and reads each element as tag 10 with a length-prefixed
    /// AllianceMemberInfo, parsed back with AllianceMemberInfo.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.AllianceMemberInfo> _repeated_memberInfo_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.AllianceMemberInfo.Parser);
    /// <summary>
    /// Readonly, so callers add or remove members through the MemberInfo getter but cannot replace
    /// the list.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AllianceMemberInfo> memberInfo_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AllianceMemberInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AllianceMemberInfo> MemberInfo {
      get { return memberInfo_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushAllianceMemberUpdate);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushAllianceMemberUpdate other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal only when both lists have the same length and matching elements in the same order.
      if(!memberInfo_.Equals(other.memberInfo_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list hash is folded in even when the list is empty.
      hash ^= memberInfo_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes one tag-10 record per element in list order. An empty list writes nothing.
      memberInfo_.WriteTo(output, _repeated_memberInfo_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Two members whose bodies are 5 bytes each cost 1 + 1 + 5 = 7 bytes apiece, 14 in total.
      size += memberInfo_.CalculateSize(_repeated_memberInfo_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushAllianceMemberUpdate other) {
      if (other == null) {
        return;
      }
      // Appends rather than replaces, so duplicate members from both sides are kept.
      memberInfo_.Add(other.memberInfo_);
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
            // Each tag 10 seen in the input adds one member at the end of the list.
            memberInfo_.AddEntriesFrom(input, _repeated_memberInfo_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries one int64 player id in field 1. Zero counts as unset and is never written.
  /// </summary>
  public sealed class PushAllianceMemberDel : pb::IMessage<PushAllianceMemberDel> {
    private static readonly pb::MessageParser<PushAllianceMemberDel> _parser = new pb::MessageParser<PushAllianceMemberDel>(() => new PushAllianceMemberDel());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushAllianceMemberDel> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 464 of the CommandsReflection message list, kept in step with this type.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[464]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAllianceMemberDel() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAllianceMemberDel(PushAllianceMemberDel other) : this() {
      // A long is a value type, so a plain assignment gives the copy its own value.
      playerId_ = other.playerId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAllianceMemberDel Clone() {
      return new PushAllianceMemberDel(this);
    }

    /// <summary>Field number for the "playerId" field.</summary>
    public const int PlayerIdFieldNumber = 1;
    /// <summary>
    /// Starts at 0, the unset value, which WriteTo and CalculateSize leave out.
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
      return Equals(other as PushAllianceMemberDel);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushAllianceMemberDel other) {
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
      // A zero id leaves the hash at 1, the same as a default instance.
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
        // Tag 8 is field 1 as a varint. WriteInt64 writes the plain two's-complement varint.
        output.WriteRawTag(8);
        output.WriteInt64(PlayerId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (PlayerId != 0L) {
        // PlayerId 300 takes 2 varint bytes, so the size is 1 + 2 = 3. A negative id takes 10
        // varint bytes, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(PlayerId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushAllianceMemberDel other) {
      if (other == null) {
        return;
      }
      // A zero id in other counts as unset, so it cannot overwrite a nonzero id here.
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
            // A later tag 8 in the same input overwrites an earlier one, because the setter just
            // replaces the value.
            PlayerId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Same shape as PushAllianceMemberDel: a single int64 player id in field 1, where zero means
  /// unset.
  /// </summary>
  public sealed class PushAllianceMemberLeave : pb::IMessage<PushAllianceMemberLeave> {
    private static readonly pb::MessageParser<PushAllianceMemberLeave> _parser = new pb::MessageParser<PushAllianceMemberLeave>(() => new PushAllianceMemberLeave());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushAllianceMemberLeave> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 465 in CommandsReflection's message list, which must correspond to this type.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[465]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAllianceMemberLeave() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAllianceMemberLeave(PushAllianceMemberLeave other) : this() {
      // Copies the id by value, so the clone and the source hold separate values.
      playerId_ = other.playerId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAllianceMemberLeave Clone() {
      return new PushAllianceMemberLeave(this);
    }

    /// <summary>Field number for the "playerId" field.</summary>
    public const int PlayerIdFieldNumber = 1;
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
      return Equals(other as PushAllianceMemberLeave);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushAllianceMemberLeave other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares only the id, so two messages with the same id are equal.
      if (PlayerId != other.PlayerId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // For PlayerId 0 the result is 1. For any other id it is 1 XOR the id's own hash.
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
        // Written as tag 8 followed by a varint. A zero id produces an empty message.
        output.WriteRawTag(8);
        output.WriteInt64(PlayerId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (PlayerId != 0L) {
        // A small id such as 5 fits in one varint byte, so the size is 2.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(PlayerId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushAllianceMemberLeave other) {
      if (other == null) {
        return;
      }
      // A merge can set a new nonzero id but cannot reset one to 0.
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
            // Ids of 0 read from the wire are stored as well, since only the merge and write paths
            // test for zero.
            PlayerId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries one optional AllianceMemberInfo in field 1. The layout matches PushAllianceMemberAdd,
  /// with a different descriptor entry.
  /// </summary>
  public sealed class PushAllianceMemberTitleChange : pb::IMessage<PushAllianceMemberTitleChange> {
    private static readonly pb::MessageParser<PushAllianceMemberTitleChange> _parser = new pb::MessageParser<PushAllianceMemberTitleChange>(() => new PushAllianceMemberTitleChange());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushAllianceMemberTitleChange> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Uses entry 466 of the CommandsReflection message list.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[466]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAllianceMemberTitleChange() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAllianceMemberTitleChange(PushAllianceMemberTitleChange other) : this() {
      // A present member is cloned rather than shared. Null is copied as null.
      MemberInfo = other.memberInfo_ != null ? other.MemberInfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAllianceMemberTitleChange Clone() {
      return new PushAllianceMemberTitleChange(this);
    }

    /// <summary>Field number for the "memberInfo" field.</summary>
    public const int MemberInfoFieldNumber = 1;
    private global::Com.Albetro.Cod.Protocol.AllianceMemberInfo memberInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.AllianceMemberInfo MemberInfo {
      get { return memberInfo_; }
      set {
        memberInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushAllianceMemberTitleChange);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushAllianceMemberTitleChange other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // A null field on one side and a set field on the other makes the messages unequal, even if
      // the set value is empty.
      if (!object.Equals(MemberInfo, other.MemberInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An absent member leaves the hash at its starting value of 1.
      if (memberInfo_ != null) hash ^= MemberInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (memberInfo_ != null) {
        output.WriteRawTag(10);
        // Emits tag 10 and then the nested member with its length in front.
        output.WriteMessage(MemberInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (memberInfo_ != null) {
        // Measures exactly what WriteTo emits: one tag byte plus ComputeMessageSize, which
        // includes the length prefix.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MemberInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushAllianceMemberTitleChange other) {
      if (other == null) {
        return;
      }
      if (other.memberInfo_ != null) {
        if (memberInfo_ == null) {
          // Creates the target only when other actually carries a member, so merging an empty
          // message leaves this field null.
          memberInfo_ = new global::Com.Albetro.Cod.Protocol.AllianceMemberInfo();
        }
        MemberInfo.MergeFrom(other.MemberInfo);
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
            if (memberInfo_ == null) {
              memberInfo_ = new global::Com.Albetro.Cod.Protocol.AllianceMemberInfo();
            }
            // Fields from a later tag 10 in the input merge on top of those already read into
            // memberInfo_.
            input.ReadMessage(memberInfo_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries a list of AlliancePermissionInfo entries in repeated field 1, held in a readonly list
  /// that is never null.
  /// </summary>
  public sealed class PushAlliancePermissionChange : pb::IMessage<PushAlliancePermissionChange> {
    private static readonly pb::MessageParser<PushAlliancePermissionChange> _parser = new pb::MessageParser<PushAlliancePermissionChange>(() => new PushAlliancePermissionChange());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushAlliancePermissionChange> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 467 of the CommandsReflection message list.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[467]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAlliancePermissionChange() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAlliancePermissionChange(PushAlliancePermissionChange other) : this() {
      // Gives the copy its own list through Clone on the source list.
      permissions_ = other.permissions_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAlliancePermissionChange Clone() {
      return new PushAlliancePermissionChange(this);
    }

    /// <summary>Field number for the "permissions" field.</summary>
    public const int PermissionsFieldNumber = 1;
    /// <summary>
    /// Shared static codec for field 1: tag 10 on the way out, and AlliancePermissionInfo.Parser on
    /// the way in.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.AlliancePermissionInfo> _repeated_permissions_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.AlliancePermissionInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AlliancePermissionInfo> permissions_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AlliancePermissionInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AlliancePermissionInfo> Permissions {
      get { return permissions_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushAlliancePermissionChange);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushAlliancePermissionChange other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Order matters: the same permissions listed in another order compare unequal.
      if(!permissions_.Equals(other.permissions_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= permissions_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes every permission as its own tag-10 record in list order. Nothing is written for an
      // empty list.
      permissions_.WriteTo(output, _repeated_permissions_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Sums the tag byte, length prefix and body of every element. An empty list gives 0.
      size += permissions_.CalculateSize(_repeated_permissions_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushAlliancePermissionChange other) {
      if (other == null) {
        return;
      }
      // Appends other's permissions. Entries already present are not replaced or merged.
      permissions_.Add(other.permissions_);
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
            // Each tag 10 appends one parsed permission to the end of the list.
            permissions_.AddEntriesFrom(input, _repeated_permissions_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries one int32 count in field 1. Zero is the unset value, so a count of 0 and a missing
  /// count look the same on the wire.
  /// </summary>
  public sealed class ResInviteAlliance : pb::IMessage<ResInviteAlliance> {
    private static readonly pb::MessageParser<ResInviteAlliance> _parser = new pb::MessageParser<ResInviteAlliance>(() => new ResInviteAlliance());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResInviteAlliance> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Uses entry 468 of the CommandsReflection message list.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[468]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResInviteAlliance() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResInviteAlliance(ResInviteAlliance other) : this() {
      // An int is copied by value, so the clone is independent.
      remainCount_ = other.remainCount_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResInviteAlliance Clone() {
      return new ResInviteAlliance(this);
    }

    /// <summary>Field number for the "remainCount" field.</summary>
    public const int RemainCountFieldNumber = 1;
    private int remainCount_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RemainCount {
      get { return remainCount_; }
      set {
        remainCount_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResInviteAlliance);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResInviteAlliance other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RemainCount != other.RemainCount) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A zero count leaves the hash at 1.
      if (RemainCount != 0) hash ^= RemainCount.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RemainCount != 0) {
        output.WriteRawTag(8);
        // Tag 8 is field 1 as a varint. WriteInt32 sign-extends negative values to 64 bits before
        // encoding.
        output.WriteInt32(RemainCount);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RemainCount != 0) {
        // A count of 3 costs 1 + 1 = 2 bytes. A count of -1 costs 1 + 10 = 11 bytes because of the
        // sign extension.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RemainCount);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResInviteAlliance other) {
      if (other == null) {
        return;
      }
      // A zero count in other is treated as unset and does not overwrite a nonzero count here.
      if (other.RemainCount != 0) {
        RemainCount = other.RemainCount;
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
            // A repeated tag 8 in the input keeps the last value read.
            RemainCount = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries one optional AllianceInfo in field 1, with null meaning absent.
  /// </summary>
  public sealed class ResCreateAlliance : pb::IMessage<ResCreateAlliance> {
    private static readonly pb::MessageParser<ResCreateAlliance> _parser = new pb::MessageParser<ResCreateAlliance>(() => new ResCreateAlliance());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResCreateAlliance> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 469 of the CommandsReflection message list, which has to match this type.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[469]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResCreateAlliance() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResCreateAlliance(ResCreateAlliance other) : this() {
      // Clones the nested AllianceInfo when present, so edits to the copy do not reach the source.
      AllianceInfo = other.allianceInfo_ != null ? other.AllianceInfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResCreateAlliance Clone() {
      return new ResCreateAlliance(this);
    }

    /// <summary>Field number for the "allianceInfo" field.</summary>
    public const int AllianceInfoFieldNumber = 1;
    private global::Com.Albetro.Cod.Protocol.AllianceInfo allianceInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.AllianceInfo AllianceInfo {
      get { return allianceInfo_; }
      set {
        allianceInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResCreateAlliance);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResCreateAlliance other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the nested messages by value. Absent versus present-but-empty counts as a
      // difference.
      if (!object.Equals(AllianceInfo, other.AllianceInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Returns 1 when no AllianceInfo is set.
      if (allianceInfo_ != null) hash ^= AllianceInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (allianceInfo_ != null) {
        output.WriteRawTag(10);
        // Tag 10 followed by the length-prefixed AllianceInfo bytes.
        output.WriteMessage(AllianceInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (allianceInfo_ != null) {
        // If the nested AllianceInfo is empty, its size is 0, so this adds 1 + 1 = 2 and the empty
        // message is still written.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AllianceInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResCreateAlliance other) {
      if (other == null) {
        return;
      }
      if (other.allianceInfo_ != null) {
        if (allianceInfo_ == null) {
          // Creates an empty AllianceInfo to merge into only when other has one.
          allianceInfo_ = new global::Com.Albetro.Cod.Protocol.AllianceInfo();
        }
        AllianceInfo.MergeFrom(other.AllianceInfo);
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
            if (allianceInfo_ == null) {
              allianceInfo_ = new global::Com.Albetro.Cod.Protocol.AllianceInfo();
            }
            // Reading into the existing nested object means several tag-10 entries merge rather
            // than the last one winning outright.
            input.ReadMessage(allianceInfo_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries a list of AllianceLogInfo entries in repeated field 1. The list object is fixed for
  /// the life of the message.
  /// </summary>
  public sealed class ResGainAllianceLog : pb::IMessage<ResGainAllianceLog> {
    private static readonly pb::MessageParser<ResGainAllianceLog> _parser = new pb::MessageParser<ResGainAllianceLog>(() => new ResGainAllianceLog());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResGainAllianceLog> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 470 of the CommandsReflection message list.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[470]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResGainAllianceLog() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResGainAllianceLog(ResGainAllianceLog other) : this() {
      // Clones the source list, so adding logs to the copy does not change the original.
      logs_ = other.logs_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResGainAllianceLog Clone() {
      return new ResGainAllianceLog(this);
    }

    /// <summary>Field number for the "logs" field.</summary>
    public const int LogsFieldNumber = 1;
    /// <summary>
    /// Static codec for field 1: each log goes out under tag 10 and comes back through
    /// AllianceLogInfo.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.AllianceLogInfo> _repeated_logs_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.AllianceLogInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AllianceLogInfo> logs_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AllianceLogInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AllianceLogInfo> Logs {
      get { return logs_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResGainAllianceLog);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResGainAllianceLog other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal only when both sides hold the same logs in the same order.
      if(!logs_.Equals(other.logs_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= logs_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Logs are written in list order, one tag-10 record each.
      logs_.WriteTo(output, _repeated_logs_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // The total is the sum of per-entry sizes. With three logs of 10 bytes each, that is 3 × (1
      // + 1 + 10) = 36.
      size += logs_.CalculateSize(_repeated_logs_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResGainAllianceLog other) {
      if (other == null) {
        return;
      }
      // Other's logs go after the existing ones. Nothing is removed or deduplicated.
      logs_.Add(other.logs_);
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
            // Each tag 10 appends one parsed log, keeping the order of the input.
            logs_.AddEntriesFrom(input, _repeated_logs_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries a list of AllianceMemberInfo entries in repeated field 1, using a readonly, never-null
  /// list.
  /// </summary>
  public sealed class ResGainAllianceMember : pb::IMessage<ResGainAllianceMember> {
    private static readonly pb::MessageParser<ResGainAllianceMember> _parser = new pb::MessageParser<ResGainAllianceMember>(() => new ResGainAllianceMember());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResGainAllianceMember> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 471 of the CommandsReflection message list.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[471]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResGainAllianceMember() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResGainAllianceMember(ResGainAllianceMember other) : this() {
      // The copy receives a cloned list instead of a reference to the source's list.
      members_ = other.members_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResGainAllianceMember Clone() {
      return new ResGainAllianceMember(this);
    }

    /// <summary>Field number for the "members" field.</summary>
    public const int MembersFieldNumber = 1;
    /// <summary>
    /// A second static codec for AllianceMemberInfo on tag 10, used only by this type's members_
    /// field.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.AllianceMemberInfo> _repeated_members_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.AllianceMemberInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AllianceMemberInfo> members_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AllianceMemberInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AllianceMemberInfo> Members {
      get { return members_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResGainAllianceMember);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResGainAllianceMember other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Member lists compare element by element, and both their length and their order must match.
      if(!members_.Equals(other.members_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= members_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty members_ list leaves the output empty, so the message then has size 0.
      members_.WriteTo(output, _repeated_members_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += members_.CalculateSize(_repeated_members_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResGainAllianceMember other) {
      if (other == null) {
        return;
      }
      // Appending means a member already in the list can appear twice after a merge.
      members_.Add(other.members_);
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
            // Every tag 10 in the input becomes one more member at the end of the list.
            members_.AddEntriesFrom(input, _repeated_members_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries a list of RewardInfo entries in repeated field 1. An empty list means no rewards and
  /// serialises to nothing.
  /// </summary>
  public sealed class ResReceiveAllianceTreasure : pb::IMessage<ResReceiveAllianceTreasure> {
    private static readonly pb::MessageParser<ResReceiveAllianceTreasure> _parser = new pb::MessageParser<ResReceiveAllianceTreasure>(() => new ResReceiveAllianceTreasure());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResReceiveAllianceTreasure> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 472 of the CommandsReflection message list.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[472]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResReceiveAllianceTreasure() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResReceiveAllianceTreasure(ResReceiveAllianceTreasure other) : this() {
      // Clones the reward list, so the two messages do not share it.
      reward_ = other.reward_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResReceiveAllianceTreasure Clone() {
      return new ResReceiveAllianceTreasure(this);
    }

    /// <summary>Field number for the "reward" field.</summary>
    public const int RewardFieldNumber = 1;
    /// <summary>
    /// Static codec for field 1: tag 10 plus a length-prefixed RewardInfo, parsed back with
    /// RewardInfo.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.RewardInfo> _repeated_reward_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.RewardInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo> reward_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo> Reward {
      get { return reward_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResReceiveAllianceTreasure);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResReceiveAllianceTreasure other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Rewards compare in order, so a reordered list is not equal.
      if(!reward_.Equals(other.reward_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= reward_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes each reward as a separate tag-10 record in list order.
      reward_.WriteTo(output, _repeated_reward_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += reward_.CalculateSize(_repeated_reward_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResReceiveAllianceTreasure other) {
      if (other == null) {
        return;
      }
      // Appends other's rewards after those already held.
      reward_.Add(other.reward_);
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
            // Each tag 10 adds one reward to the list.
            reward_.AddEntriesFrom(input, _repeated_reward_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries a list of RewardInfo entries in repeated field 1. It has the same layout as
  /// ResReceiveAllianceTreasure under a separate descriptor entry.
  /// </summary>
  public sealed class ResReceiveHelpReward : pb::IMessage<ResReceiveHelpReward> {
    private static readonly pb::MessageParser<ResReceiveHelpReward> _parser = new pb::MessageParser<ResReceiveHelpReward>(() => new ResReceiveHelpReward());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResReceiveHelpReward> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 473 of the CommandsReflection message list.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[473]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResReceiveHelpReward() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResReceiveHelpReward(ResReceiveHelpReward other) : this() {
      // The readonly list gets a cloned copy here, which only a constructor may assign.
      reward_ = other.reward_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResReceiveHelpReward Clone() {
      return new ResReceiveHelpReward(this);
    }

    /// <summary>Field number for the "reward" field.</summary>
    public const int RewardFieldNumber = 1;
    /// <summary>
    /// This type keeps its own static codec for RewardInfo on tag 10. It is used by WriteTo,
    /// CalculateSize and parsing alike.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.RewardInfo> _repeated_reward_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.RewardInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo> reward_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo> Reward {
      get { return reward_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResReceiveHelpReward);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResReceiveHelpReward other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Requires equal length and matching rewards at each position.
      if(!reward_.Equals(other.reward_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= reward_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      reward_.WriteTo(output, _repeated_reward_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // One reward with a 4-byte body adds 1 + 1 + 4 = 6. With no rewards the total stays 0.
      size += reward_.CalculateSize(_repeated_reward_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResReceiveHelpReward other) {
      if (other == null) {
        return;
      }
      // Merging appends, so calling it twice with the same source lists those rewards twice.
      reward_.Add(other.reward_);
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
            // Rewards are appended in the order their tag-10 entries appear in the input.
            reward_.AddEntriesFrom(input, _repeated_reward_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
