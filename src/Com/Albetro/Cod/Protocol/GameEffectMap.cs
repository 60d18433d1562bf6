/*
 * Holds up to nine optional EffectDataInfo sub-messages, one per effect source, and converts them
 * to and from the protobuf binary wire format. Each sub-message lives in a private field that
 * stays null until it is set, merged or parsed, and null means the field is absent: WriteTo and
 * CalculateSize skip it, GetHashCode leaves it out, and Equals compares it with object.Equals.
 * Parsing goes through the static Parser or MergeFrom(CodedInputStream), which reuses an existing
 * sub-message, so repeated occurrences merge instead of replacing each other. CalculateSize and
 * WriteTo must visit the same fields with the same tags, because when this message is nested the
 * protobuf runtime writes the length from one and the bytes from the other.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace Com.Albetro.Cod.Protocol {

  /// <summary>
  /// Instances are mutable through the property setters and hold their sub-messages by reference;
  /// Clone is the way to get a copy whose sub-messages are separate objects.
  /// </summary>
  public sealed class GameEffectMap : pb::IMessage<GameEffectMap> {
    /// <summary>
    /// A single parser shared by all callers; its factory hands back a fresh empty GameEffectMap,
    /// which the parser then fills through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<GameEffectMap> _parser = new pb::MessageParser<GameEffectMap>(() => new GameEffectMap());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GameEffectMap> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The schema descriptor is looked up by its position in the ModelsReflection file
      // descriptor's message list, so this index has to stay in step with the order of messages in
      // that descriptor.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[101]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameEffectMap() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameEffectMap(GameEffectMap other) : this() {
      TalentEffectInfo = other.talentEffectInfo_ != null ? other.TalentEffectInfo.Clone() : null;
      TechEffectInfo = other.techEffectInfo_ != null ? other.TechEffectInfo.Clone() : null;
      BuffEffectInfo = other.buffEffectInfo_ != null ? other.BuffEffectInfo.Clone() : null;
      VipEffectInfo = other.vipEffectInfo_ != null ? other.VipEffectInfo.Clone() : null;
      CityHallEffectInfo = other.cityHallEffectInfo_ != null ? other.CityHallEffectInfo.Clone() : null;
      MachineBuffEffectInfo = other.machineBuffEffectInfo_ != null ? other.MachineBuffEffectInfo.Clone() : null;
      AllianceTechEffectInfo = other.allianceTechEffectInfo_ != null ? other.AllianceTechEffectInfo.Clone() : null;
      SatelliteEffectInfo = other.satelliteEffectInfo_ != null ? other.SatelliteEffectInfo.Clone() : null;
      EquipEffectInfo = other.equipEffectInfo_ != null ? other.EquipEffectInfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GameEffectMap Clone() {
      // Delegates to the copy constructor, so the result is as deep as the sub-messages' own Clone
      // methods.
      return new GameEffectMap(this);
    }

    /// <summary>Field number for the "talentEffectInfo" field.</summary>
    public const int TalentEffectInfoFieldNumber = 1;
    /// <summary>
    /// Null until set, merged or parsed; every serializing, hashing and merging method below checks
    /// this field for null before touching the sub-message.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.EffectDataInfo talentEffectInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EffectDataInfo TalentEffectInfo {
      get { return talentEffectInfo_; }
      set {
        // The setter accepts null without a check, which clears the field so WriteTo no longer
        // emits it and Equals treats it as absent.
        talentEffectInfo_ = value;
      }
    }
    /// <summary>Field number for the "techEffectInfo" field.</summary>
    public const int TechEffectInfoFieldNumber = 2;
    /// <summary>
    /// The same null-means-absent rule applies to this field and to the other seven EffectDataInfo
    /// fields below.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.EffectDataInfo techEffectInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EffectDataInfo TechEffectInfo {
      get { return techEffectInfo_; }
      set {
        techEffectInfo_ = value;
      }
    }
    /// <summary>Field number for the "buffEffectInfo" field.</summary>
    public const int BuffEffectInfoFieldNumber = 3;
    private global::Com.Albetro.Cod.Protocol.EffectDataInfo buffEffectInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EffectDataInfo BuffEffectInfo {
      get { return buffEffectInfo_; }
      set {
        buffEffectInfo_ = value;
      }
    }
    /// <summary>Field number for the "VipEffectInfo" field.</summary>
    public const int VipEffectInfoFieldNumber = 4;
    private global::Com.Albetro.Cod.Protocol.EffectDataInfo vipEffectInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EffectDataInfo VipEffectInfo {
      get { return vipEffectInfo_; }
      set {
        vipEffectInfo_ = value;
      }
    }
    /// <summary>Field number for the "CityHallEffectInfo" field.</summary>
    public const int CityHallEffectInfoFieldNumber = 5;
    private global::Com.Albetro.Cod.Protocol.EffectDataInfo cityHallEffectInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EffectDataInfo CityHallEffectInfo {
      get { return cityHallEffectInfo_; }
      set {
        cityHallEffectInfo_ = value;
      }
    }
    /// <summary>Field number for the "MachineBuffEffectInfo" field.</summary>
    public const int MachineBuffEffectInfoFieldNumber = 6;
    private global::Com.Albetro.Cod.Protocol.EffectDataInfo machineBuffEffectInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EffectDataInfo MachineBuffEffectInfo {
      get { return machineBuffEffectInfo_; }
      set {
        machineBuffEffectInfo_ = value;
      }
    }
    /// <summary>Field number for the "allianceTechEffectInfo" field.</summary>
    public const int AllianceTechEffectInfoFieldNumber = 7;
    private global::Com.Albetro.Cod.Protocol.EffectDataInfo allianceTechEffectInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EffectDataInfo AllianceTechEffectInfo {
      get { return allianceTechEffectInfo_; }
      set {
        allianceTechEffectInfo_ = value;
      }
    }
    /// <summary>Field number for the "satelliteEffectInfo" field.</summary>
    public const int SatelliteEffectInfoFieldNumber = 8;
    private global::Com.Albetro.Cod.Protocol.EffectDataInfo satelliteEffectInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EffectDataInfo SatelliteEffectInfo {
      get { return satelliteEffectInfo_; }
      set {
        satelliteEffectInfo_ = value;
      }
    }
    /// <summary>Field number for the "equipEffectInfo" field.</summary>
    public const int EquipEffectInfoFieldNumber = 9;
    private global::Com.Albetro.Cod.Protocol.EffectDataInfo equipEffectInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public EffectDataInfo EquipEffectInfo {
      get { return equipEffectInfo_; }
      set {
        equipEffectInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A null argument or one that is not a GameEffectMap becomes null through the as cast, and
      // the typed overload then returns false.
      return Equals(other as GameEffectMap);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GameEffectMap other) {
      // Nothing equals null, so this check comes before any field is read from other.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Same instance: skips the nine field comparisons.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals counts two nulls as equal and a null against a present sub-message as
      // different, then falls back to the sub-message's own Equals; the first mismatch in field
      // order returns false.
      if (!object.Equals(TalentEffectInfo, other.TalentEffectInfo)) return false;
      if (!object.Equals(TechEffectInfo, other.TechEffectInfo)) return false;
      if (!object.Equals(BuffEffectInfo, other.BuffEffectInfo)) return false;
      if (!object.Equals(VipEffectInfo, other.VipEffectInfo)) return false;
      if (!object.Equals(CityHallEffectInfo, other.CityHallEffectInfo)) return false;
      if (!object.Equals(MachineBuffEffectInfo, other.MachineBuffEffectInfo)) return false;
      if (!object.Equals(AllianceTechEffectInfo, other.AllianceTechEffectInfo)) return false;
      if (!object.Equals(SatelliteEffectInfo, other.SatelliteEffectInfo)) return false;
      if (!object.Equals(EquipEffectInfo, other.EquipEffectInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each present sub-message, so absent fields add
      // nothing; a message with all nine fields null hashes to exactly 1.
      int hash = 1;
      if (talentEffectInfo_ != null) hash ^= TalentEffectInfo.GetHashCode();
      if (techEffectInfo_ != null) hash ^= TechEffectInfo.GetHashCode();
      if (buffEffectInfo_ != null) hash ^= BuffEffectInfo.GetHashCode();
      if (vipEffectInfo_ != null) hash ^= VipEffectInfo.GetHashCode();
      if (cityHallEffectInfo_ != null) hash ^= CityHallEffectInfo.GetHashCode();
      if (machineBuffEffectInfo_ != null) hash ^= MachineBuffEffectInfo.GetHashCode();
      if (allianceTechEffectInfo_ != null) hash ^= AllianceTechEffectInfo.GetHashCode();
      if (satelliteEffectInfo_ != null) hash ^= SatelliteEffectInfo.GetHashCode();
      if (equipEffectInfo_ != null) hash ^= EquipEffectInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as diagnostic JSON text through the protobuf JsonFormatter.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields go out in ascending field number. Each tag is (field number << 3) | 2, wire type 2
      // meaning length-delimited: field 1 gives 8 | 2 = 10, field 2 gives 18, and field 9 gives 72
      // | 2 = 74. WriteMessage then writes the sub-message's length followed by its bytes.
      if (talentEffectInfo_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(TalentEffectInfo);
      }
      if (techEffectInfo_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(TechEffectInfo);
      }
      if (buffEffectInfo_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(BuffEffectInfo);
      }
      if (vipEffectInfo_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(VipEffectInfo);
      }
      if (cityHallEffectInfo_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(CityHallEffectInfo);
      }
      if (machineBuffEffectInfo_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(MachineBuffEffectInfo);
      }
      if (allianceTechEffectInfo_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(AllianceTechEffectInfo);
      }
      if (satelliteEffectInfo_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(SatelliteEffectInfo);
      }
      if (equipEffectInfo_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(EquipEffectInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Starts from zero, so a message with no present fields has size 0 and WriteTo writes
      // nothing.
      int size = 0;
      if (talentEffectInfo_ != null) {
        // One byte for the tag, since every tag in this message is below 128 and fits in a single
        // varint byte, plus ComputeMessageSize, which counts the length prefix and the body.
        // Example: a sub-message whose body is 5 bytes costs 1 + (1 + 5) = 7 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TalentEffectInfo);
      }
      if (techEffectInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TechEffectInfo);
      }
      if (buffEffectInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BuffEffectInfo);
      }
      if (vipEffectInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(VipEffectInfo);
      }
      if (cityHallEffectInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CityHallEffectInfo);
      }
      if (machineBuffEffectInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MachineBuffEffectInfo);
      }
      if (allianceTechEffectInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AllianceTechEffectInfo);
      }
      if (satelliteEffectInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SatelliteEffectInfo);
      }
      if (equipEffectInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EquipEffectInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GameEffectMap other) {
      // Merging from null leaves this object unchanged.
      if (other == null) {
        return;
      }
      // A sub-message present in other is merged field by field into this one, creating an empty
      // instance first when this side is null. Absent sub-messages in other leave this side
      // untouched, so merging can add or overwrite content but never clears a field.
      if (other.talentEffectInfo_ != null) {
        if (talentEffectInfo_ == null) {
          talentEffectInfo_ = new global::Com.Albetro.Cod.Protocol.EffectDataInfo();
        }
        TalentEffectInfo.MergeFrom(other.TalentEffectInfo);
      }
      if (other.techEffectInfo_ != null) {
        if (techEffectInfo_ == null) {
          techEffectInfo_ = new global::Com.Albetro.Cod.Protocol.EffectDataInfo();
        }
        TechEffectInfo.MergeFrom(other.TechEffectInfo);
      }
      if (other.buffEffectInfo_ != null) {
        if (buffEffectInfo_ == null) {
          buffEffectInfo_ = new global::Com.Albetro.Cod.Protocol.EffectDataInfo();
        }
        BuffEffectInfo.MergeFrom(other.BuffEffectInfo);
      }
      if (other.vipEffectInfo_ != null) {
        if (vipEffectInfo_ == null) {
          vipEffectInfo_ = new global::Com.Albetro.Cod.Protocol.EffectDataInfo();
        }
        VipEffectInfo.MergeFrom(other.VipEffectInfo);
      }
      if (other.cityHallEffectInfo_ != null) {
        if (cityHallEffectInfo_ == null) {
          cityHallEffectInfo_ = new global::Com.Albetro.Cod.Protocol.EffectDataInfo();
        }
        CityHallEffectInfo.MergeFrom(other.CityHallEffectInfo);
      }
      if (other.machineBuffEffectInfo_ != null) {
        if (machineBuffEffectInfo_ == null) {
          machineBuffEffectInfo_ = new global::Com.Albetro.Cod.Protocol.EffectDataInfo();
        }
        MachineBuffEffectInfo.MergeFrom(other.MachineBuffEffectInfo);
      }
      if (other.allianceTechEffectInfo_ != null) {
        if (allianceTechEffectInfo_ == null) {
          allianceTechEffectInfo_ = new global::Com.Albetro.Cod.Protocol.EffectDataInfo();
        }
        AllianceTechEffectInfo.MergeFrom(other.AllianceTechEffectInfo);
      }
      if (other.satelliteEffectInfo_ != null) {
        if (satelliteEffectInfo_ == null) {
          satelliteEffectInfo_ = new global::Com.Albetro.Cod.Protocol.EffectDataInfo();
        }
        SatelliteEffectInfo.MergeFrom(other.SatelliteEffectInfo);
      }
      if (other.equipEffectInfo_ != null) {
        if (equipEffectInfo_ == null) {
          equipEffectInfo_ = new global::Com.Albetro.Cod.Protocol.EffectDataInfo();
        }
        EquipEffectInfo.MergeFrom(other.EquipEffectInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 once the input is used up, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Any tag not listed, including a known field number arriving with another wire type, is
          // skipped and not stored, so writing this object back out does not reproduce it.
          default:
            input.SkipLastField();
            break;
          // The existing sub-message is reused rather than replaced, so if tag 10 appears twice,
          // or MergeFrom runs on an already filled object, the later data merges into the earlier
          // as the wire format requires.
          case 10: {
            if (talentEffectInfo_ == null) {
              talentEffectInfo_ = new global::Com.Albetro.Cod.Protocol.EffectDataInfo();
            }
            input.ReadMessage(talentEffectInfo_);
            break;
          }
          case 18: {
            if (techEffectInfo_ == null) {
              techEffectInfo_ = new global::Com.Albetro.Cod.Protocol.EffectDataInfo();
            }
            input.ReadMessage(techEffectInfo_);
            break;
          }
          case 26: {
            if (buffEffectInfo_ == null) {
              buffEffectInfo_ = new global::Com.Albetro.Cod.Protocol.EffectDataInfo();
            }
            input.ReadMessage(buffEffectInfo_);
            break;
          }
          case 34: {
            if (vipEffectInfo_ == null) {
              vipEffectInfo_ = new global::Com.Albetro.Cod.Protocol.EffectDataInfo();
            }
            input.ReadMessage(vipEffectInfo_);
            break;
          }
          case 42: {
            if (cityHallEffectInfo_ == null) {
              cityHallEffectInfo_ = new global::Com.Albetro.Cod.Protocol.EffectDataInfo();
            }
            input.ReadMessage(cityHallEffectInfo_);
            break;
          }
          case 50: {
            if (machineBuffEffectInfo_ == null) {
              machineBuffEffectInfo_ = new global::Com.Albetro.Cod.Protocol.EffectDataInfo();
            }
            input.ReadMessage(machineBuffEffectInfo_);
            break;
          }
          case 58: {
            if (allianceTechEffectInfo_ == null) {
              allianceTechEffectInfo_ = new global::Com.Albetro.Cod.Protocol.EffectDataInfo();
            }
            input.ReadMessage(allianceTechEffectInfo_);
            break;
          }
          case 66: {
            if (satelliteEffectInfo_ == null) {
              satelliteEffectInfo_ = new global::Com.Albetro.Cod.Protocol.EffectDataInfo();
            }
            input.ReadMessage(satelliteEffectInfo_);
            break;
          }
          // Field 9, the last of the nine; its tag 74 matches the one WriteTo emits, and it
          // follows the same create-then-merge pattern.
          case 74: {
            if (equipEffectInfo_ == null) {
              equipEffectInfo_ = new global::Com.Albetro.Cod.Protocol.EffectDataInfo();
            }
            input.ReadMessage(equipEffectInfo_);
            break;
          }
        }
      }
    }
  }
}

#endregion
