/*
 * Defines a message of two integers, Count and PieceIndex, and registers its schema with
 * Google.Protobuf reflection. PieceIdReflection builds a file descriptor once, in its static
 * constructor, from serialized schema bytes plus CLR types, parsers and property names, and
 * PieceId.Descriptor reads message type 0 from it. PieceId encodes, parses, merges and compares
 * its two fields the same way as the other message classes, and leaves each field out of the wire
 * form while it is 0.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace UFramework {

  /// <summary>Holder for reflection information</summary>
  public static class PieceIdReflection {

    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, on first use of the class, so descriptor is set before Descriptor can return it.
    /// The empty dependency array means this schema imports no other files. The name arrays must
    /// match the public property names, and the order of the two type entries matches message type
    /// indices 0 and 1.
    /// </summary>
    static PieceIdReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chh4bHN4X3Byb3RvL1BpZWNlSWQucHJvdG8SCnVGcmFtZXdvcmsiLAoHUGll",
            "Y2VJZBINCgVDb3VudBgBIAEoBRISCgpQaWVjZUluZGV4GAIgASgFIjMKDVBp",
            "ZWNlSWRfQVJSQVkSIgoFaXRlbXMYASADKAsyEy51RnJhbWV3b3JrLlBpZWNl",
            "SWRiBnByb3RvMw=="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.PieceId), global::UFramework.PieceId.Parser, new[]{ "Count", "PieceIndex" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.PieceId_ARRAY), global::UFramework.PieceId_ARRAY.Parser, new[]{ "Items" }, null, null, null)
          }));
    }
    #endregion

  }

  #region Messages
  public sealed class PieceId : pb::IMessage<PieceId> {
    private static readonly pb::MessageParser<PieceId> _parser = new pb::MessageParser<PieceId>(() => new PieceId());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PieceId> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.PieceIdReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public const int CountFieldNumber = 1;
    /// <summary>
    /// Field 1 as a varint has tag (1 &lt;&lt; 3) | 0 = 8, and PieceIndex as field 2 has tag 16.
    /// </summary>
    private int count_;

    // <summary>碎片的每个组成的顺序 </summary>
    public const int PieceIndexFieldNumber = 2;
    private int pieceIndex_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PieceId() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PieceId(PieceId other) : this() {
      count_ = other.count_;
      pieceIndex_ = other.pieceIndex_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PieceId Clone() {
      return new PieceId(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Count {
      get { return count_; }
      set {
        count_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PieceIndex {
      get { return pieceIndex_; }
      set {
        pieceIndex_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PieceId);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PieceId other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Count != other.Count) return false;
      if (PieceIndex != other.PieceIndex) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // XORs nonzero fields into a seed of 1: Count 3 and PieceIndex 5 give 1 ^ 3 ^ 5 = 7, while
      // equal values such as 4 and 4 cancel back to 1.
      if (Count != 0) hash ^= Count.GetHashCode();
      if (PieceIndex != 0) hash ^= PieceIndex.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // A PieceId with Count 2 and PieceIndex 0 encodes to two bytes, tag 8 then 2; an all-zero
      // PieceId encodes to nothing.
      if (Count != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Count);
      }
      if (PieceIndex != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(PieceIndex);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Count != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Count);
      }
      if (PieceIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PieceIndex);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PieceId other) {
      if (other == null) {
        return;
      }
      // A zero in other never overwrites, so merging cannot clear a field.
      if (other.Count != 0) {
        Count = other.Count;
      }
      if (other.PieceIndex != 0) {
        PieceIndex = other.PieceIndex;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Skipped fields are not stored, so writing the message out again drops them.
            input.SkipLastField();
            break;
          case 8: {
            Count = input.ReadInt32();
            break;
          }
          case 16: {
            PieceIndex = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
