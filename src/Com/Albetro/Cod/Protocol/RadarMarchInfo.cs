/*
 * Carries one radar entry (a state enum, player level, picture and alliance strings, a 64-bit
 * strength, two optional sub-messages and a list of support records) and reads and writes it in
 * protocol buffer binary form through Google.Protobuf. WriteTo and CalculateSize walk fields 1 to
 * 8 in order and must agree, with the support list handled by a shared codec.
 * MergeFrom(CodedInputStream) reverses WriteTo, and Parser runs it on a fresh instance. UpdateTime
 * and RadarLevel sit beside the wire fields as plain properties that no serialization, comparison,
 * hashing or copying method here touches.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  public sealed class RadarMarchInfo : pb::IMessage<RadarMarchInfo> {
    private static readonly pb::MessageParser<RadarMarchInfo> _parser = new pb::MessageParser<RadarMarchInfo>(() => new RadarMarchInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RadarMarchInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Reflection-based code, ToString included, reads field metadata from this descriptor, which
      // is taken by position from the shared file's message list.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[61]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RadarMarchInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RadarMarchInfo(RadarMarchInfo other) : this() {
      radarState_ = other.radarState_;
      playerLevel_ = other.playerLevel_;
      playerPic_ = other.playerPic_;
      playerAllianceName_ = other.playerAllianceName_;
      armyStrength_ = other.armyStrength_;
      // Present sub-messages are cloned so the copy owns its own instances, and the support list
      // goes through RepeatedField.Clone. UpdateTime and RadarLevel are not copied, so a clone
      // starts with both at 0.
      MarchInfo = other.marchInfo_ != null ? other.MarchInfo.Clone() : null;
      Technology = other.technology_ != null ? other.Technology.Clone() : null;
      supportInfo_ = other.supportInfo_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RadarMarchInfo Clone() {
      return new RadarMarchInfo(this);
    }

    /// <summary>Field number for the "radarState" field.</summary>
    public const int RadarStateFieldNumber = 1;
    /// <summary>
    /// Default, the zero member, counts as unset and is skipped by every write, size, hash and
    /// merge check.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.RadarMarchInfo.Types.RadarState radarState_ = global::Com.Albetro.Cod.Protocol.RadarMarchInfo.Types.RadarState.Default;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.RadarMarchInfo.Types.RadarState RadarState {
      get { return radarState_; }
      set {
        radarState_ = value;
      }
    }

    /// <summary>Field number for the "playerLevel" field.</summary>
    public const int PlayerLevelFieldNumber = 2;
    /// <summary>
    /// Unsigned, so it is written with WriteUInt32 and any value up to 4,294,967,295 fits; values
    /// below 128 take one varint byte after the tag.
    /// </summary>
    private uint playerLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint PlayerLevel {
      get { return playerLevel_; }
      set {
        playerLevel_ = value;
      }
    }

    /// <summary>Field number for the "playerPic" field.</summary>
    public const int PlayerPicFieldNumber = 3;
    private string playerPic_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PlayerPic {
      get { return playerPic_; }
      set {
        playerPic_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "playerAllianceName" field.</summary>
    public const int PlayerAllianceNameFieldNumber = 4;
    private string playerAllianceName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PlayerAllianceName {
      get { return playerAllianceName_; }
      set {
        playerAllianceName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "armyStrength" field.</summary>
    public const int ArmyStrengthFieldNumber = 5;
    /// <summary>
    /// Signed 64-bit and encoded as a plain varint, so a negative strength takes ten bytes on the
    /// wire.
    /// </summary>
    private long armyStrength_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ArmyStrength {
      get { return armyStrength_; }
      set {
        armyStrength_ = value;
      }
    }

    /// <summary>Field number for the "marchInfo" field.</summary>
    public const int MarchInfoFieldNumber = 6;
    /// <summary>
    /// Null means absent; the getter returns the stored instance itself, so changes made through it
    /// show up in this message.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.MarchInfo marchInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.MarchInfo MarchInfo {
      get { return marchInfo_; }
      set {
        marchInfo_ = value;
      }
    }

    /// <summary>Field number for the "technology" field.</summary>
    public const int TechnologyFieldNumber = 7;
    private global::Com.Albetro.Cod.Protocol.EffectDataInfo technology_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.EffectDataInfo Technology {
      get { return technology_; }
      set {
        technology_ = value;
      }
    }

    /// <summary>Field number for the "supportInfo" field.</summary>
    public const int SupportInfoFieldNumber = 8;
    /// <summary>
    /// Tag 66 is field 8 with the length-delimited wire type, (8 &lt;&lt; 3) | 2 = 66; the codec
    /// writes each element under that tag and reads elements through SupportInfo.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.SupportInfo> _repeated_supportInfo_codec
        = pb::FieldCodec.ForMessage(66, global::Com.Albetro.Cod.Protocol.SupportInfo.Parser);
    /// <summary>
    /// Readonly with a getter only: callers add to or clear this one list instead of replacing it,
    /// and because it is never null no method here checks it for null.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.SupportInfo> supportInfo_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.SupportInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.SupportInfo> SupportInfo {
      get { return supportInfo_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RadarMarchInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RadarMarchInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RadarState != other.RadarState) return false;
      if (PlayerLevel != other.PlayerLevel) return false;
      if (PlayerPic != other.PlayerPic) return false;
      if (PlayerAllianceName != other.PlayerAllianceName) return false;
      if (ArmyStrength != other.ArmyStrength) return false;
      if (!object.Equals(MarchInfo, other.MarchInfo)) return false;
      if (!object.Equals(Technology, other.Technology)) return false;
      // RepeatedField equality compares counts and then elements pairwise in order, so the same
      // entries in a different order make the messages unequal.
      if(!supportInfo_.Equals(other.supportInfo_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Defaults are skipped as in WriteTo, so two messages with the same set values fold in the
      // same field hashes.
      if (RadarState != global::Com.Albetro.Cod.Protocol.RadarMarchInfo.Types.RadarState.Default) hash ^= RadarState.GetHashCode();
      if (PlayerLevel != 0) hash ^= PlayerLevel.GetHashCode();
      if (PlayerPic.Length != 0) hash ^= PlayerPic.GetHashCode();
      if (PlayerAllianceName.Length != 0) hash ^= PlayerAllianceName.GetHashCode();
      if (ArmyStrength != 0L) hash ^= ArmyStrength.GetHashCode();
      if (marchInfo_ != null) hash ^= MarchInfo.GetHashCode();
      if (technology_ != null) hash ^= Technology.GetHashCode();
      // The list's hash is folded in even when the list is empty, since a list has no unset state
      // to skip.
      hash ^= supportInfo_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RadarState != global::Com.Albetro.Cod.Protocol.RadarMarchInfo.Types.RadarState.Default) {
        // (1 << 3) | 0 = 8 marks field 1 with the varint wire type; the enum goes out as its
        // integer value.
        output.WriteRawTag(8);
        output.WriteEnum((int) RadarState);
      }
      if (PlayerLevel != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(PlayerLevel);
      }
      if (PlayerPic.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(PlayerPic);
      }
      if (PlayerAllianceName.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(PlayerAllianceName);
      }
      if (ArmyStrength != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(ArmyStrength);
      }
      if (marchInfo_ != null) {
        // (6 << 3) | 2 = 50; the march info is written as a size prefix followed by its own
        // encoding.
        output.WriteRawTag(50);
        output.WriteMessage(MarchInfo);
      }
      if (technology_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(Technology);
      }
      // Writes nothing for an empty list; otherwise it writes one tag-66 record per element, in
      // list order.
      supportInfo_.WriteTo(output, _repeated_supportInfo_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RadarState != global::Com.Albetro.Cod.Protocol.RadarMarchInfo.Types.RadarState.Default) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) RadarState);
      }
      if (PlayerLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(PlayerLevel);
      }
      if (PlayerPic.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayerPic);
      }
      if (PlayerAllianceName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayerAllianceName);
      }
      if (ArmyStrength != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ArmyStrength);
      }
      if (marchInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MarchInfo);
      }
      if (technology_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Technology);
      }
      // Adds, per element, one tag byte plus the element's length-prefixed size, matching what the
      // codec's WriteTo call emits.
      size += supportInfo_.CalculateSize(_repeated_supportInfo_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RadarMarchInfo other) {
      // A null source is ignored. Scalars and strings are copied only when non-default in other,
      // so merging cannot reset ArmyStrength to 0 or PlayerPic to empty.
      if (other == null) {
        return;
      }
      if (other.RadarState != global::Com.Albetro.Cod.Protocol.RadarMarchInfo.Types.RadarState.Default) {
        RadarState = other.RadarState;
      }
      if (other.PlayerLevel != 0) {
        PlayerLevel = other.PlayerLevel;
      }
      if (other.PlayerPic.Length != 0) {
        PlayerPic = other.PlayerPic;
      }
      if (other.PlayerAllianceName.Length != 0) {
        PlayerAllianceName = other.PlayerAllianceName;
      }
      if (other.ArmyStrength != 0L) {
        ArmyStrength = other.ArmyStrength;
      }
      // Sub-messages merge field by field into this message's instance, and an empty one is
      // created first when none is held.
      if (other.marchInfo_ != null) {
        if (marchInfo_ == null) {
          marchInfo_ = new global::Com.Albetro.Cod.Protocol.MarchInfo();
        }
        MarchInfo.MergeFrom(other.MarchInfo);
      }
      if (other.technology_ != null) {
        if (technology_ == null) {
          technology_ = new global::Com.Albetro.Cod.Protocol.EffectDataInfo();
        }
        Technology.MergeFrom(other.Technology);
      }
      // Support entries are appended after the existing ones, never matched or replaced, so
      // merging the same source twice duplicates its entries.
      supportInfo_.Add(other.supportInfo_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0; unknown tags, and known numbers with unexpected wire types,
      // fall to the default branch and are skipped.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // Cast without a range check, so numbers outside Default, Ignore and Cancle are kept
            // unchanged.
            radarState_ = (global::Com.Albetro.Cod.Protocol.RadarMarchInfo.Types.RadarState) input.ReadEnum();
            break;
          }
          case 16: {
            PlayerLevel = input.ReadUInt32();
            break;
          }
          case 26: {
            PlayerPic = input.ReadString();
            break;
          }
          case 34: {
            PlayerAllianceName = input.ReadString();
            break;
          }
          case 40: {
            ArmyStrength = input.ReadInt64();
            break;
          }
          case 50: {
            if (marchInfo_ == null) {
              marchInfo_ = new global::Com.Albetro.Cod.Protocol.MarchInfo();
            }
            input.ReadMessage(marchInfo_);
            break;
          }
          case 58: {
            if (technology_ == null) {
              technology_ = new global::Com.Albetro.Cod.Protocol.EffectDataInfo();
            }
            input.ReadMessage(technology_);
            break;
          }
          case 66: {
            // Each tag-66 occurrence carries one element, which is parsed and appended, so
            // repeated occurrences build the list in input order.
            supportInfo_.AddEntriesFrom(input, _repeated_supportInfo_codec);
            break;
          }
        }
      }
    }

    /// <summary>
    /// Not a protocol field: WriteTo, MergeFrom, Equals, GetHashCode and the copy constructor
    /// ignore it, so it never crosses the wire, and two messages that differ only here compare
    /// equal.
    /// </summary>
    public long UpdateTime {
      get { return _updateTime; }
      set { _updateTime = value; }
    }
    private long _updateTime;

    /// <summary>
    /// Like UpdateTime, kept only in memory and left out of encoding, equality, hashing and
    /// cloning.
    /// </summary>
    public int RadarLevel {
      get { return _radarLevel; }
      set { _radarLevel = value; }
    }
    private int _radarLevel;
    #region Nested types
    /// <summary>Container for nested types declared in the RadarMarchInfo message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      public enum RadarState {
        /// <summary>
        /// The zero member, so an absent radarState field decodes to Default.
        /// </summary>
        [pbr::OriginalName("DEFAULT")] Default = 0,
        /// <summary>
        /// 无视
        /// </summary>
        [pbr::OriginalName("IGNORE")] Ignore = 1,
        /// <summary>
        /// 取消行军
        /// </summary>
        [pbr::OriginalName("CANCLE")] Cancle = 2,
      }
    }
    #endregion

  }

}

#endregion Designer generated code
