/*
 * Defines six protocol-buffer message classes for trap queue removal, arms upgrade request and
 * response, alliance building removal, city wall defense info and a field-less defense request.
 * Each class converts between its fields and the protobuf wire format through the same set of
 * methods. WriteTo and CalculateSize must skip exactly the same default-valued fields, because the
 * library sizes a message before writing it. Parsing goes through the static Parser, which creates
 * an empty instance and feeds the stream to MergeFrom(CodedInputStream). Clone and the copy
 * constructors deep-copy nested messages, so a clone shares no mutable sub-object with its source.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;

namespace Com.Albetro.Cod.Protocol {

  #region Messages
  /// <summary>
  /// Message with a single int64 queue id. A QueueId of 0 is never sent, so a receiver cannot tell
  /// zero apart from a missing value.
  /// </summary>
  public sealed class PushTrapQueueDel : global::Google.Protobuf.IMessage<PushTrapQueueDel>, global::Google.Protobuf.IMessage, System.IEquatable<PushTrapQueueDel>, global::Google.Protobuf.IDeepCloneable<PushTrapQueueDel> {
    /// <summary>
    /// One parser shared by all callers. Each parse call builds a fresh instance through the
    /// lambda, so parsed messages never share state.
    /// </summary>
    private static readonly global::Google.Protobuf.MessageParser<PushTrapQueueDel> _parser = new global::Google.Protobuf.MessageParser<PushTrapQueueDel>(() => new PushTrapQueueDel());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushTrapQueueDel() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushTrapQueueDel(PushTrapQueueDel other) : this() {
      // A long is a value type, so copying it is already a full copy and the clone is independent.
      queueId_ = other.queueId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Google.Protobuf.MessageParser<PushTrapQueueDel> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Looks this type up by its position in the shared descriptor's message list. The index must
      // stay aligned with that list, or reflection and JSON formatting would describe a different
      // message.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[547]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushTrapQueueDel Clone() {
      return new PushTrapQueueDel(this);
    }

    /// <summary>Field number for the "queueId" field.</summary>
    public const int QueueIdFieldNumber = 1;
    /// <summary>
    /// Holds 0 both when unset and when explicitly set to zero. The serialization methods below
    /// treat the two cases the same.
    /// </summary>
    private long queueId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long QueueId {
      get { return queueId_; }
      set {
        queueId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The "as" cast gives null for any other type, and the typed Equals returns false for null.
      // Comparing against a different message type therefore yields false instead of throwing.
      return Equals(other as PushTrapQueueDel);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushTrapQueueDel other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // QueueId is the only field, so two instances with the same id are equal.
      if (QueueId != other.QueueId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash starts at 1, and a zero id is left out of it. A default instance therefore hashes
      // to 1, which agrees with Equals because all default instances are equal.
      if (QueueId != 0L) hash ^= QueueId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(global::Google.Protobuf.CodedOutputStream output) {
      // A zero id writes no bytes at all. For QueueId = 300, this writes tag byte 8 (field 1,
      // varint) and then the varint AC 02, three bytes in total.
      if (QueueId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(QueueId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (QueueId != 0L) {
        // Counts one tag byte plus the varint length. For example, 300 gives 1 + 2 = 3. A negative
        // id always needs a 10-byte varint, so -1 gives 11.
        size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeInt64Size(QueueId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushTrapQueueDel other) {
      // Merging from null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only a non-zero id overwrites this one. A merge therefore can never reset QueueId back to
      // 0.
      if (other.QueueId != 0L) {
        QueueId = other.QueueId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(global::Google.Protobuf.CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or the current length limit, which ends the
      // loop. Unknown tags are skipped, so extra fields from a sender do not cause a failure.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Tag 8 is field 1 with the varint wire type. If the field appears more than once, the
          // last value read wins.
          case 8: {
            QueueId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Upgrade request holding a nested ArmyInfo plus TargetArmyId, IsInstant, HostBuildingUid and
  /// SimulateId. Each scalar is left off the wire when it equals its default.
  /// </summary>
  public sealed class ReqUpgradeArms : global::Google.Protobuf.IMessage<ReqUpgradeArms>, global::Google.Protobuf.IMessage, System.IEquatable<ReqUpgradeArms>, global::Google.Protobuf.IDeepCloneable<ReqUpgradeArms> {
    private static readonly global::Google.Protobuf.MessageParser<ReqUpgradeArms> _parser = new global::Google.Protobuf.MessageParser<ReqUpgradeArms>(() => new ReqUpgradeArms());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqUpgradeArms() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqUpgradeArms(ReqUpgradeArms other) : this() {
      // Clones the nested ArmyInfo so that editing the copy cannot change the original. A null
      // ArmyInfo stays null, which keeps the field absent on the wire.
      ArmyInfo = other.armyInfo_ != null ? other.ArmyInfo.Clone() : null;
      targetArmyId_ = other.targetArmyId_;
      isInstant_ = other.isInstant_;
      hostBuildingUid_ = other.hostBuildingUid_;
      simulateId_ = other.simulateId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Google.Protobuf.MessageParser<ReqUpgradeArms> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[548]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqUpgradeArms Clone() {
      return new ReqUpgradeArms(this);
    }

    /// <summary>Field number for the "armyInfo" field.</summary>
    public const int ArmyInfoFieldNumber = 1;
    /// <summary>
    /// A null value means the field is absent. Unlike the scalars, an empty but non-null ArmyInfo
    /// is still written, as a zero-length nested message.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.ArmyInfo armyInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.ArmyInfo ArmyInfo {
      get { return armyInfo_; }
      set {
        armyInfo_ = value;
      }
    }

    /// <summary>Field number for the "targetArmyId" field.</summary>
    public const int TargetArmyIdFieldNumber = 2;
    private int targetArmyId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TargetArmyId {
      get { return targetArmyId_; }
      set {
        targetArmyId_ = value;
      }
    }

    /// <summary>Field number for the "isInstant" field.</summary>
    public const int IsInstantFieldNumber = 3;
    private bool isInstant_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsInstant {
      get { return isInstant_; }
      set {
        isInstant_ = value;
      }
    }

    /// <summary>Field number for the "hostBuildingUid" field.</summary>
    public const int HostBuildingUidFieldNumber = 4;
    private long hostBuildingUid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long HostBuildingUid {
      get { return hostBuildingUid_; }
      set {
        hostBuildingUid_ = value;
      }
    }

    /// <summary>Field number for the "simulateId" field.</summary>
    public const int SimulateIdFieldNumber = 5;
    private long simulateId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long SimulateId {
      get { return simulateId_; }
      set {
        simulateId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqUpgradeArms);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqUpgradeArms other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and one null as unequal. Otherwise it defers to
      // ArmyInfo's own field-by-field Equals.
      if (!object.Equals(ArmyInfo, other.ArmyInfo)) return false;
      if (TargetArmyId != other.TargetArmyId) return false;
      if (IsInstant != other.IsInstant) return false;
      if (HostBuildingUid != other.HostBuildingUid) return false;
      if (SimulateId != other.SimulateId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // XORs in only the non-default fields, matching what Equals compares. Equal messages
      // therefore always produce equal hashes.
      if (armyInfo_ != null) hash ^= ArmyInfo.GetHashCode();
      if (TargetArmyId != 0) hash ^= TargetArmyId.GetHashCode();
      if (IsInstant != false) hash ^= IsInstant.GetHashCode();
      if (HostBuildingUid != 0L) hash ^= HostBuildingUid.GetHashCode();
      if (SimulateId != 0L) hash ^= SimulateId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(global::Google.Protobuf.CodedOutputStream output) {
      // Fields are written in ascending field-number order. Tag 10 is field 1 with the
      // length-delimited wire type, and WriteMessage emits the nested size as a prefix before the
      // nested body.
      if (armyInfo_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(ArmyInfo);
      }
      if (TargetArmyId != 0) {
        // Tags 16, 24, 32 and 40 are fields 2 to 5, each with the varint wire type (field number
        // shifted left by 3).
        output.WriteRawTag(16);
        output.WriteInt32(TargetArmyId);
      }
      if (IsInstant != false) {
        output.WriteRawTag(24);
        output.WriteBool(IsInstant);
      }
      if (HostBuildingUid != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(HostBuildingUid);
      }
      if (SimulateId != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(SimulateId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (armyInfo_ != null) {
        // ComputeMessageSize includes the nested message's length prefix, which is why only one
        // extra byte is added here for the tag.
        size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeMessageSize(ArmyInfo);
      }
      if (TargetArmyId != 0) {
        // A negative int32 is sign-extended to a 10-byte varint. A TargetArmyId of -1 therefore
        // costs 11 bytes.
        size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeInt32Size(TargetArmyId);
      }
      if (IsInstant != false) {
        // A true bool is always one tag byte plus one value byte. A false bool costs nothing
        // because it is skipped.
        size += 1 + 1;
      }
      if (HostBuildingUid != 0L) {
        size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeInt64Size(HostBuildingUid);
      }
      if (SimulateId != 0L) {
        size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeInt64Size(SimulateId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqUpgradeArms other) {
      if (other == null) {
        return;
      }
      // Merges the nested message field by field rather than replacing it. If this side has no
      // ArmyInfo yet, an empty one is created first so that the merge has a target.
      if (other.armyInfo_ != null) {
        if (armyInfo_ == null) {
          armyInfo_ = new global::Com.Albetro.Cod.Protocol.ArmyInfo();
        }
        ArmyInfo.MergeFrom(other.ArmyInfo);
      }
      // Zero, false and 0L values in other are treated as unset and never overwrite values already
      // held here.
      if (other.TargetArmyId != 0) {
        TargetArmyId = other.TargetArmyId;
      }
      if (other.IsInstant != false) {
        IsInstant = other.IsInstant;
      }
      if (other.HostBuildingUid != 0L) {
        HostBuildingUid = other.HostBuildingUid;
      }
      if (other.SimulateId != 0L) {
        SimulateId = other.SimulateId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(global::Google.Protobuf.CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // The nested message is created only when field 1 appears. A repeated field 1 merges
            // into the existing instance instead of replacing it.
            if (armyInfo_ == null) {
              armyInfo_ = new global::Com.Albetro.Cod.Protocol.ArmyInfo();
            }
            // ReadMessage reads the length prefix and parses the nested bytes into armyInfo_,
            // stopping at that length.
            input.ReadMessage(armyInfo_);
            break;
          }
          case 16: {
            TargetArmyId = input.ReadInt32();
            break;
          }
          case 24: {
            IsInstant = input.ReadBool();
            break;
          }
          case 32: {
            HostBuildingUid = input.ReadInt64();
            break;
          }
          case 40: {
            SimulateId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Upgrade response holding a nested ArmyQueueInfo, a Des string and a SimulateId. It follows the
  /// same default-omission rules as the request.
  /// </summary>
  public sealed class ResUpgradeArms : global::Google.Protobuf.IMessage<ResUpgradeArms>, global::Google.Protobuf.IMessage, System.IEquatable<ResUpgradeArms>, global::Google.Protobuf.IDeepCloneable<ResUpgradeArms> {
    private static readonly global::Google.Protobuf.MessageParser<ResUpgradeArms> _parser = new global::Google.Protobuf.MessageParser<ResUpgradeArms>(() => new ResUpgradeArms());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResUpgradeArms() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResUpgradeArms(ResUpgradeArms other) : this() {
      // Only the nested message needs cloning. Strings are immutable, so sharing des_ between the
      // copies is harmless.
      ArmyQueueInfo = other.armyQueueInfo_ != null ? other.ArmyQueueInfo.Clone() : null;
      des_ = other.des_;
      simulateId_ = other.simulateId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Google.Protobuf.MessageParser<ResUpgradeArms> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[549]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResUpgradeArms Clone() {
      return new ResUpgradeArms(this);
    }

    /// <summary>Field number for the "armyQueueInfo" field.</summary>
    public const int ArmyQueueInfoFieldNumber = 1;
    private global::Com.Albetro.Cod.Protocol.ArmyQueueInfo armyQueueInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.ArmyQueueInfo ArmyQueueInfo {
      get { return armyQueueInfo_; }
      set {
        armyQueueInfo_ = value;
      }
    }

    /// <summary>Field number for the "des" field.</summary>
    public const int DesFieldNumber = 2;
    /// <summary>
    /// Starts as an empty string, and the setter below rejects null. Des.Length can therefore be
    /// read in the other methods without a null check.
    /// </summary>
    private string des_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Des {
      get { return des_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so clearing the field means
        // assigning an empty string.
        des_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "simulateId" field.</summary>
    public const int SimulateIdFieldNumber = 3;
    private long simulateId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long SimulateId {
      get { return simulateId_; }
      set {
        simulateId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResUpgradeArms);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResUpgradeArms other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(ArmyQueueInfo, other.ArmyQueueInfo)) return false;
      // The string != operator compares ordinally, character by character. Case or culture
      // differences make two messages unequal.
      if (Des != other.Des) return false;
      if (SimulateId != other.SimulateId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (armyQueueInfo_ != null) hash ^= ArmyQueueInfo.GetHashCode();
      // An empty string is the default and is left out of the hash, just as it is left off the
      // wire.
      if (Des.Length != 0) hash ^= Des.GetHashCode();
      if (SimulateId != 0L) hash ^= SimulateId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(global::Google.Protobuf.CodedOutputStream output) {
      if (armyQueueInfo_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(ArmyQueueInfo);
      }
      if (Des.Length != 0) {
        // Tag 18 is field 2 with the length-delimited wire type. WriteString emits the UTF-8 byte
        // count and then the bytes.
        output.WriteRawTag(18);
        output.WriteString(Des);
      }
      if (SimulateId != 0L) {
        // Tag 24 here is field 3 of this message. The same tag number in ReqUpgradeArms belongs to
        // IsInstant, because tags only have meaning within their own message.
        output.WriteRawTag(24);
        output.WriteInt64(SimulateId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (armyQueueInfo_ != null) {
        size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeMessageSize(ArmyQueueInfo);
      }
      if (Des.Length != 0) {
        // ComputeStringSize covers the length prefix and the UTF-8 bytes. A two-ASCII-character
        // Des therefore costs 1 + (1 + 2) = 4 bytes.
        size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeStringSize(Des);
      }
      if (SimulateId != 0L) {
        size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeInt64Size(SimulateId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResUpgradeArms other) {
      if (other == null) {
        return;
      }
      if (other.armyQueueInfo_ != null) {
        if (armyQueueInfo_ == null) {
          armyQueueInfo_ = new global::Com.Albetro.Cod.Protocol.ArmyQueueInfo();
        }
        ArmyQueueInfo.MergeFrom(other.ArmyQueueInfo);
      }
      // An empty Des in other does not erase a non-empty Des here.
      if (other.Des.Length != 0) {
        Des = other.Des;
      }
      if (other.SimulateId != 0L) {
        SimulateId = other.SimulateId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(global::Google.Protobuf.CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            if (armyQueueInfo_ == null) {
              armyQueueInfo_ = new global::Com.Albetro.Cod.Protocol.ArmyQueueInfo();
            }
            input.ReadMessage(armyQueueInfo_);
            break;
          }
          case 18: {
            // ReadString decodes the length-prefixed bytes as UTF-8 and goes through the Des
            // setter.
            Des = input.ReadString();
            break;
          }
          case 24: {
            SimulateId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries a list of int64 alliance building ids. An empty list sends nothing.
  /// </summary>
  public sealed class PushAllianceBuildingDel : global::Google.Protobuf.IMessage<PushAllianceBuildingDel>, global::Google.Protobuf.IMessage, System.IEquatable<PushAllianceBuildingDel>, global::Google.Protobuf.IDeepCloneable<PushAllianceBuildingDel> {
    private static readonly global::Google.Protobuf.MessageParser<PushAllianceBuildingDel> _parser = new global::Google.Protobuf.MessageParser<PushAllianceBuildingDel>(() => new PushAllianceBuildingDel());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAllianceBuildingDel() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAllianceBuildingDel(PushAllianceBuildingDel other) : this() {
      // RepeatedField.Clone copies the list, so adding to or removing from the clone leaves the
      // source untouched.
      allianceBuildingId_ = other.allianceBuildingId_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Google.Protobuf.MessageParser<PushAllianceBuildingDel> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[550]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAllianceBuildingDel Clone() {
      return new PushAllianceBuildingDel(this);
    }

    /// <summary>Field number for the "allianceBuildingId" field.</summary>
    public const int AllianceBuildingIdFieldNumber = 1;
    /// <summary>
    /// The codec's tag 10 (field 1, length-delimited) makes WriteTo emit the ids packed, as a
    /// single length-prefixed run of varints.
    /// </summary>
    private static readonly pb::FieldCodec<long> _repeated_allianceBuildingId_codec
        = pb::FieldCodec.ForInt64(10);
    /// <summary>
    /// Readonly and created here, so the property never returns null. There is no setter, so
    /// callers change the contents of the list instead of replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<long> allianceBuildingId_ = new pbc::RepeatedField<long>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<long> AllianceBuildingId {
      get { return allianceBuildingId_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushAllianceBuildingDel);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushAllianceBuildingDel other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares element by element in order. [1,2] and [2,1] therefore
      // differ.
      if(!allianceBuildingId_.Equals(other.allianceBuildingId_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Always hashed, even when the list is empty. The list's own hash reflects its elements, so
      // it stays consistent with Equals.
      hash ^= allianceBuildingId_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(global::Google.Protobuf.CodedOutputStream output) {
      // An empty list writes nothing. Ids [5, 300] write tag 10, length 3, then 05 AC 02, for five
      // bytes in total.
      allianceBuildingId_.WriteTo(output, _repeated_allianceBuildingId_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // The result includes the tag and length prefix when the list has entries, and 0 when it is
      // empty.
      size += allianceBuildingId_.CalculateSize(_repeated_allianceBuildingId_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushAllianceBuildingDel other) {
      if (other == null) {
        return;
      }
      // Appends other's ids after the existing ones. Duplicates are kept and nothing is sorted.
      allianceBuildingId_.Add(other.allianceBuildingId_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(global::Google.Protobuf.CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Accepts both the packed form (tag 10) and one-value-per-tag form (tag 8).
          // AddEntriesFrom picks the decoding from the last tag read, and each occurrence adds to
          // the list rather than replacing it.
          case 10:
          case 8: {
            allianceBuildingId_.AddEntriesFrom(input, _repeated_allianceBuildingId_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Wraps a single nested CityWallDefenseInfo. A null value means the message is empty on the
  /// wire.
  /// </summary>
  public sealed class PushCityWallDefenseInfo : global::Google.Protobuf.IMessage<PushCityWallDefenseInfo>, global::Google.Protobuf.IMessage, System.IEquatable<PushCityWallDefenseInfo>, global::Google.Protobuf.IDeepCloneable<PushCityWallDefenseInfo> {
    private static readonly global::Google.Protobuf.MessageParser<PushCityWallDefenseInfo> _parser = new global::Google.Protobuf.MessageParser<PushCityWallDefenseInfo>(() => new PushCityWallDefenseInfo());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushCityWallDefenseInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushCityWallDefenseInfo(PushCityWallDefenseInfo other) : this() {
      // Deep-copies the nested message so that the clone can be edited independently.
      CityWallDefenseInfo = other.cityWallDefenseInfo_ != null ? other.CityWallDefenseInfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Google.Protobuf.MessageParser<PushCityWallDefenseInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[551]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushCityWallDefenseInfo Clone() {
      return new PushCityWallDefenseInfo(this);
    }

    /// <summary>Field number for the "cityWallDefenseInfo" field.</summary>
    public const int CityWallDefenseInfoFieldNumber = 1;
    private global::Com.Albetro.Cod.Protocol.CityWallDefenseInfo cityWallDefenseInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.CityWallDefenseInfo CityWallDefenseInfo {
      get { return cityWallDefenseInfo_; }
      set {
        cityWallDefenseInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushCityWallDefenseInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushCityWallDefenseInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals handles null on either side before delegating to CityWallDefenseInfo's
      // Equals.
      if (!object.Equals(CityWallDefenseInfo, other.CityWallDefenseInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Hashes the nested message only when it is present. A message without it hashes to 1.
      if (cityWallDefenseInfo_ != null) hash ^= CityWallDefenseInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(global::Google.Protobuf.CodedOutputStream output) {
      // A present but empty nested message still writes tag 10 and a zero length, so it survives a
      // round trip as non-null.
      if (cityWallDefenseInfo_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(CityWallDefenseInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (cityWallDefenseInfo_ != null) {
        size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeMessageSize(CityWallDefenseInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushCityWallDefenseInfo other) {
      if (other == null) {
        return;
      }
      // Merges recursively into the existing nested message, creating an empty one first if
      // needed. Fields in this side's nested message that other leaves at defaults keep their
      // values.
      if (other.cityWallDefenseInfo_ != null) {
        if (cityWallDefenseInfo_ == null) {
          cityWallDefenseInfo_ = new global::Com.Albetro.Cod.Protocol.CityWallDefenseInfo();
        }
        CityWallDefenseInfo.MergeFrom(other.CityWallDefenseInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(global::Google.Protobuf.CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Lazily creates the target so that repeated occurrences of field 1 accumulate into
            // one instance.
            if (cityWallDefenseInfo_ == null) {
              cityWallDefenseInfo_ = new global::Com.Albetro.Cod.Protocol.CityWallDefenseInfo();
            }
            input.ReadMessage(cityWallDefenseInfo_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Request with no fields. Its serialized form is zero bytes, so sending it carries no data
  /// beyond the message itself.
  /// </summary>
  public sealed class ReqAddDefenseVal : global::Google.Protobuf.IMessage<ReqAddDefenseVal>, global::Google.Protobuf.IMessage, System.IEquatable<ReqAddDefenseVal>, global::Google.Protobuf.IDeepCloneable<ReqAddDefenseVal> {
    private static readonly global::Google.Protobuf.MessageParser<ReqAddDefenseVal> _parser = new global::Google.Protobuf.MessageParser<ReqAddDefenseVal>(() => new ReqAddDefenseVal());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqAddDefenseVal() {
    }

    /// <summary>
    /// There are no fields, so the copy constructor has nothing to copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqAddDefenseVal(ReqAddDefenseVal other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Google.Protobuf.MessageParser<ReqAddDefenseVal> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[552]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqAddDefenseVal Clone() {
      return new ReqAddDefenseVal(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqAddDefenseVal);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqAddDefenseVal other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Any two non-null instances compare equal because there are no fields to differ.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The constant hash 1 is consistent with every instance being equal.
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes nothing, which matches the 0 returned by CalculateSize.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(global::Google.Protobuf.CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqAddDefenseVal other) {
      // A null or non-null other both leave this instance unchanged.
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(global::Google.Protobuf.CodedInputStream input) {
      uint tag;
      // Every tag falls to the default case and is skipped. Input containing fields from a richer
      // message still parses without error, and the data is discarded.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  #endregion

}
