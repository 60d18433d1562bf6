/*
 * Holds one optional AllianceHelpInfo as protobuf field 1. Parsing creates an empty instance and
 * fills it through MergeFrom(CodedInputStream). WriteTo and CalculateSize emit and measure the
 * same bytes, so both skip the field under the same null test. A null helpInfo_ stands for an
 * absent field in cloning, equality, hashing and merging.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PushAllianceHelpDel : pb::IMessage<PushAllianceHelpDel> {
    /// <summary>
    /// The shared parser calls this factory for every parse, so parsed messages never share state.
    /// </summary>
    private static readonly pb::MessageParser<PushAllianceHelpDel> _parser = new pb::MessageParser<PushAllianceHelpDel>(() => new PushAllianceHelpDel());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushAllianceHelpDel> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Returns entry 401 of the message list kept by CommandsReflection. The index must stay in
      // step with that list's order, or reflection and the JSON text would describe another type.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[401]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAllianceHelpDel() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAllianceHelpDel(PushAllianceHelpDel other) : this() {
      // A present helpInfo is copied through its own Clone, so the copy does not hold the source's
      // nested object. Null stays null.
      HelpInfo = other.helpInfo_ != null ? other.HelpInfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAllianceHelpDel Clone() {
      return new PushAllianceHelpDel(this);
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
      return Equals(other as PushAllianceHelpDel);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushAllianceHelpDel other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals covers the null cases, so an absent field and an empty but present
      // AllianceHelpInfo compare unequal.
      if (!object.Equals(HelpInfo, other.HelpInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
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
        // Tag 10 is field 1 with wire type 2, which is length-delimited. WriteMessage writes the
        // body's length before the body.
        output.WriteRawTag(10);
        output.WriteMessage(HelpInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (helpInfo_ != null) {
        // One byte for tag 10, plus the nested length prefix and body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(HelpInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushAllianceHelpDel other) {
      if (other == null) {
        return;
      }
      if (other.helpInfo_ != null) {
        // An empty target is created first, so the nested MergeFrom combines fields instead of
        // replacing the whole value.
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
            // Unknown tags are skipped and not stored, so they are lost when the message is
            // written again.
            input.SkipLastField();
            break;
          case 10: {
            // An existing helpInfo_ is reused, so a repeated field 1 in the input merges into the
            // earlier value instead of overwriting it.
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

  #endregion

}

#endregion Designer generated code
