/*
 * Holds one record as a protobuf message: a long id, a nested player message with a long power
 * value and a nested coordinate message, a list of player messages, an int and a map from long
 * keys to int values. The two single nested messages are held by reference and stay null until
 * they are set, merged or parsed. Null is the only way to mark them absent: WriteTo,
 * CalculateSize, GetHashCode and MergeFrom test for null, not for default contents. Parsing fills
 * the fields through MergeFrom(CodedInputStream), and WriteTo and CalculateSize must agree byte
 * for byte.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages

namespace Com.Albetro.Cod.Protocol
{
  public sealed class AllianceCounterattackInfo : pb::IMessage<AllianceCounterattackInfo> {
    /// <summary>
    /// One shared parser; each parse merges the input into a fresh empty instance.
    /// </summary>
    private static readonly pb::MessageParser<AllianceCounterattackInfo> _parser = new pb::MessageParser<AllianceCounterattackInfo>(() => new AllianceCounterattackInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<AllianceCounterattackInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[122]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public AllianceCounterattackInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public AllianceCounterattackInfo(AllianceCounterattackInfo other) : this() {
      id_ = other.id_;
      // The nested messages and both collections are copied with Clone instead of being shared by
      // reference. A null nested message stays null in the copy rather than becoming an empty
      // message.
      AtkPlayer = other.atkPlayer_ != null ? other.AtkPlayer.Clone() : null;
      atkPlayerPower_ = other.atkPlayerPower_;
      AtkPlayerPostion = other.atkPlayerPostion_ != null ? other.AtkPlayerPostion.Clone() : null;
      defPlayer_ = other.defPlayer_.Clone();
      rewardGold_ = other.rewardGold_;
      rewardTimes_ = other.rewardTimes_.Clone();
    }
    
        
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public AllianceCounterattackInfo Clone() {
      return new AllianceCounterattackInfo(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private long id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "atkPlayer" field.</summary>
    public const int AtkPlayerFieldNumber = 2;
    private PlayerExposeData atkPlayer_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PlayerExposeData AtkPlayer {
      get { return atkPlayer_; }
      set {
        atkPlayer_ = value;
      }
    }

    /// <summary>Field number for the "atkPlayerPower" field.</summary>
    public const int AtkPlayerPowerFieldNumber = 3;
    private long atkPlayerPower_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public long AtkPlayerPower {
      get { return atkPlayerPower_; }
      set {
        atkPlayerPower_ = value;
      }
    }

    /// <summary>Field number for the "atkPlayerPostion" field.</summary>
    public const int AtkPlayerPostionFieldNumber = 4;
    private TileCoordinate atkPlayerPostion_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public TileCoordinate AtkPlayerPostion {
      get { return atkPlayerPostion_; }
      set {
        atkPlayerPostion_ = value;
      }
    }

    /// <summary>Field number for the "defPlayer" field.</summary>
    public const int DefPlayerFieldNumber = 5;
    /// <summary>
    /// Tag 42 is field 5 with wire type 2. Each list element is written as its own tag 42 entry
    /// with a length prefix, not packed.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.PlayerExposeData> _repeated_defPlayer_codec
        = pb::FieldCodec.ForMessage(42, global::Com.Albetro.Cod.Protocol.PlayerExposeData.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PlayerExposeData> defPlayer_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PlayerExposeData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.PlayerExposeData> DefPlayer {
      get { return defPlayer_; }
    }

    /// <summary>Field number for the "rewardGold" field.</summary>
    public const int RewardGoldFieldNumber = 6;
    private int rewardGold_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int RewardGold {
      get { return rewardGold_; }
      set {
        rewardGold_ = value;
      }
    }

    /// <summary>Field number for the "rewardTimes" field.</summary>
    public const int RewardTimesFieldNumber = 7;
    /// <summary>
    /// Each map entry goes on the wire as its own tag-58 submessage (field 7, wire type 2). Inside
    /// it, the key uses tag 8 and the value uses tag 16.
    /// </summary>
    private static readonly pbc::MapField<long, int>.Codec _map_rewardTimes_codec
        = new pbc::MapField<long, int>.Codec(pb::FieldCodec.ForInt64(8), pb::FieldCodec.ForInt32(16), 58);
    private readonly pbc::MapField<long, int> rewardTimes_ = new pbc::MapField<long, int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::MapField<long, int> RewardTimes {
      get { return rewardTimes_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as AllianceCounterattackInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(AllianceCounterattackInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (!object.Equals(AtkPlayer, other.AtkPlayer)) return false;
      if (AtkPlayerPower != other.AtkPlayerPower) return false;
      if (!object.Equals(AtkPlayerPostion, other.AtkPlayerPostion)) return false;
      if(!defPlayer_.Equals(other.defPlayer_)) return false;
      if (RewardGold != other.RewardGold) return false;
      if (!RewardTimes.Equals(other.RewardTimes)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // A null nested message adds nothing, while a present but empty one adds its own hash. So,
      // like in Equals, "absent" and "empty" are different values here.
      int hash = 1;
      if (Id != 0L) hash ^= Id.GetHashCode();
      if (atkPlayer_ != null) hash ^= AtkPlayer.GetHashCode();
      if (AtkPlayerPower != 0L) hash ^= AtkPlayerPower.GetHashCode();
      if (atkPlayerPostion_ != null) hash ^= AtkPlayerPostion.GetHashCode();
      hash ^= defPlayer_.GetHashCode();
      if (RewardGold != 0) hash ^= RewardGold.GetHashCode();
      hash ^= RewardTimes.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(Id);
      }
      // A present nested message is written even if all of its fields are defaults; it then takes
      // just the tag and a zero length, which keeps it present after parsing.
      if (atkPlayer_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(AtkPlayer);
      }
      if (AtkPlayerPower != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(AtkPlayerPower);
      }
      if (atkPlayerPostion_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(AtkPlayerPostion);
      }
      defPlayer_.WriteTo(output, _repeated_defPlayer_codec);
      if (RewardGold != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(RewardGold);
      }
      // The map is written last, one entry at a time, and writes nothing when it is empty.
      rewardTimes_.WriteTo(output, _map_rewardTimes_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Id);
      }
      if (atkPlayer_ != null) {
        // ComputeMessageSize includes the length prefix as well as the nested message's own size,
        // so only the one-byte tag is added here.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AtkPlayer);
      }
      if (AtkPlayerPower != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(AtkPlayerPower);
      }
      if (atkPlayerPostion_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AtkPlayerPostion);
      }
      size += defPlayer_.CalculateSize(_repeated_defPlayer_codec);
      if (RewardGold != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RewardGold);
      }
      // The map works out the size of all its entry submessages, including their tags, so nothing
      // is added on top.
      size += rewardTimes_.CalculateSize(_map_rewardTimes_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(AllianceCounterattackInfo other) {
      // Merging null leaves the message unchanged.
      if (other == null) {
        return;
      }
      if (other.Id != 0L) {
        Id = other.Id;
      }
      // A nested message is merged field by field into the existing one, and an empty one is
      // created first if this side is null. The existing object is kept, so a caller's reference
      // to it stays valid.
      if (other.atkPlayer_ != null) {
        if (atkPlayer_ == null) {
          atkPlayer_ = new global::Com.Albetro.Cod.Protocol.PlayerExposeData();
        }
        AtkPlayer.MergeFrom(other.AtkPlayer);
      }
      if (other.AtkPlayerPower != 0L) {
        AtkPlayerPower = other.AtkPlayerPower;
      }
      if (other.atkPlayerPostion_ != null) {
        if (atkPlayerPostion_ == null) {
          atkPlayerPostion_ = new global::Com.Albetro.Cod.Protocol.TileCoordinate();
        }
        AtkPlayerPostion.MergeFrom(other.AtkPlayerPostion);
      }
      // List entries from the other message are appended after the existing ones.
      defPlayer_.Add(other.defPlayer_);
      if (other.RewardGold != 0) {
        RewardGold = other.RewardGold;
      }
      rewardTimes_.Add(other.rewardTimes_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt64();
            break;
          }
          case 18: {
            // Like the merge above, a repeated occurrence of tag 18 merges into the same nested
            // instance instead of replacing it.
            if (atkPlayer_ == null) {
              atkPlayer_ = new global::Com.Albetro.Cod.Protocol.PlayerExposeData();
            }
            input.ReadMessage(atkPlayer_);
            break;
          }
          case 24: {
            AtkPlayerPower = input.ReadInt64();
            break;
          }
          case 34: {
            if (atkPlayerPostion_ == null) {
              atkPlayerPostion_ = new global::Com.Albetro.Cod.Protocol.TileCoordinate();
            }
            input.ReadMessage(atkPlayerPostion_);
            break;
          }
          case 42: {
            // Each tag 42 adds one parsed player message to the end of the list.
            defPlayer_.AddEntriesFrom(input, _repeated_defPlayer_codec);
            break;
          }
          case 48: {
            RewardGold = input.ReadInt32();
            break;
          }
          case 58: {
            // Each tag 58 is one map entry; the key and value are read from the entry's own tags 8
            // and 16.
            rewardTimes_.AddEntriesFrom(input, _map_rewardTimes_codec);
            break;
          }
        }
      }
    }
    
  }

}
#endregion
