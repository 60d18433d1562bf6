/*
 * Carries one optional MachineInfo as field 1, encoded with Google.Protobuf. The static Parser
 * yields blank instances, and MergeFrom(CodedInputStream) reads tags until the input ends. WriteTo
 * and CalculateSize emit or count the field only when it is non-null, and they must stay
 * consistent so length prefixes computed from CalculateSize match the written bytes. Cloning and
 * merging both go through MachineInfo, so the nested object is copied or combined rather than
 * shared.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PushUpdateMachineAndComponent : pb::IMessage<PushUpdateMachineAndComponent> {
    private static readonly pb::MessageParser<PushUpdateMachineAndComponent> _parser = new pb::MessageParser<PushUpdateMachineAndComponent>(() => new PushUpdateMachineAndComponent());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushUpdateMachineAndComponent> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 215 picks this type's descriptor from CommandsReflection; it has to match the
      // declared order there.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[215]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushUpdateMachineAndComponent() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushUpdateMachineAndComponent(PushUpdateMachineAndComponent other) : this() {
      // A null source field copies as null; otherwise the copy gets its own MachineInfo via Clone.
      CurrMachineInfo = other.currMachineInfo_ != null ? other.CurrMachineInfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushUpdateMachineAndComponent Clone() {
      return new PushUpdateMachineAndComponent(this);
    }

    /// <summary>Field number for the "currMachineInfo" field.</summary>
    public const int CurrMachineInfoFieldNumber = 1;
    private global::Com.Albetro.Cod.Protocol.MachineInfo currMachineInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.MachineInfo CurrMachineInfo {
      get { return currMachineInfo_; }
      // The setter keeps the caller's reference without cloning, so mutations through either
      // reference affect both.
      set {
        currMachineInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushUpdateMachineAndComponent);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushUpdateMachineAndComponent other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Nested messages are compared by content through MachineInfo's Equals; two absent fields
      // count as equal.
      if (!object.Equals(CurrMachineInfo, other.CurrMachineInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Keeps the hash consistent with Equals: an absent field contributes nothing, and a present
      // one contributes its content hash.
      if (currMachineInfo_ != null) hash ^= CurrMachineInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (currMachineInfo_ != null) {
        // Tag 10 marks field 1 as length-delimited, which is how an embedded message travels.
        output.WriteRawTag(10);
        output.WriteMessage(CurrMachineInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (currMachineInfo_ != null) {
        // Adds 1 tag byte to the length-prefixed message size; a 130-byte MachineInfo needs a
        // 2-byte length, so 1 + 2 + 130 = 133.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CurrMachineInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushUpdateMachineAndComponent other) {
      if (other == null) {
        return;
      }
      // A null other field means nothing is merged, so the current machine info is kept unchanged.
      if (other.currMachineInfo_ != null) {
        if (currMachineInfo_ == null) {
          currMachineInfo_ = new global::Com.Albetro.Cod.Protocol.MachineInfo();
        }
        CurrMachineInfo.MergeFrom(other.CurrMachineInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any other tag is skipped and not stored, so unknown data does not survive a
            // read-then-write round trip.
            input.SkipLastField();
            break;
          case 10: {
            // Allocated only on first sight of tag 10; later occurrences merge into the same
            // MachineInfo.
            if (currMachineInfo_ == null) {
              currMachineInfo_ = new global::Com.Albetro.Cod.Protocol.MachineInfo();
            }
            input.ReadMessage(currMachineInfo_);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
