/*
 * Holds a protobuf message of four int64 amounts named can, steel, oil and tombarthite. The shared
 * parser builds an empty instance and fills it with MergeFrom(CodedInputStream). WriteTo emits
 * only non-zero amounts, with CalculateSize returning the same byte count, and its descriptor is
 * entry 150 of the ModelsReflection file descriptor. Because zero is never written, an amount of 0
 * and an absent amount look the same on the wire.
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
  /// The four amounts are independent longs with no sign or range checks, and every method treats
  /// them identically.
  /// </summary>
  public sealed class PlayerCompensation : pb::IMessage<PlayerCompensation> {
    private static readonly pb::MessageParser<PlayerCompensation> _parser = new pb::MessageParser<PlayerCompensation>(() => new PlayerCompensation());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PlayerCompensation> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 150 must agree with this message's position in the ModelsReflection schema.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[150]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerCompensation() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerCompensation(PlayerCompensation other) : this() {
      // All fields are longs, so the copy is independent of the source.
      can_ = other.can_;
      steel_ = other.steel_;
      oil_ = other.oil_;
      tombarthite_ = other.tombarthite_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerCompensation Clone() {
      return new PlayerCompensation(this);
    }

    /// <summary>Field number for the "can" field.</summary>
    public const int CanFieldNumber = 1;
    private long can_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Can {
      get { return can_; }
      set {
        can_ = value;
      }
    }

    /// <summary>Field number for the "steel" field.</summary>
    public const int SteelFieldNumber = 2;
    private long steel_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Steel {
      get { return steel_; }
      set {
        steel_ = value;
      }
    }

    /// <summary>Field number for the "oil" field.</summary>
    public const int OilFieldNumber = 3;
    private long oil_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Oil {
      get { return oil_; }
      set {
        oil_ = value;
      }
    }

    /// <summary>Field number for the "tombarthite" field.</summary>
    public const int TombarthiteFieldNumber = 4;
    private long tombarthite_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Tombarthite {
      get { return tombarthite_; }
      set {
        tombarthite_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PlayerCompensation);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PlayerCompensation other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two instances are equal exactly when all four amounts match.
      if (Can != other.Can) return false;
      if (Steel != other.Steel) return false;
      if (Oil != other.Oil) return false;
      if (Tombarthite != other.Tombarthite) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero amounts are skipped, so an all-zero instance hashes to 1.
      if (Can != 0L) hash ^= Can.GetHashCode();
      if (Steel != 0L) hash ^= Steel.GetHashCode();
      if (Oil != 0L) hash ^= Oil.GetHashCode();
      if (Tombarthite != 0L) hash ^= Tombarthite.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Can != 0L) {
        // Tags 8, 16, 24 and 32 are fields 1 to 4 with wire type 0 (varint).
        output.WriteRawTag(8);
        output.WriteInt64(Can);
      }
      if (Steel != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(Steel);
      }
      if (Oil != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(Oil);
      }
      if (Tombarthite != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(Tombarthite);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Can != 0L) {
        // An amount of 500 needs 2 varint bytes, so the field costs 3; a negative amount costs 1 +
        // 10.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Can);
      }
      if (Steel != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Steel);
      }
      if (Oil != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Oil);
      }
      if (Tombarthite != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Tombarthite);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PlayerCompensation other) {
      if (other == null) {
        return;
      }
      // Only non-zero amounts replace the current value; a merge never sets an amount back to 0.
      if (other.Can != 0L) {
        Can = other.Can;
      }
      if (other.Steel != 0L) {
        Steel = other.Steel;
      }
      if (other.Oil != 0L) {
        Oil = other.Oil;
      }
      if (other.Tombarthite != 0L) {
        Tombarthite = other.Tombarthite;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag returns 0; repeated fields keep the last value read.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Fields this class does not know are skipped and not kept.
            input.SkipLastField();
            break;
          case 8: {
            // Goes through the property; the long setter does no checks.
            Can = input.ReadInt64();
            break;
          }
          case 16: {
            Steel = input.ReadInt64();
            break;
          }
          case 24: {
            Oil = input.ReadInt64();
            break;
          }
          case 32: {
            Tombarthite = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
