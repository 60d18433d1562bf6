/*
 * Holds a list of RecruitPanelInfo messages as protobuf field 1 and converts it to and from the
 * protobuf wire format. Reading goes through Parser or MergeFrom(CodedInputStream), which appends
 * one element per field-1 record. CalculateSize and WriteTo share one codec, so the predicted size
 * matches the bytes written. The list is created once and never replaced, so callers edit it in
 * place through PanelInfo. Warnings for missing XML docs, obsolete members and CLS compliance are
 * turned off for the file.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PushRecuritPanelInfo : pb::IMessage<PushRecuritPanelInfo> {
    /// <summary>
    /// The factory builds an empty message for the parser to fill through MergeFrom, so every
    /// parsed instance starts with an empty list.
    /// </summary>
    private static readonly pb::MessageParser<PushRecuritPanelInfo> _parser = new pb::MessageParser<PushRecuritPanelInfo>(() => new PushRecuritPanelInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushRecuritPanelInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is picked by position 195 in the CommandsReflection message list, which
      // ties this class to that one entry.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[195]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushRecuritPanelInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushRecuritPanelInfo(PushRecuritPanelInfo other) : this() {
      // RepeatedField.Clone deep-copies message elements, so later edits to the copy never reach
      // other.
      panelInfo_ = other.panelInfo_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushRecuritPanelInfo Clone() {
      return new PushRecuritPanelInfo(this);
    }

    /// <summary>Field number for the "panelInfo" field.</summary>
    public const int PanelInfoFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (1 &lt;&lt; 3) | 2, meaning field 1 with length-delimited wire type 2. The parse
    /// switch below must match it.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.RecruitPanelInfo> _repeated_panelInfo_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.RecruitPanelInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RecruitPanelInfo> panelInfo_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RecruitPanelInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RecruitPanelInfo> PanelInfo {
      get { return panelInfo_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushRecuritPanelInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushRecuritPanelInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The lists must have the same count and equal elements in the same order. The same entries
      // in another order compare unequal.
      if(!panelInfo_.Equals(other.panelInfo_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= panelInfo_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      panelInfo_.WriteTo(output, _repeated_panelInfo_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += panelInfo_.CalculateSize(_repeated_panelInfo_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushRecuritPanelInfo other) {
      if (other == null) {
        return;
      }
      // Appends rather than replaces. Merging a message with 2 entries into one that holds 3
      // leaves 5.
      panelInfo_.Add(other.panelInfo_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 once the input or its current length limit runs out, and that ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Records with any other tag are skipped and not stored, so they are absent if the
            // message is written again.
            input.SkipLastField();
            break;
          case 10: {
            panelInfo_.AddEntriesFrom(input, _repeated_panelInfo_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
