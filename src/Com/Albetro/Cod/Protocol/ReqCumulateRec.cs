/*
 * Holds one 32-bit integer, Day, and moves it to and from the protobuf wire format. Parser builds
 * an empty instance and fills it through MergeFrom(CodedInputStream). WriteTo and CalculateSize
 * must agree byte for byte, and both leave Day out when it is zero. Clone and the copy constructor
 * give an independent copy, and Equals and GetHashCode look only at Day.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ReqCumulateRec : pb::IMessage<ReqCumulateRec> {
    /// <summary>
    /// The factory lambda hands the parser a new empty message each time, and the input is merged
    /// into that message.
    /// </summary>
    private static readonly pb::MessageParser<ReqCumulateRec> _parser = new pb::MessageParser<ReqCumulateRec>(() => new ReqCumulateRec());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqCumulateRec> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Finds this type's descriptor by its position in the CommandsReflection message list, so
      // the index has to match that list's order.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[241]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqCumulateRec() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqCumulateRec(ReqCumulateRec other) : this() {
      day_ = other.day_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqCumulateRec Clone() {
      return new ReqCumulateRec(this);
    }

    /// <summary>Field number for the "day" field.</summary>
    public const int DayFieldNumber = 1;
    private int day_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Day {
      get { return day_; }
      set {
        day_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqCumulateRec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqCumulateRec other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Day != other.Day) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A zero Day adds nothing, so a default instance hashes to 1; this matches Equals, which
      // treats an unset Day and a zero Day as the same.
      if (Day != 0) hash ^= Day.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Zero is the default and is not written; a reader that finds no field 1 gets 0 back.
      if (Day != 0) {
        // 8 is field number 1 shifted left by three, with wire type 0 (varint).
        output.WriteRawTag(8);
        output.WriteInt32(Day);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Day != 0) {
        // One tag byte plus the varint length: Day = 5 gives 2, Day = 300 gives 3, and any
        // negative Day takes all 10 varint bytes, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Day);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqCumulateRec other) {
      if (other == null) {
        return;
      }
      // Zero counts as unset, so a zero in other cannot overwrite a nonzero Day here.
      if (other.Day != 0) {
        Day = other.Day;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; if field 1 shows up twice,
      // the last value wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags not listed here, such as fields from a wider schema, are skipped and not kept.
            input.SkipLastField();
            break;
          case 8: {
            Day = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
