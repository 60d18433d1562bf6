/*
 * Defines a protobuf message that holds an ordered list of AllianceApplyInfo entries as field 1.
 * Parsing via Parser or MergeFrom(CodedInputStream) appends each decoded entry, while WriteTo and
 * CalculateSize go over the same list with one shared codec so the size always matches the output.
 * Cloning, merging, equality and hashing are all based on this list.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ResGainAllianceApply : pb::IMessage<ResGainAllianceApply> {
    /// <summary>
    /// Each call to parse gets a brand-new empty message from this factory.
    /// </summary>
    private static readonly pb::MessageParser<ResGainAllianceApply> _parser = new pb::MessageParser<ResGainAllianceApply>(() => new ResGainAllianceApply());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResGainAllianceApply> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Picks the descriptor by its slot in CommandsReflection's message list; that slot must
      // match the list's order.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[364]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResGainAllianceApply() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResGainAllianceApply(ResGainAllianceApply other) : this() {
      // RepeatedField.Clone gives the new message its own list, so changes to one message's list
      // do not show in the other.
      applys_ = other.applys_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResGainAllianceApply Clone() {
      return new ResGainAllianceApply(this);
    }

    /// <summary>Field number for the "applys" field.</summary>
    public const int ApplysFieldNumber = 1;
    /// <summary>
    /// The tag is (1 &lt;&lt; 3) | 2 = 10, field 1 in length-delimited form, and this codec is used
    /// for writing, sizing and parsing.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.AllianceApplyInfo> _repeated_applys_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.AllianceApplyInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AllianceApplyInfo> applys_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AllianceApplyInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AllianceApplyInfo> Applys {
      // No setter: the list exists from construction, so it is never null and callers change it in
      // place.
      get { return applys_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResGainAllianceApply);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResGainAllianceApply other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares entries pairwise in order; the same entries in another order make the messages
      // unequal.
      if(!applys_.Equals(other.applys_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= applys_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Emits one tag-10 record per entry; nothing at all for an empty list.
      applys_.WriteTo(output, _repeated_applys_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += applys_.CalculateSize(_repeated_applys_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResGainAllianceApply other) {
      if (other == null) {
        return;
      }
      // The other message's entries are added at the end of this list.
      applys_.Add(other.applys_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag yields 0 once the input is exhausted, which exits the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised fields are skipped and not kept.
            input.SkipLastField();
            break;
          case 10: {
            // Every tag-10 record contributes one entry, appended after any already present.
            applys_.AddEntriesFrom(input, _repeated_applys_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
