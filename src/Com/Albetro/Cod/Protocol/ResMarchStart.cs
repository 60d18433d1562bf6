/*
 * Holds one long in field 1 and converts it to and from the protobuf wire format. The value 0
 * stands for absent. WriteTo and CalculateSize skip it, GetHashCode ignores it, and
 * MergeFrom(ResMarchStart) does not copy it. The static Parser supplies fresh instances for
 * decoding.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  public sealed class ResMarchStart : pb::IMessage<ResMarchStart> {
    private static readonly pb::MessageParser<ResMarchStart> _parser = new pb::MessageParser<ResMarchStart>(() => new ResMarchStart());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResMarchStart() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResMarchStart(ResMarchStart other) : this() {
      // The only field is a value type, so a plain assignment gives an independent copy.
      marchId_ = other.marchId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResMarchStart> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 53 must match this type's position among the schema's message types.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[53]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResMarchStart Clone() {
      return new ResMarchStart(this);
    }

    /// <summary>Field number for the "MarchId" field.</summary>
    public const int MarchIdFieldNumber = 1;
    private long marchId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long MarchId {
      get { return marchId_; }
      set {
        marchId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResMarchStart);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResMarchStart other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MarchId != other.MarchId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Leaving out 0 keeps the hash at 1 for an empty message.
      if (MarchId != 0L) hash ^= MarchId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (MarchId != 0L) {
        // Tag 8 is field 1 as a varint, so MarchId = 5 is written as 08 05.
        output.WriteRawTag(8);
        output.WriteInt64(MarchId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MarchId != 0L) {
        // For 5 this adds 1 + 1 = 2 bytes. A negative MarchId costs 1 + 10 = 11, because int64
        // varints sign-extend to ten bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(MarchId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResMarchStart other) {
      if (other == null) {
        return;
      }
      // A zero MarchId in other cannot be told apart from an unset one, so it never overwrites a
      // nonzero value here.
      if (other.MarchId != 0L) {
        MarchId = other.MarchId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognized tags are skipped and not kept.
            input.SkipLastField();
            break;
          case 8: {
            // If tag 8 appears more than once, the later value overwrites the earlier one.
            MarchId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
