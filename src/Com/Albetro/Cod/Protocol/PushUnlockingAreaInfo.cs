/*
 * Holds one optional UnlockingAreaInfo as field 1 and maps it to and from the protobuf wire format
 * via Google.Protobuf. A null field counts as absent: it is skipped by WriteTo and CalculateSize,
 * ignored in the hash, and filled on demand by both MergeFrom overloads. The copy constructor
 * clones the nested message, while the AreaInfo setter keeps whatever reference it is given.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PushUnlockingAreaInfo : pb::IMessage<PushUnlockingAreaInfo> {
    private static readonly pb::MessageParser<PushUnlockingAreaInfo> _parser = new pb::MessageParser<PushUnlockingAreaInfo>(() => new PushUnlockingAreaInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushUnlockingAreaInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 214 into the message types of CommandsReflection's descriptor; it only works while
      // that order holds.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[214]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushUnlockingAreaInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushUnlockingAreaInfo(PushUnlockingAreaInfo other) : this() {
      // Uses the setter with a fresh clone, so source and copy never share the UnlockingAreaInfo
      // instance.
      AreaInfo = other.areaInfo_ != null ? other.AreaInfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushUnlockingAreaInfo Clone() {
      return new PushUnlockingAreaInfo(this);
    }

    /// <summary>Field number for the "areaInfo" field.</summary>
    public const int AreaInfoFieldNumber = 1;
    private global::Com.Albetro.Cod.Protocol.UnlockingAreaInfo areaInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.UnlockingAreaInfo AreaInfo {
      get { return areaInfo_; }
      // Assigns the reference directly; the message does not copy or validate it.
      set {
        areaInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushUnlockingAreaInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushUnlockingAreaInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Falls through to UnlockingAreaInfo's own Equals when both sides are set, comparing content
      // rather than identity.
      if (!object.Equals(AreaInfo, other.AreaInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only a set field alters the hash; otherwise 1 is returned.
      if (areaInfo_ != null) hash ^= AreaInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (areaInfo_ != null) {
        // Writes tag byte 10, then the nested message's length and body.
        output.WriteRawTag(10);
        output.WriteMessage(AreaInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (areaInfo_ != null) {
        // The leading 1 is the single tag byte; ComputeMessageSize adds the length prefix and
        // body, e.g. 1 + (1 + 8) = 10 for an 8-byte body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AreaInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushUnlockingAreaInfo other) {
      if (other == null) {
        return;
      }
      if (other.areaInfo_ != null) {
        if (areaInfo_ == null) {
          // Creating an empty target first lets MergeFrom copy only fields the other side has set.
          areaInfo_ = new global::Com.Albetro.Cod.Protocol.UnlockingAreaInfo();
        }
        AreaInfo.MergeFrom(other.AreaInfo);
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
            // Reuses an existing instance, so bytes read into an object that already has AreaInfo
            // merge with it instead of replacing it.
            if (areaInfo_ == null) {
              areaInfo_ = new global::Com.Albetro.Cod.Protocol.UnlockingAreaInfo();
            }
            input.ReadMessage(areaInfo_);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
