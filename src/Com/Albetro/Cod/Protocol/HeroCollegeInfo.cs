/*
 * Holds one record of nine scalar values (BuildingId, Position, Quality, HeroCollegeStatus,
 * OutputSpeed, HeroId, Exp, TotalExp, UpdateTime) and converts it to and from the protobuf wire
 * format. Writing goes through CalculateSize and WriteTo, which must skip exactly the same
 * zero-valued fields so that a length computed in advance matches the bytes written. Reading goes
 * through Parser, which creates an empty instance and fills it through
 * MergeFrom(CodedInputStream). A zero value is never written, so a received zero and an absent
 * field look the same. Equals, GetHashCode, Clone and MergeFrom all treat the nine fields the same
 * way.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class HeroCollegeInfo : pb::IMessage<HeroCollegeInfo> {
    /// <summary>
    /// One parser is shared by all callers. Its factory supplies the empty instance that parsing
    /// merges into, so every field starts at its default before any input is read.
    /// </summary>
    private static readonly pb::MessageParser<HeroCollegeInfo> _parser = new pb::MessageParser<HeroCollegeInfo>(() => new HeroCollegeInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<HeroCollegeInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Fetches this message's descriptor by its position in the ModelsReflection message list.
      // The index has to stay in step with that list, or reflection and JSON formatting would
      // describe a different message.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[103]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HeroCollegeInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HeroCollegeInfo(HeroCollegeInfo other) : this() {
      // All nine fields are value types (numbers and an enum), so copying them one by one gives a
      // copy that shares nothing with the source.
      buildingId_ = other.buildingId_;
      position_ = other.position_;
      quality_ = other.quality_;
      heroCollegeStatus_ = other.heroCollegeStatus_;
      outputSpeed_ = other.outputSpeed_;
      heroId_ = other.heroId_;
      exp_ = other.exp_;
      totalExp_ = other.totalExp_;
      updateTime_ = other.updateTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HeroCollegeInfo Clone() {
      return new HeroCollegeInfo(this);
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

    /// <summary>Field number for the "quality" field.</summary>
    public const int QualityFieldNumber = 3;
    private int quality_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Quality {
      get { return quality_; }
      set {
        quality_ = value;
      }
    }

    /// <summary>Field number for the "heroCollegeStatus" field.</summary>
    public const int HeroCollegeStatusFieldNumber = 4;
    /// <summary>
    /// Holds the raw enum value. Parsing casts any number it reads into this type, so the field can
    /// hold values the enum does not name.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.HeroCollegeStatus heroCollegeStatus_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.HeroCollegeStatus HeroCollegeStatus {
      get { return heroCollegeStatus_; }
      set {
        heroCollegeStatus_ = value;
      }
    }

    /// <summary>Field number for the "outputSpeed" field.</summary>
    public const int OutputSpeedFieldNumber = 5;
    private float outputSpeed_ = 0F;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float OutputSpeed {
      get { return outputSpeed_; }
      set {
        outputSpeed_ = value;
      }
    }

    /// <summary>Field number for the "heroId" field.</summary>
    public const int HeroIdFieldNumber = 6;
    private long heroId_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long HeroId {
      get { return heroId_; }
      set {
        heroId_ = value;
      }
    }

    /// <summary>Field number for the "exp" field.</summary>
    public const int ExpFieldNumber = 7;
    private float exp_ = 0F;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Exp {
      get { return exp_; }
      set {
        exp_ = value;
      }
    }

    /// <summary>Field number for the "totalExp" field.</summary>
    public const int TotalExpFieldNumber = 8;
    private long totalExp_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long TotalExp {
      get { return totalExp_; }
      set {
        totalExp_ = value;
      }
    }

    /// <summary>Field number for the "updateTime" field.</summary>
    public const int UpdateTimeFieldNumber = 9;
    private long updateTime_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long UpdateTime {
      get { return updateTime_; }
      set {
        updateTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // An argument of any other type becomes null through the as cast and so compares unequal.
      return Equals(other as HeroCollegeInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(HeroCollegeInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared by value. The floats OutputSpeed and Exp are compared exactly, so two
      // values that differ only in the last bit are unequal.
      if (BuildingId != other.BuildingId) return false;
      if (Position != other.Position) return false;
      if (Quality != other.Quality) return false;
      if (HeroCollegeStatus != other.HeroCollegeStatus) return false;
      if (OutputSpeed != other.OutputSpeed) return false;
      if (HeroId != other.HeroId) return false;
      if (Exp != other.Exp) return false;
      if (TotalExp != other.TotalExp) return false;
      if (UpdateTime != other.UpdateTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each nonzero field. Zero fields add nothing, matching
      // how WriteTo leaves them out, and equal messages always give equal hashes. Example: with
      // only Position = 3 set, the hash is 1 ^ 3 = 2.
      int hash = 1;
      if (BuildingId != 0L) hash ^= BuildingId.GetHashCode();
      if (Position != 0) hash ^= Position.GetHashCode();
      if (Quality != 0) hash ^= Quality.GetHashCode();
      if (HeroCollegeStatus != 0) hash ^= HeroCollegeStatus.GetHashCode();
      if (OutputSpeed != 0F) hash ^= OutputSpeed.GetHashCode();
      if (HeroId != 0L) hash ^= HeroId.GetHashCode();
      if (Exp != 0F) hash ^= Exp.GetHashCode();
      if (TotalExp != 0L) hash ^= TotalExp.GetHashCode();
      if (UpdateTime != 0L) hash ^= UpdateTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each field is written only when it is nonzero, as a one-byte tag followed by its value;
      // the tag is the field number times 8 plus the wire type. Example: BuildingId = 300 writes
      // tag 8 (field 1, varint) and then the two varint bytes 0xAC 0x02.
      if (BuildingId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(BuildingId);
      }
      if (Position != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Position);
      }
      if (Quality != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Quality);
      }
      if (HeroCollegeStatus != 0) {
        output.WriteRawTag(32);
        output.WriteEnum((int) HeroCollegeStatus);
      }
      if (OutputSpeed != 0F) {
        // Tag 45 is field 5 with wire type 5 (fixed 32-bit): 5 * 8 + 5. The float always takes
        // four bytes, unlike the varint fields.
        output.WriteRawTag(45);
        output.WriteFloat(OutputSpeed);
      }
      if (HeroId != 0L) {
        output.WriteRawTag(48);
        output.WriteInt64(HeroId);
      }
      if (Exp != 0F) {
        output.WriteRawTag(61);
        output.WriteFloat(Exp);
      }
      if (TotalExp != 0L) {
        output.WriteRawTag(64);
        output.WriteInt64(TotalExp);
      }
      if (UpdateTime != 0L) {
        output.WriteRawTag(72);
        output.WriteInt64(UpdateTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors WriteTo field by field. Each present field costs 1 byte for the tag, since every
      // field number here is below 16, plus its encoded value. Example: BuildingId = 300 adds 1 +
      // 2 = 3, and a message with every field at zero sizes to 0.
      int size = 0;
      if (BuildingId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BuildingId);
      }
      if (Position != 0) {
        // ComputeInt32Size counts ten bytes for a negative value, because negative int32 values
        // are sign-extended to 64 bits on the wire.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Position);
      }
      if (Quality != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Quality);
      }
      if (HeroCollegeStatus != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) HeroCollegeStatus);
      }
      if (OutputSpeed != 0F) {
        // A float field costs the tag byte plus a fixed four bytes, whatever its value.
        size += 1 + 4;
      }
      if (HeroId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(HeroId);
      }
      if (Exp != 0F) {
        size += 1 + 4;
      }
      if (TotalExp != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TotalExp);
      }
      if (UpdateTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(UpdateTime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(HeroCollegeInfo other) {
      // Merging null leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only nonzero fields of other overwrite this message, so a merge can never reset a field
      // back to zero. To clear a field, set it directly.
      if (other.BuildingId != 0L) {
        BuildingId = other.BuildingId;
      }
      if (other.Position != 0) {
        Position = other.Position;
      }
      if (other.Quality != 0) {
        Quality = other.Quality;
      }
      if (other.HeroCollegeStatus != 0) {
        HeroCollegeStatus = other.HeroCollegeStatus;
      }
      if (other.OutputSpeed != 0F) {
        OutputSpeed = other.OutputSpeed;
      }
      if (other.HeroId != 0L) {
        HeroId = other.HeroId;
      }
      if (other.Exp != 0F) {
        Exp = other.Exp;
      }
      if (other.TotalExp != 0L) {
        TotalExp = other.TotalExp;
      }
      if (other.UpdateTime != 0L) {
        UpdateTime = other.UpdateTime;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0, which marks the end of the input or of the current
      // length limit. A tag that appears again overwrites the value read earlier.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags not listed below are skipped and not kept, so they are lost if this message is
            // written out again. This includes a known field number arriving with a different wire
            // type, such as tag 10 for field 1.
            input.SkipLastField();
            break;
          case 8: {
            BuildingId = input.ReadInt64();
            break;
          }
          case 16: {
            Position = input.ReadInt32();
            break;
          }
          case 24: {
            Quality = input.ReadInt32();
            break;
          }
          case 32: {
            // Assigns the backing field directly. The setter is a plain store, so this has the
            // same effect as going through HeroCollegeStatus.
            heroCollegeStatus_ = (global::Com.Albetro.Cod.Protocol.HeroCollegeStatus) input.ReadEnum();
            break;
          }
          case 45: {
            OutputSpeed = input.ReadFloat();
            break;
          }
          case 48: {
            HeroId = input.ReadInt64();
            break;
          }
          case 61: {
            Exp = input.ReadFloat();
            break;
          }
          case 64: {
            TotalExp = input.ReadInt64();
            break;
          }
          case 72: {
            UpdateTime = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
