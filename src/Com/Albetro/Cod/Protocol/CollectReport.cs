/*
 * Defines a protobuf message with a nested tile coordinate, an int config id, a bool flag and a
 * repeated list of rewards. WriteTo and CalculateSize encode only fields that differ from their
 * defaults, plus every reward entry. The static parser creates an empty instance and fills it
 * through MergeFrom(CodedInputStream). MergeFrom(CollectReport) merges another instance field by
 * field, and the copy constructor backs Clone.
 */
using System.Diagnostics;

namespace Com.Albetro.Cod.Protocol {
  /// <summary>
  ///采集完成
  /// </summary>
  public sealed class CollectReport : global::Google.Protobuf.IMessage<CollectReport> {
    /// <summary>
    ///采集地块Id
    /// </summary>
    public const int TileCoordinateFieldNumber = 1;
    /// <summary>
    /// Null means the field is absent, so equality, hashing, size and writing all skip or compare
    /// it as missing.
    /// </summary>
    private TileCoordinate tileCoordinate_;
    /// <summary>
    ///采集物Id
    /// </summary>
    public const int ConfigIdFieldNumber = 2;
    private int configId_;
    /// <summary>
    ///是不是联盟资源分配
    /// </summary>
    public const int AllianceResourceFieldNumber = 3;
    private bool allianceResource_;
    /// <summary>
    ///获得的资源
    /// </summary>
    public const int RewardsFieldNumber = 4;
    /// <summary>
    /// Created once and never replaced, so callers change rewards through the getter, and both
    /// merge paths append to it.
    /// </summary>
    private readonly global::Google.Protobuf.Collections.RepeatedField<RewardInfo> rewards_ = new global::Google.Protobuf.Collections.RepeatedField<RewardInfo>();

    [DebuggerNonUserCode]
    public CollectReport() {
    }

    [DebuggerNonUserCode]
    public CollectReport(CollectReport other) : this() {
      // The nested coordinate is cloned rather than shared, so changing the copy's coordinate
      // leaves the original untouched.
      TileCoordinate = other.tileCoordinate_ != null ? other.TileCoordinate.Clone() : null;
      configId_ = other.configId_;
      allianceResource_ = other.allianceResource_;
      rewards_ = other.rewards_.Clone();
    }

    [DebuggerNonUserCode]
    public static global::Google.Protobuf.MessageParser<CollectReport> Parser {
      get { return _parser; }
    }

    [DebuggerNonUserCode]
    public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Looks the descriptor up by position, so it relies on this message staying at index 19 in
      // ModelsReflection's message list.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[19]; }
    }

    [DebuggerNonUserCode]
    global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    [DebuggerNonUserCode]
    public CollectReport Clone() {
      return new CollectReport(this);
    }

    /// <summary>
    ///采集地块Id
    /// </summary>
    [DebuggerNonUserCode]
    public TileCoordinate TileCoordinate {
      get { return tileCoordinate_; }
      set {
        tileCoordinate_ = value;
      }
    }

    /// <summary>
    ///采集物Id
    /// </summary>
    [DebuggerNonUserCode]
    public int ConfigId {
      get { return configId_; }
      set {
        configId_ = value;
      }
    }

    /// <summary>
    ///是不是联盟资源分配
    /// </summary>
    [DebuggerNonUserCode]
    public bool AllianceResource {
      get { return allianceResource_; }
      set {
        allianceResource_ = value;
      }
    }

    /// <summary>
    ///获得的资源
    /// </summary>
    [DebuggerNonUserCode]
    public global::Google.Protobuf.Collections.RepeatedField<RewardInfo> Rewards {
      get { return rewards_; }
    }

