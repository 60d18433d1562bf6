/*
 * Carries a list of AllianceHelpInfo entries as repeated protobuf field 1. A single static codec
 * ties the list to tag 10, and WriteTo, CalculateSize and parsing all use it, so these paths agree
 * on the wire form. The list is created once and never replaced. Callers change its contents
 * through HelpInfo, and merging and parsing append to it rather than replacing it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PushAllianceHelpUpdate : pb::IMessage<PushAllianceHelpUpdate> {
    private static readonly pb::MessageParser<PushAllianceHelpUpdate> _parser = new pb::MessageParser<PushAllianceHelpUpdate>(() => new PushAllianceHelpUpdate());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushAllianceHelpUpdate> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[405]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAllianceHelpUpdate() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAllianceHelpUpdate(PushAllianceHelpUpdate other) : this() {
      // The readonly list can be assigned here because this is a constructor. The copy gets its
      // own RepeatedField instead of sharing the source's.
      helpInfo_ = other.helpInfo_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushAllianceHelpUpdate Clone() {
      return new PushAllianceHelpUpdate(this);
    }

    /// <summary>Field number for the "helpInfo" field.</summary>
    public const int HelpInfoFieldNumber = 1;
    /// <summary>
    /// The codec writes each element as tag 10 plus a length-prefixed AllianceHelpInfo and reads
    /// elements back with AllianceHelpInfo.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.AllianceHelpInfo> _repeated_helpInfo_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.AllianceHelpInfo.Parser);
    /// <summary>
    /// Readonly and never null. An empty list is the unset state and writes no bytes.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AllianceHelpInfo> helpInfo_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AllianceHelpInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AllianceHelpInfo> HelpInfo {
      get { return helpInfo_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushAllianceHelpUpdate);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushAllianceHelpUpdate other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The lists must match in length and in element order, so the same entries in a different
      // order are unequal.
      if(!helpInfo_.Equals(other.helpInfo_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Folds in the list's hash even when the list is empty.
      hash ^= helpInfo_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      helpInfo_.WriteTo(output, _repeated_helpInfo_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += helpInfo_.CalculateSize(_repeated_helpInfo_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushAllianceHelpUpdate other) {
      if (other == null) {
        return;
      }
      // Appends other's entries after the existing ones. Duplicates are kept, so merging the same
      // update twice doubles the list.
      helpInfo_.Add(other.helpInfo_);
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
            // Each tag 10 in the input appends one parsed element. Entries that arrive split
            // across the input are all collected, in order.
            helpInfo_.AddEntriesFrom(input, _repeated_helpInfo_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
