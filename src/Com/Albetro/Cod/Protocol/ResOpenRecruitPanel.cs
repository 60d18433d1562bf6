/*
 * Holds one optional nested RecruitPanelInfo message and moves it to and from the protobuf binary
 * wire format. Parsing goes through Parser or MergeFrom(CodedInputStream), which creates the
 * nested message the first time its tag appears and then merges into it. Serializing pairs
 * CalculateSize with WriteTo, and both skip the field when it is null. Equality, hashing, cloning
 * and the message-to-message merge all treat a null PanelInfo as "field absent".
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ResOpenRecruitPanel : pb::IMessage<ResOpenRecruitPanel> {
    /// <summary>
    /// Shared parser whose factory makes an empty instance that the library then fills through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<ResOpenRecruitPanel> _parser = new pb::MessageParser<ResOpenRecruitPanel>(() => new ResOpenRecruitPanel());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResOpenRecruitPanel> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the descriptor up by position in the reflection data's message list, so the index
      // must stay in step with the message order there; ToString's JSON output relies on it.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[64]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResOpenRecruitPanel() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResOpenRecruitPanel(ResOpenRecruitPanel other) : this() {
      // Deep copy: the nested message is cloned, so later edits to the copy's PanelInfo never
      // reach the source; a null stays null.
      PanelInfo = other.panelInfo_ != null ? other.PanelInfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResOpenRecruitPanel Clone() {
      return new ResOpenRecruitPanel(this);
    }

    /// <summary>Field number for the "panelInfo" field.</summary>
    public const int PanelInfoFieldNumber = 1;
    private global::Com.Albetro.Cod.Protocol.RecruitPanelInfo panelInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.RecruitPanelInfo PanelInfo {
      get { return panelInfo_; }
      set {
        // Accepts null, which clears the field so that WriteTo and CalculateSize leave it out.
        panelInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResOpenRecruitPanel);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResOpenRecruitPanel other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(PanelInfo, other.PanelInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An absent field leaves the hash at its seed of 1, which matches Equals treating two null
      // PanelInfo values as equal.
      if (panelInfo_ != null) hash ^= PanelInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (panelInfo_ != null) {
        // Tag 10 is (1 << 3) | 2: field number 1 with wire type 2, length-delimited.
        output.WriteRawTag(10);
        output.WriteMessage(PanelInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (panelInfo_ != null) {
        // The 1 is the single tag byte; ComputeMessageSize adds the length prefix and the nested
        // message's own size.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PanelInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResOpenRecruitPanel other) {
      if (other == null) {
        return;
      }
      if (other.panelInfo_ != null) {
        if (panelInfo_ == null) {
          // Merges field by field into an existing nested message instead of replacing it, so
          // values set only on this side survive.
          panelInfo_ = new global::Com.Albetro.Cod.Protocol.RecruitPanelInfo();
        }
        PanelInfo.MergeFrom(other.PanelInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped rather than rejected, so input with fields this type does
            // not know still parses.
            input.SkipLastField();
            break;
          case 10: {
            if (panelInfo_ == null) {
              panelInfo_ = new global::Com.Albetro.Cod.Protocol.RecruitPanelInfo();
            }
            // A second tag-10 record merges into the same instance instead of replacing it, as
            // protobuf requires for singular message fields.
            input.ReadMessage(panelInfo_);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
