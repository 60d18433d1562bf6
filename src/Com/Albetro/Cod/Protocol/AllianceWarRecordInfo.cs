/*
 * Records one alliance battle as a protobuf message: attacker and defender data
 * (PlayerExposeData), a TileCoordinate position for each, a win flag and a long battle time. The
 * four nested messages are reference fields where null means absent. Clone copies them through
 * their own Clone, MergeFrom merges into them recursively, and the stream parser creates them on
 * first sight. WriteTo and CalculateSize must keep the same presence tests so that the computed
 * size matches the written bytes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class AllianceWarRecordInfo : pb::IMessage<AllianceWarRecordInfo> {
    private static readonly pb::MessageParser<AllianceWarRecordInfo> _parser = new pb::MessageParser<AllianceWarRecordInfo>(() => new AllianceWarRecordInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AllianceWarRecordInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up the schema entry at position 113 of the shared descriptor's message list.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[113]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceWarRecordInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceWarRecordInfo(AllianceWarRecordInfo other) : this() {
      // Nested messages are copied through their own Clone instead of sharing the source's
      // references; a null field stays null in the copy.
      AtkPlayer = other.atkPlayer_ != null ? other.AtkPlayer.Clone() : null;
      AtkPlayerPostion = other.atkPlayerPostion_ != null ? other.AtkPlayerPostion.Clone() : null;
      DefPlayer = other.defPlayer_ != null ? other.DefPlayer.Clone() : null;
      DefPlayerPosition = other.defPlayerPosition_ != null ? other.DefPlayerPosition.Clone() : null;
      win_ = other.win_;
      battleTime_ = other.battleTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceWarRecordInfo Clone() {
      return new AllianceWarRecordInfo(this);
    }

    /// <summary>Field number for the "atkPlayer" field.</summary>
    public const int AtkPlayerFieldNumber = 1;
    /// <summary>
    /// No null check in the setter: assigning null marks the attacker as absent, and WriteTo then
    /// omits field 1.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.PlayerExposeData atkPlayer_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.PlayerExposeData AtkPlayer {
      get { return atkPlayer_; }
      set {
        atkPlayer_ = value;
      }
    }

    /// <summary>Field number for the "atkPlayerPostion" field.</summary>
    public const int AtkPlayerPostionFieldNumber = 2;
    private global::Com.Albetro.Cod.Protocol.TileCoordinate atkPlayerPostion_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.TileCoordinate AtkPlayerPostion {
      get { return atkPlayerPostion_; }
      set {
        atkPlayerPostion_ = value;
      }
    }

    /// <summary>Field number for the "defPlayer" field.</summary>
    public const int DefPlayerFieldNumber = 3;
    private global::Com.Albetro.Cod.Protocol.PlayerExposeData defPlayer_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.PlayerExposeData DefPlayer {
      get { return defPlayer_; }
      set {
        defPlayer_ = value;
      }
    }

    /// <summary>Field number for the "defPlayerPosition" field.</summary>
    public const int DefPlayerPositionFieldNumber = 4;
    private global::Com.Albetro.Cod.Protocol.TileCoordinate defPlayerPosition_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.TileCoordinate DefPlayerPosition {
      get { return defPlayerPosition_; }
      set {
        defPlayerPosition_ = value;
      }
    }

    /// <summary>Field number for the "win" field.</summary>
    public const int WinFieldNumber = 5;
    private bool win_ = false;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Win {
      get { return win_; }
      set {
        win_ = value;
      }
    }

    /// <summary>Field number for the "battleTime" field.</summary>
    public const int BattleTimeFieldNumber = 6;
    private long battleTime_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long BattleTime {
      get { return battleTime_; }
      set {
        battleTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AllianceWarRecordInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AllianceWarRecordInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and one null as unequal, and otherwise delegates
      // to the nested message's Equals.
      if (!object.Equals(AtkPlayer, other.AtkPlayer)) return false;
      if (!object.Equals(AtkPlayerPostion, other.AtkPlayerPostion)) return false;
      if (!object.Equals(DefPlayer, other.DefPlayer)) return false;
      if (!object.Equals(DefPlayerPosition, other.DefPlayerPosition)) return false;
      if (Win != other.Win) return false;
      if (BattleTime != other.BattleTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Tests the backing field for null before calling GetHashCode, so an absent nested message
      // contributes nothing to the hash.
      if (atkPlayer_ != null) hash ^= AtkPlayer.GetHashCode();
      if (atkPlayerPostion_ != null) hash ^= AtkPlayerPostion.GetHashCode();
      if (defPlayer_ != null) hash ^= DefPlayer.GetHashCode();
      if (defPlayerPosition_ != null) hash ^= DefPlayerPosition.GetHashCode();
      if (Win != false) hash ^= Win.GetHashCode();
      if (BattleTime != 0L) hash ^= BattleTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 10 is (1 << 3) | 2: a nested message is length-delimited. Presence depends only on
      // non-null, so an empty but assigned message is still sent as a tag and a zero length.
      if (atkPlayer_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(AtkPlayer);
      }
      if (atkPlayerPostion_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(AtkPlayerPostion);
      }
      if (defPlayer_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(DefPlayer);
      }
      if (defPlayerPosition_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(DefPlayerPosition);
      }
      if (Win != false) {
        output.WriteRawTag(40);
        output.WriteBool(Win);
      }
      if (BattleTime != 0L) {
        // Tag 48 is field 6 as a varint.
        output.WriteRawTag(48);
        output.WriteInt64(BattleTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // ComputeMessageSize includes the nested length prefix: a 5-byte PlayerExposeData costs 1
      // tag + 1 length + 5 = 7 bytes.
      if (atkPlayer_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AtkPlayer);
      }
      if (atkPlayerPostion_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AtkPlayerPostion);
      }
      if (defPlayer_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DefPlayer);
      }
      if (defPlayerPosition_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DefPlayerPosition);
      }
      if (Win != false) {
        // A true Win costs one tag byte plus one value byte.
        size += 1 + 1;
      }
      if (BattleTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(BattleTime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AllianceWarRecordInfo other) {
      if (other == null) {
        return;
      }
      // When this side has no attacker yet, an empty one is created and then merged into. Nested
      // fields from other are laid over existing ones instead of replacing the whole object, so
      // values other leaves at their defaults survive.
      if (other.atkPlayer_ != null) {
        if (atkPlayer_ == null) {
          atkPlayer_ = new global::Com.Albetro.Cod.Protocol.PlayerExposeData();
        }
        AtkPlayer.MergeFrom(other.AtkPlayer);
      }
      if (other.atkPlayerPostion_ != null) {
        if (atkPlayerPostion_ == null) {
          atkPlayerPostion_ = new global::Com.Albetro.Cod.Protocol.TileCoordinate();
        }
        AtkPlayerPostion.MergeFrom(other.AtkPlayerPostion);
      }
      if (other.defPlayer_ != null) {
        if (defPlayer_ == null) {
          defPlayer_ = new global::Com.Albetro.Cod.Protocol.PlayerExposeData();
        }
        DefPlayer.MergeFrom(other.DefPlayer);
      }
      if (other.defPlayerPosition_ != null) {
        if (defPlayerPosition_ == null) {
          defPlayerPosition_ = new global::Com.Albetro.Cod.Protocol.TileCoordinate();
        }
        DefPlayerPosition.MergeFrom(other.DefPlayerPosition);
      }
      // As with scalars elsewhere, false and 0 in other never reset Win or BattleTime.
      if (other.Win != false) {
        Win = other.Win;
      }
      if (other.BattleTime != 0L) {
        BattleTime = other.BattleTime;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop reads until ReadTag yields 0 at the end of input, and unknown tags are skipped
      // and dropped.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // The nested message is created lazily; if tag 10 occurs twice, the second payload is
            // merged into the same object instead of replacing it.
            if (atkPlayer_ == null) {
              atkPlayer_ = new global::Com.Albetro.Cod.Protocol.PlayerExposeData();
            }
            input.ReadMessage(atkPlayer_);
            break;
          }
          case 18: {
            if (atkPlayerPostion_ == null) {
              atkPlayerPostion_ = new global::Com.Albetro.Cod.Protocol.TileCoordinate();
            }
            input.ReadMessage(atkPlayerPostion_);
            break;
          }
          case 26: {
            if (defPlayer_ == null) {
              defPlayer_ = new global::Com.Albetro.Cod.Protocol.PlayerExposeData();
            }
            input.ReadMessage(defPlayer_);
            break;
          }
          case 34: {
            if (defPlayerPosition_ == null) {
              defPlayerPosition_ = new global::Com.Albetro.Cod.Protocol.TileCoordinate();
            }
            input.ReadMessage(defPlayerPosition_);
            break;
          }
          case 40: {
            // Tag 40 is field 5 as a varint, read as a bool.
            Win = input.ReadBool();
            break;
          }
          case 48: {
            BattleTime = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
