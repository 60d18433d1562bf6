/*
 * Holds a reply that carries an assist capacity integer and an ordered list of MarchInfo messages,
 * and converts it to and from the protobuf wire format. Data comes in through
 * MergeFrom(CodedInputStream), usually reached through the static Parser, or through the property
 * setter and the list. It goes out through WriteTo, and CalculateSize gives the byte count WriteTo
 * will produce. All of these methods use the same field numbers 1 and 2 and tags 8 and 18, so a
 * change to one method must be matched in the others.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ResMarchAssistInfo : pb::IMessage<ResMarchAssistInfo> {
    /// <summary>
    /// Parser builds a fresh empty instance for each parse and then fills it through
    /// MergeFrom(CodedInputStream), so nothing carries over between parses.
    /// </summary>
    private static readonly pb::MessageParser<ResMarchAssistInfo> _parser = new pb::MessageParser<ResMarchAssistInfo>(() => new ResMarchAssistInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResMarchAssistInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[376]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResMarchAssistInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResMarchAssistInfo(ResMarchAssistInfo other) : this() {
      assistCapacity_ = other.assistCapacity_;
      // Clone gives the copy its own RepeatedField, so adding or removing entries on the copy
      // leaves this message's list untouched.
      marchInfo_ = other.marchInfo_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResMarchAssistInfo Clone() {
      return new ResMarchAssistInfo(this);
    }

    /// <summary>Field number for the "assistCapacity" field.</summary>
    public const int AssistCapacityFieldNumber = 1;
    /// <summary>
    /// Zero is the default and counts as absent: WriteTo, CalculateSize and GetHashCode all skip
    /// it, and MergeFrom(ResMarchAssistInfo) never copies a zero over a nonzero value.
    /// </summary>
    private int assistCapacity_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AssistCapacity {
      get { return assistCapacity_; }
      set {
        assistCapacity_ = value;
      }
    }

    /// <summary>Field number for the "marchInfo" field.</summary>
    public const int MarchInfoFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field number 2 shifted left three bits (16) plus wire type 2 for length-delimited
    /// data; each list entry is written as this tag followed by its length and bytes.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.MarchInfo> _repeated_marchInfo_codec
        = pb::FieldCodec.ForMessage(18, global::Com.Albetro.Cod.Protocol.MarchInfo.Parser);
    /// <summary>
    /// The list is readonly and exposed only through a getter, so callers can change its contents
    /// but cannot replace it, and it is never null.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.MarchInfo> marchInfo_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.MarchInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.MarchInfo> MarchInfo {
      get { return marchInfo_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResMarchAssistInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResMarchAssistInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (AssistCapacity != other.AssistCapacity) return false;
      // RepeatedField equality compares the entries pairwise in order, so the same MarchInfo
      // values in a different order make the two messages unequal.
      if(!marchInfo_.Equals(other.marchInfo_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Starting from 1 and skipping a zero capacity gives a message whose capacity is 0 the same
      // hash as one that never set it, which matches Equals.
      if (AssistCapacity != 0) hash ^= AssistCapacity.GetHashCode();
      hash ^= marchInfo_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (AssistCapacity != 0) {
        // Tag 8 is field 1 shifted left three bits with wire type 0, so the capacity follows as a
        // varint.
        output.WriteRawTag(8);
        output.WriteInt32(AssistCapacity);
      }
      marchInfo_.WriteTo(output, _repeated_marchInfo_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (AssistCapacity != 0) {
        // Counts one tag byte plus the varint. A capacity of 300 takes 2 varint bytes, so 3 in
        // all. A negative value is sign-extended to 10 varint bytes, so 11 in all.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AssistCapacity);
      }
      size += marchInfo_.CalculateSize(_repeated_marchInfo_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResMarchAssistInfo other) {
      if (other == null) {
        return;
      }
      if (other.AssistCapacity != 0) {
        AssistCapacity = other.AssistCapacity;
      }
      // Merging appends the other message's entries after the existing ones instead of replacing
      // the list.
      marchInfo_.Add(other.marchInfo_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; the default branch skips
      // any tag this type does not declare, so that data is dropped rather than kept.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // If field 1 appears more than once in the input, the last value read wins.
            AssistCapacity = input.ReadInt32();
            break;
          }
          case 18: {
            // Each occurrence of tag 18 adds to the list, so entries from several chunks or merged
            // streams are joined in the order they are read.
            marchInfo_.AddEntriesFrom(input, _repeated_marchInfo_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
