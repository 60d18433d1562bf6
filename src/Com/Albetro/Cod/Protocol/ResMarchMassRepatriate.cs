/*
 * Holds a reply with an optional nested MarchInfo message and two integers, a mass capacity and a
 * maximum join member count, and converts it to and from the protobuf wire format. Reads go
 * through MergeFrom(CodedInputStream), usually via the static Parser. Writes go through WriteTo,
 * and CalculateSize predicts how many bytes WriteTo will produce. The nested message is the only
 * field that can be null; null means absent, and every method checks for it before touching the
 * field. Tags 10, 16 and 24 tie the three fields together across the reading and writing methods.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ResMarchMassRepatriate : pb::IMessage<ResMarchMassRepatriate> {
    private static readonly pb::MessageParser<ResMarchMassRepatriate> _parser = new pb::MessageParser<ResMarchMassRepatriate>(() => new ResMarchMassRepatriate());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResMarchMassRepatriate> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[377]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResMarchMassRepatriate() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResMarchMassRepatriate(ResMarchMassRepatriate other) : this() {
      // A null MarchInfo stays null in the copy; otherwise the copy receives the result of
      // MarchInfo.Clone() rather than the same reference.
      MarchInfo = other.marchInfo_ != null ? other.MarchInfo.Clone() : null;
      massCapacity_ = other.massCapacity_;
      massMaxJoinMemberNum_ = other.massMaxJoinMemberNum_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResMarchMassRepatriate Clone() {
      return new ResMarchMassRepatriate(this);
    }

    /// <summary>Field number for the "marchInfo" field.</summary>
    public const int MarchInfoFieldNumber = 1;
    /// <summary>
    /// Null here is the absent state; the setter stores whatever it is given, so assigning null
    /// clears the field.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.MarchInfo marchInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.MarchInfo MarchInfo {
      get { return marchInfo_; }
      set {
        marchInfo_ = value;
      }
    }

    /// <summary>Field number for the "massCapacity" field.</summary>
    public const int MassCapacityFieldNumber = 2;
    /// <summary>
    /// Zero means absent for both integer fields: it is not written, not hashed, and not copied by
    /// MergeFrom(ResMarchMassRepatriate).
    /// </summary>
    private int massCapacity_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MassCapacity {
      get { return massCapacity_; }
      set {
        massCapacity_ = value;
      }
    }

    /// <summary>Field number for the "massMaxJoinMemberNum" field.</summary>
    public const int MassMaxJoinMemberNumFieldNumber = 3;
    private int massMaxJoinMemberNum_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MassMaxJoinMemberNum {
      get { return massMaxJoinMemberNum_; }
      set {
        massMaxJoinMemberNum_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResMarchMassRepatriate);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResMarchMassRepatriate other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two null MarchInfo values as equal and a null against a non-null one
      // as unequal, and only otherwise calls MarchInfo's own Equals.
      if (!object.Equals(MarchInfo, other.MarchInfo)) return false;
      if (MassCapacity != other.MassCapacity) return false;
      if (MassMaxJoinMemberNum != other.MassMaxJoinMemberNum) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (marchInfo_ != null) hash ^= MarchInfo.GetHashCode();
      if (MassCapacity != 0) hash ^= MassCapacity.GetHashCode();
      if (MassMaxJoinMemberNum != 0) hash ^= MassMaxJoinMemberNum.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (marchInfo_ != null) {
        // Tag 10 is field 1 with wire type 2, so the nested message is written as its length
        // followed by its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(MarchInfo);
      }
      if (MassCapacity != 0) {
        // Tags 16 and 24 are fields 2 and 3 with wire type 0, each followed by a varint.
        output.WriteRawTag(16);
        output.WriteInt32(MassCapacity);
      }
      if (MassMaxJoinMemberNum != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(MassMaxJoinMemberNum);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (marchInfo_ != null) {
        // ComputeMessageSize counts the nested message's length prefix and body. An empty but
        // non-null MarchInfo therefore costs 2 bytes: 1 for the tag and 1 for the zero length. A
        // null MarchInfo costs nothing.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MarchInfo);
      }
      if (MassCapacity != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MassCapacity);
      }
      if (MassMaxJoinMemberNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MassMaxJoinMemberNum);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResMarchMassRepatriate other) {
      if (other == null) {
        return;
      }
      if (other.marchInfo_ != null) {
        // Merging a present nested message never replaces the existing instance. It creates one
        // only if none exists and then merges field by field into it, so values here survive
        // wherever the other message holds defaults.
        if (marchInfo_ == null) {
          marchInfo_ = new global::Com.Albetro.Cod.Protocol.MarchInfo();
        }
        MarchInfo.MergeFrom(other.MarchInfo);
      }
      // A zero in the other message cannot overwrite a nonzero value here, so a merge can never
      // reset these integers to zero.
      if (other.MassCapacity != 0) {
        MassCapacity = other.MassCapacity;
      }
      if (other.MassMaxJoinMemberNum != 0) {
        MassMaxJoinMemberNum = other.MassMaxJoinMemberNum;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags this type does not declare are skipped and their data is lost.
            input.SkipLastField();
            break;
          case 10: {
            // When tag 10 appears more than once, each occurrence is merged into the same instance
            // rather than replacing the previous one.
            if (marchInfo_ == null) {
              marchInfo_ = new global::Com.Albetro.Cod.Protocol.MarchInfo();
            }
            input.ReadMessage(marchInfo_);
            break;
          }
          case 16: {
            MassCapacity = input.ReadInt32();
            break;
          }
          case 24: {
            MassMaxJoinMemberNum = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
