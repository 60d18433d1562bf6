/*
 * Holds a message made of four integer counters and two lists, the Treasure entries and the
 * TreasureHelpInfo entries, and converts it to and from the protobuf binary wire format. Parser
 * creates an empty instance, and MergeFrom(CodedInputStream) then fills it tag by tag. WriteTo and
 * CalculateSize walk the same six fields in field-number order and must agree byte for byte,
 * because the stream relies on the computed size. A scalar equal to 0 or an empty list is never
 * written, so on the receiving side it reads back as 0 or empty. Clone, Equals and GetHashCode all
 * cover the same six fields, so a field added to one of them must be added to all.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  /// <summary>
  /// Sealed, so equality and cloning only ever deal with this exact type and never with a subclass.
  /// </summary>
  public sealed class ResAllianceTreasure : pb::IMessage<ResAllianceTreasure> {
    /// <summary>
    /// A single parser is shared by all callers, and its factory returns a fresh empty message for
    /// every parse, so parsed results never share state.
    /// </summary>
    private static readonly pb::MessageParser<ResAllianceTreasure> _parser = new pb::MessageParser<ResAllianceTreasure>(() => new ResAllianceTreasure());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResAllianceTreasure> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is fetched by position from the message list of
      // CommandsReflection.Descriptor, and reflection-based tools such as the JSON formatter read
      // field names from it.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[345]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResAllianceTreasure() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResAllianceTreasure(ResAllianceTreasure other) : this() {
      // Scalars are copied by value, and both lists are cloned, so adding to or removing from the
      // copy's lists leaves the source's lists unchanged.
      lastRefreshTime_ = other.lastRefreshTime_;
      refreshTimes_ = other.refreshTimes_;
      remainHelpTimes_ = other.remainHelpTimes_;
      remainOpenTimes_ = other.remainOpenTimes_;
      treasure_ = other.treasure_.Clone();
      treasureHelpInfo_ = other.treasureHelpInfo_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResAllianceTreasure Clone() {
      return new ResAllianceTreasure(this);
    }

    /// <summary>Field number for the "lastRefreshTime" field.</summary>
    public const int LastRefreshTimeFieldNumber = 1;
    /// <summary>
    /// Zero serves both as the default and as the value that is never sent: WriteTo skips it and
    /// MergeFrom(ResAllianceTreasure) will not copy it over an existing value.
    /// </summary>
    private long lastRefreshTime_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long LastRefreshTime {
      get { return lastRefreshTime_; }
      set {
        lastRefreshTime_ = value;
      }
    }

    /// <summary>Field number for the "refreshTimes" field.</summary>
    public const int RefreshTimesFieldNumber = 2;
    private int refreshTimes_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RefreshTimes {
      get { return refreshTimes_; }
      set {
        refreshTimes_ = value;
      }
    }

    /// <summary>Field number for the "remainHelpTimes" field.</summary>
    public const int RemainHelpTimesFieldNumber = 3;
    private int remainHelpTimes_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RemainHelpTimes {
      get { return remainHelpTimes_; }
      set {
        remainHelpTimes_ = value;
      }
    }

    /// <summary>Field number for the "remainOpenTimes" field.</summary>
    public const int RemainOpenTimesFieldNumber = 4;
    private int remainOpenTimes_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RemainOpenTimes {
      get { return remainOpenTimes_; }
      set {
        remainOpenTimes_ = value;
      }
    }

    /// <summary>Field number for the "treasure" field.</summary>
    public const int TreasureFieldNumber = 5;
    /// <summary>
    /// Tag 42 is 5 &lt;&lt; 3 | 2, which means field 5 with wire type 2, a length-delimited
    /// embedded message; it must match case 42 in MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.AllianceTreasureInfo> _repeated_treasure_codec
        = pb::FieldCodec.ForMessage(42, global::Com.Albetro.Cod.Protocol.AllianceTreasureInfo.Parser);
    /// <summary>
    /// The field is readonly and the property has no setter, so callers change the list's contents
    /// but never replace the list; MergeFrom relies on this by appending into the same instance.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AllianceTreasureInfo> treasure_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AllianceTreasureInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AllianceTreasureInfo> Treasure {
      get { return treasure_; }
    }

    /// <summary>Field number for the "treasureHelpInfo" field.</summary>
    public const int TreasureHelpInfoFieldNumber = 6;
    /// <summary>
    /// Tag 50 is 6 &lt;&lt; 3 | 2, meaning field 6 as a length-delimited message, and it pairs with
    /// case 50 in the parsing loop.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.AllianceTreasureHelpInfo> _repeated_treasureHelpInfo_codec
        = pb::FieldCodec.ForMessage(50, global::Com.Albetro.Cod.Protocol.AllianceTreasureHelpInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AllianceTreasureHelpInfo> treasureHelpInfo_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AllianceTreasureHelpInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AllianceTreasureHelpInfo> TreasureHelpInfo {
      get { return treasureHelpInfo_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast yields null for any object of another type, and the typed overload treats null
      // as unequal.
      return Equals(other as ResAllianceTreasure);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResAllianceTreasure other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (LastRefreshTime != other.LastRefreshTime) return false;
      if (RefreshTimes != other.RefreshTimes) return false;
      if (RemainHelpTimes != other.RemainHelpTimes) return false;
      if (RemainOpenTimes != other.RemainOpenTimes) return false;
      // Lists compare element by element in order, so two messages holding the same treasures in a
      // different order are unequal.
      if(!treasure_.Equals(other.treasure_)) return false;
      if(!treasureHelpInfo_.Equals(other.treasureHelpInfo_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts from 1 and mixes in only non-zero scalars with XOR; zero fields are left out on
      // both sides, so messages that are equal also hash equally.
      int hash = 1;
      if (LastRefreshTime != 0L) hash ^= LastRefreshTime.GetHashCode();
      if (RefreshTimes != 0) hash ^= RefreshTimes.GetHashCode();
      if (RemainHelpTimes != 0) hash ^= RemainHelpTimes.GetHashCode();
      if (RemainOpenTimes != 0) hash ^= RemainOpenTimes.GetHashCode();
      hash ^= treasure_.GetHashCode();
      hash ^= treasureHelpInfo_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Returns JSON text intended for logs and debugging output, not the binary form.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each present scalar is written as a one-byte tag, field << 3 with wire type 0, followed by
      // its varint value; for example, RefreshTimes = 300 writes tag 16 and then the two varint
      // bytes 0xAC 0x02.
      if (LastRefreshTime != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(LastRefreshTime);
      }
      if (RefreshTimes != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(RefreshTimes);
      }
      if (RemainHelpTimes != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(RemainHelpTimes);
      }
      if (RemainOpenTimes != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(RemainOpenTimes);
      }
      // Each list entry is written with its own tag and length prefix, and an empty list writes
      // nothing at all.
      treasure_.WriteTo(output, _repeated_treasure_codec);
      treasureHelpInfo_.WriteTo(output, _repeated_treasureHelpInfo_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must mirror WriteTo exactly: each present scalar costs one tag byte plus its varint
      // length, so RefreshTimes = 300 gives 1 + 2 = 3 bytes, and a negative Int32 costs 1 + 10
      // bytes because it is sign-extended to 64 bits.
      int size = 0;
      if (LastRefreshTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(LastRefreshTime);
      }
      if (RefreshTimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RefreshTimes);
      }
      if (RemainHelpTimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RemainHelpTimes);
      }
      if (RemainOpenTimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RemainOpenTimes);
      }
      size += treasure_.CalculateSize(_repeated_treasure_codec);
      size += treasureHelpInfo_.CalculateSize(_repeated_treasureHelpInfo_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResAllianceTreasure other) {
      // A null source is ignored instead of throwing.
      if (other == null) {
        return;
      }
      // A non-zero value in other overwrites the value here, but a zero leaves it alone, so
      // merging can never reset a counter to 0.
      if (other.LastRefreshTime != 0L) {
        LastRefreshTime = other.LastRefreshTime;
      }
      if (other.RefreshTimes != 0) {
        RefreshTimes = other.RefreshTimes;
      }
      if (other.RemainHelpTimes != 0) {
        RemainHelpTimes = other.RemainHelpTimes;
      }
      if (other.RemainOpenTimes != 0) {
        RemainOpenTimes = other.RemainOpenTimes;
      }
      // The lists are appended rather than replaced: merging a message with 3 treasures into one
      // holding 2 leaves 5.
      treasure_.Add(other.treasure_);
      treasureHelpInfo_.Add(other.treasureHelpInfo_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; if a scalar tag appears
      // twice, the later value wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped so that parsing continues. This includes a known field
            // number that arrives with a different wire type, such as field 1 sent as tag 10.
            input.SkipLastField();
            break;
          case 8: {
            LastRefreshTime = input.ReadInt64();
            break;
          }
          case 16: {
            RefreshTimes = input.ReadInt32();
            break;
          }
          case 24: {
            RemainHelpTimes = input.ReadInt32();
            break;
          }
          case 32: {
            RemainOpenTimes = input.ReadInt32();
            break;
          }
          case 42: {
            // Every occurrence of tag 42 adds entries to the list, so entries split across several
            // places in the stream all accumulate.
            treasure_.AddEntriesFrom(input, _repeated_treasure_codec);
            break;
          }
          case 50: {
            treasureHelpInfo_.AddEntriesFrom(input, _repeated_treasureHelpInfo_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
