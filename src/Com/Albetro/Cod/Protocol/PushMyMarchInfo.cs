/*
 * Wraps a single optional MarchInfo submessage in field 1 and converts it to and from the protobuf
 * wire format. A null marchInfo_ means the field is absent: WriteTo and CalculateSize skip it, and
 * Equals treats two absent fields as equal. Both MergeFrom overloads create an empty MarchInfo
 * when needed, then merge into it instead of replacing it. The static Parser supplies fresh
 * instances for decoding.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  public sealed class PushMyMarchInfo : pb::IMessage<PushMyMarchInfo> {
    private static readonly pb::MessageParser<PushMyMarchInfo> _parser = new pb::MessageParser<PushMyMarchInfo>(() => new PushMyMarchInfo());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushMyMarchInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushMyMarchInfo(PushMyMarchInfo other) : this() {
      // The submessage is cloned rather than shared, so the copy can be edited on its own; a null
      // source stays null.
      MarchInfo = other.marchInfo_ != null ? other.MarchInfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushMyMarchInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 54 must match this type's position among the schema's message types.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[54]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushMyMarchInfo Clone() {
      return new PushMyMarchInfo(this);
    }

    /// <summary>Field number for the "MarchInfo" field.</summary>
    public const int MarchInfoFieldNumber = 1;
    private global::Com.Albetro.Cod.Protocol.MarchInfo marchInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.MarchInfo MarchInfo {
      get { return marchInfo_; }
      set {
        // Assigning null clears the field, so nothing is written for it.
        marchInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushMyMarchInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushMyMarchInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals returns true when both sides are null and otherwise defers to MarchInfo's
      // own Equals.
      if (!object.Equals(MarchInfo, other.MarchInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (marchInfo_ != null) hash ^= MarchInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (marchInfo_ != null) {
        output.WriteRawTag(10);
        // Tag 10 is field 1 with the length-delimited wire type; WriteMessage writes the
        // submessage's length prefix before its bytes.
        output.WriteMessage(MarchInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (marchInfo_ != null) {
        // One tag byte plus the submessage's length prefix and body, both counted by
        // ComputeMessageSize.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MarchInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushMyMarchInfo other) {
      if (other == null) {
        return;
      }
      if (other.marchInfo_ != null) {
        if (marchInfo_ == null) {
          // Creating an empty target lets the next line merge field by field, so values already
          // held and not set in other survive.
          marchInfo_ = new global::Com.Albetro.Cod.Protocol.MarchInfo();
        }
        MarchInfo.MergeFrom(other.MarchInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognized tags are skipped and discarded.
            input.SkipLastField();
            break;
          case 10: {
            if (marchInfo_ == null) {
              // ReadMessage merges into the existing instance, so if field 1 appears more than
              // once, the occurrences are combined rather than the last one replacing the rest.
              marchInfo_ = new global::Com.Albetro.Cod.Protocol.MarchInfo();
            }
            input.ReadMessage(marchInfo_);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
