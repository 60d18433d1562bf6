/*
 * Defines ResRefreshTreasureActive, a Protocol Buffers message pairing an int32 Times (field 1)
 * with a repeated list of AllianceTreasureInfo (field 2). Times follows the proto3 default rule:
 * zero is skipped when writing, hashing and merging, so zero and unset cannot be told apart. The
 * list is handled through one static codec and is only ever appended to by merging and parsing.
 * Fields are written in field-number order, and CalculateSize mirrors WriteTo step by step.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ResRefreshTreasureActive : pb::IMessage<ResRefreshTreasureActive> {
    private static readonly pb::MessageParser<ResRefreshTreasureActive> _parser = new pb::MessageParser<ResRefreshTreasureActive>(() => new ResRefreshTreasureActive());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResRefreshTreasureActive> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[385]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResRefreshTreasureActive() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResRefreshTreasureActive(ResRefreshTreasureActive other) : this() {
      // Times is copied by value; the treasure list is cloned together with its elements.
      times_ = other.times_;
      treasure_ = other.treasure_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResRefreshTreasureActive Clone() {
      return new ResRefreshTreasureActive(this);
    }

    /// <summary>Field number for the "times" field.</summary>
    public const int TimesFieldNumber = 1;
    private int times_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Times {
      get { return times_; }
      set {
        times_ = value;
      }
    }

    /// <summary>Field number for the "treasure" field.</summary>
    public const int TreasureFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with the length-delimited wire type; each treasure is its own tagged,
    /// length-prefixed AllianceTreasureInfo.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.AllianceTreasureInfo> _repeated_treasure_codec
        = pb::FieldCodec.ForMessage(18, global::Com.Albetro.Cod.Protocol.AllianceTreasureInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AllianceTreasureInfo> treasure_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AllianceTreasureInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AllianceTreasureInfo> Treasure {
      get { return treasure_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResRefreshTreasureActive);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResRefreshTreasureActive other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Times != other.Times) return false;
      if(!treasure_.Equals(other.treasure_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A zero Times is left out of the hash, matching how it is left off the wire; the list hash
      // is always included.
      if (Times != 0) hash ^= Times.GetHashCode();
      hash ^= treasure_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Times != 0) {
        output.WriteRawTag(8);
        // Tag 8 is field 1 as a varint. Times is written before the list, in field-number order.
        output.WriteInt32(Times);
      }
      treasure_.WriteTo(output, _repeated_treasure_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Times != 0) {
        // For example, Times 5 is a 1-byte varint, so the field adds 2. A negative Times is
        // sign-extended to 10 bytes, so it adds 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Times);
      }
      size += treasure_.CalculateSize(_repeated_treasure_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResRefreshTreasureActive other) {
      if (other == null) {
        return;
      }
      // A nonzero Times replaces the current one while treasures below always append, so the merge
      // keeps earlier entries but takes the latest nonzero count.
      if (other.Times != 0) {
        Times = other.Times;
      }
      treasure_.Add(other.treasure_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Times = input.ReadInt32();
            break;
          }
          case 18: {
            // Each tag 18 adds one treasure; repeated tags append in stream order.
            treasure_.AddEntriesFrom(input, _repeated_treasure_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
