/*
 * Holds one 32-bit sheet number and encodes and decodes it as protobuf field 1 through the
 * Google.Protobuf message interface. A value of 0 counts as unset: WriteTo, CalculateSize and the
 * hash all skip it, and a zero in another instance never overwrites this one during MergeFrom.
 * Parsing starts from Parser's empty instance and reads tags until the input ends.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ResActiveGeneralTalent : pb::IMessage<ResActiveGeneralTalent> {
    private static readonly pb::MessageParser<ResActiveGeneralTalent> _parser = new pb::MessageParser<ResActiveGeneralTalent>(() => new ResActiveGeneralTalent());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResActiveGeneralTalent> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Bound to entry 342 of the Commands descriptor's message list.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[342]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResActiveGeneralTalent() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResActiveGeneralTalent(ResActiveGeneralTalent other) : this() {
      currentSheet_ = other.currentSheet_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResActiveGeneralTalent Clone() {
      return new ResActiveGeneralTalent(this);
    }

    /// <summary>Field number for the "currentSheet" field.</summary>
    public const int CurrentSheetFieldNumber = 1;
    private int currentSheet_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurrentSheet {
      get { return currentSheet_; }
      set {
        currentSheet_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResActiveGeneralTalent);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResActiveGeneralTalent other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CurrentSheet != other.CurrentSheet) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An unset sheet hashes to 1, and sheet 3 gives 1 ^ 3 = 2.
      if (CurrentSheet != 0) hash ^= CurrentSheet.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (CurrentSheet != 0) {
        output.WriteRawTag(8);
        // Written as a varint after tag 8. Negative numbers are sign-extended to 64 bits on the
        // wire.
        output.WriteInt32(CurrentSheet);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CurrentSheet != 0) {
        // Sheet 2 costs 1 + 1 = 2 bytes, while a negative sheet costs 1 + 10 = 11 bytes because of
        // the sign extension.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurrentSheet);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResActiveGeneralTalent other) {
      if (other == null) {
        return;
      }
      // Only a nonzero sheet in other is copied, so merging cannot clear CurrentSheet back to 0.
      if (other.CurrentSheet != 0) {
        CurrentSheet = other.CurrentSheet;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Tag 8 sets the sheet, with a later occurrence replacing an earlier one. Unknown tags are
      // skipped, and a 0 from ReadTag ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            CurrentSheet = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