    [DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as CollectReport);
    }

    [DebuggerNonUserCode]
    public bool Equals(CollectReport other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two null coordinates as equal, and a null coordinate as unequal to a
      // set one.
      if (!object.Equals(TileCoordinate, other.TileCoordinate)) return false;
      if (ConfigId != other.ConfigId) return false;
      if (AllianceResource != other.AllianceResource) return false;
      if(!rewards_.Equals(other.rewards_)) return false;
      return true;
    }

    [DebuggerNonUserCode]
    public override int GetHashCode() {
      // Mixes in only non-default scalars and the coordinate when set, so two messages that Equals
      // accepts get the same hash.
      int hash = 1;
      if (tileCoordinate_ != null) hash ^= TileCoordinate.GetHashCode();
      if (ConfigId != 0) hash ^= ConfigId.GetHashCode();
      if (AllianceResource != false) hash ^= AllianceResource.GetHashCode();
      hash ^= rewards_.GetHashCode();
      return hash;
    }

    [DebuggerNonUserCode]
    public override string ToString() {
      return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [DebuggerNonUserCode]
    public void WriteTo(global::Google.Protobuf.CodedOutputStream output) {
      if (tileCoordinate_ != null) {
        // The tag is the field number shifted left by three, ORed with the wire type: 1<<3 | 2
        // (length-delimited) = 10.
        output.WriteRawTag(10);
        output.WriteMessage(TileCoordinate);
      }
      if (ConfigId != 0) {
        // 2<<3 | 0 (varint) = 16.
        output.WriteRawTag(16);
        output.WriteInt32(ConfigId);
      }
      if (AllianceResource != false) {
        // 3<<3 | 0 (varint) = 24.
        output.WriteRawTag(24);
        output.WriteBool(AllianceResource);
      }
      // The codec writes each entry with tag 34, which is 4<<3 | 2; an empty list writes nothing.
      rewards_.WriteTo(output, _repeated_rewards_codec);
    }

    [DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (tileCoordinate_ != null) {
        size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeMessageSize(TileCoordinate);
      }
      if (ConfigId != 0) {
        size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeInt32Size(ConfigId);
      }
      if (AllianceResource != false) {
        // One byte for tag 24 and one for the bool varint, which is always a single byte.
        size += 1 + 1;
      }
      size += rewards_.CalculateSize(_repeated_rewards_codec);
      return size;
    }

    [DebuggerNonUserCode]
    public void MergeFrom(CollectReport other) {
      // Merging from null does nothing.
      if (other == null) {
        return;
      }
      if (other.tileCoordinate_ != null) {
        // Merges into the existing coordinate instead of replacing it, so subfields left unset in
        // the other message keep their current values.
        if (tileCoordinate_ == null) {
          tileCoordinate_ = new TileCoordinate();
        }
        TileCoordinate.MergeFrom(other.TileCoordinate);
      }
      // A zero or false in the other message cannot clear a value here, because those defaults are
      // never treated as present.
      if (other.ConfigId != 0) {
        ConfigId = other.ConfigId;
      }
      if (other.AllianceResource != false) {
        AllianceResource = other.AllianceResource;
      }
      // Appends rather than replaces, so merging the same report twice doubles its rewards.
      rewards_.Add(other.rewards_);
    }

    [DebuggerNonUserCode]
    public void MergeFrom(global::Google.Protobuf.CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown fields are skipped and not stored, so they are lost if the message is
            // written out again.
            input.SkipLastField();
            break;
          case 10: {
            if (tileCoordinate_ == null) {
              tileCoordinate_ = new TileCoordinate();
            }
            // A repeated field-1 entry merges into the same coordinate instance instead of
            // replacing it.
            input.ReadMessage(tileCoordinate_);
            break;
          }
          case 16: {
            ConfigId = input.ReadInt32();
            break;
          }
          case 24: {
            AllianceResource = input.ReadBool();
            break;
          }
          case 34: {
            // Each tag-34 entry appends one decoded RewardInfo.
            rewards_.AddEntriesFrom(input, _repeated_rewards_codec);
            break;
          }
        }
      }
    }

    #region Static variables
    /// <summary>
    /// The factory builds an empty message, which the parser then fills through MergeFrom.
    /// </summary>
    private static readonly global::Google.Protobuf.MessageParser<CollectReport> _parser = new global::Google.Protobuf.MessageParser<CollectReport>(() => new CollectReport());
    private static readonly global::Google.Protobuf.FieldCodec<global::Com.Albetro.Cod.Protocol.RewardInfo> _repeated_rewards_codec
        = global::Google.Protobuf.FieldCodec.ForMessage(34, global::Com.Albetro.Cod.Protocol.RewardInfo.Parser);
    #endregion

  }

}
