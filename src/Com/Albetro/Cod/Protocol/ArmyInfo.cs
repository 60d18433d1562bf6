/*
 * Carries two int32 values, ArmyId and Count, and serializes them in protobuf binary form.
 * CalculateSize and WriteTo test the same non-zero conditions, so the size computed up front
 * matches what gets written. MergeFrom(CodedInputStream) reverses WriteTo by matching tags. Zero
 * is the default for both fields: it is never written and never overwrites a value during a merge
 * from another instance.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ArmyInfo : pb::IMessage<ArmyInfo> {
    private static readonly pb::MessageParser<ArmyInfo> _parser = new pb::MessageParser<ArmyInfo>(() => new ArmyInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ArmyInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // This is the message's position in the shared descriptor list and must match that list's
      // order.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ArmyInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ArmyInfo(ArmyInfo other) : this() {
      // Both fields are value types, so the copy is fully independent of the source.
      armyId_ = other.armyId_;
      count_ = other.count_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ArmyInfo Clone() {
      return new ArmyInfo(this);
    }

    /// <summary>Field number for the "armyId" field.</summary>
    public const int ArmyIdFieldNumber = 1;
    private int armyId_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ArmyId {
      get { return armyId_; }
      set {
        armyId_ = value;
      }
    }

    /// <summary>Field number for the "count" field.</summary>
    public const int CountFieldNumber = 2;
    private int count_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Count {
      get { return count_; }
      set {
        count_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast yields null for any object that is not an ArmyInfo, so such comparisons return
      // false.
      return Equals(other as ArmyInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ArmyInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ArmyId != other.ArmyId) return false;
      if (Count != other.Count) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ArmyId != 0) hash ^= ArmyId.GetHashCode();
      if (Count != 0) hash ^= Count.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ArmyId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ArmyId);
      }
      if (Count != 0) {
        // Tag 16 is field 2 with varint wire type, (2 << 3) | 0.
        output.WriteRawTag(16);
        output.WriteInt32(Count);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ArmyId != 0) {
        // A negative int32 is sign-extended to a ten-byte varint. ArmyId = -1 therefore adds 1 +
        // 10 = 11 bytes, while ArmyId = 5 adds only 2.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ArmyId);
      }
      if (Count != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Count);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ArmyInfo other) {
      if (other == null) {
        return;
      }
      // A zero in other counts as not set, so this merge cannot reset a field back to 0; assign
      // the property directly to do that.
      if (other.ArmyId != 0) {
        ArmyId = other.ArmyId;
      }
      if (other.Count != 0) {
        Count = other.Count;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Unrecognized tags, such as field numbers this class does not know, are skipped and
          // their values are not kept. The remaining known fields are still read.
          default:
            input.SkipLastField();
            break;
          case 8: {
            ArmyId = input.ReadInt32();
            break;
          }
          case 16: {
            Count = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
