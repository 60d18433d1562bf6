/*
 * Carries a 64-bit building id and a 32-bit position as protobuf fields 1 and 2. WriteTo emits
 * each as a varint only when non-zero, in field order, and MergeFrom(CodedInputStream) restores
 * them by dispatching on the tag. Equality and hashing cover both fields, and both merge paths
 * update each field independently. Parser starts from an empty instance, so any field absent from
 * the input stays 0.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ReqHeroCollegeRec : pb::IMessage<ReqHeroCollegeRec> {
    private static readonly pb::MessageParser<ReqHeroCollegeRec> _parser = new pb::MessageParser<ReqHeroCollegeRec>(() => new ReqHeroCollegeRec());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqHeroCollegeRec> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Uses the message's position in the shared reflection descriptor's list to find its
      // descriptor. The index must match the order of types there.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[265]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqHeroCollegeRec() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqHeroCollegeRec(ReqHeroCollegeRec other) : this() {
      // Both fields are value types, so copying them one by one gives a fully independent clone.
      buildingId_ = other.buildingId_;
      position_ = other.position_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqHeroCollegeRec Clone() {
      return new ReqHeroCollegeRec(this);
    }

    /// <summary>Field number for the "buildingId" field.</summary>
    public const int BuildingIdFieldNumber = 1;
    private long buildingId_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long BuildingId {
      get { return buildingId_; }
      set {
        buildingId_ = value;
      }
    }

    /// <summary>Field number for the "position" field.</summary>
    public const int PositionFieldNumber = 2;
    private int position_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Position {
      get { return position_; }
      set {
        position_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqHeroCollegeRec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqHeroCollegeRec other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BuildingId != other.BuildingId) return false;
      // Equality needs both the building id and the position to match. The position is compared
      // only after the building id has matched.
      if (Position != other.Position) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Non-zero fields are XORed into a base of 1. Two fields holding the same non-zero number
      // cancel out, so BuildingId = 3 with Position = 3 hashes to 1, like an empty message. Equals
      // still tells them apart.
      if (BuildingId != 0L) hash ^= BuildingId.GetHashCode();
      if (Position != 0) hash ^= Position.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes field 1 before field 2, each only when non-zero. An empty message produces no
      // bytes.
      if (BuildingId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(BuildingId);
      }
      if (Position != 0) {
        output.WriteRawTag(16);
        // Position is written as a 32-bit varint, so a negative position is sign-extended and
        // takes 10 bytes.
        output.WriteInt32(Position);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Adds one tag byte plus the varint length per non-zero field. BuildingId = 1000 gives 1 + 2
      // = 3, and Position = 4 adds 1 + 1 for a total of 5.
      if (BuildingId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BuildingId);
      }
      if (Position != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Position);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqHeroCollegeRec other) {
      if (other == null) {
        return;
      }
      // Each field is merged separately. A zero in other never overwrites the current value, so a
      // merge cannot clear either field.
      if (other.BuildingId != 0L) {
        BuildingId = other.BuildingId;
      }
      if (other.Position != 0) {
        Position = other.Position;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Tag 8 reads the long building id and tag 16 reads the int position. Other tags are
          // skipped, and the loop ends when ReadTag returns 0.
          case 8: {
            BuildingId = input.ReadInt64();
            break;
          }
          case 16: {
            Position = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
