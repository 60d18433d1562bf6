/*
 * Sets up the descriptor for a protobuf file and defines InitDefaultBattleInfo, which carries a
 * battle id, a random seed, two integer lists, a float and a third integer list. The reflection
 * class builds the descriptor once in its static constructor, registering InitDefaultBattleInfo
 * and InitDefaultBattleInfo_ARRAY in that order, and the message's Descriptor property reads it by
 * index. Reading, writing, sizing and merging follow proto3 rules. Scalars at zero are left off
 * the wire, and lists are written packed but accepted packed or unpacked on read. Merges overwrite
 * only non-zero scalars and append lists.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace UFramework {

/// <summary>
/// Exposes the file descriptor that the messages' Descriptor properties index into.
/// </summary>
public static class InitDefaultBattleInfoReflection {

  #region Descriptor
  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }
  private static pbr::FileDescriptor descriptor;

  /// <summary>
  /// Runs once, before Descriptor is first used, and decodes the embedded base64 bytes into the
  /// descriptor's raw form.
  /// </summary>
  static InitDefaultBattleInfoReflection() {
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "CiZ4bHN4X3Byb3RvL0luaXREZWZhdWx0QmF0dGxlSW5mby5wcm90bxIKdUZy",
          "YW1ld29yayKRAQoVSW5pdERlZmF1bHRCYXR0bGVJbmZvEhAKCEJhdHRsZUlE",
          "GAEgASgFEhIKClJhbmRvbXNlZWQYAiABKAUSFAoMQXRrVHJvb3BJbmZvGAMg",
          "AygFEhQKDERlZlRyb29wSW5mbxgEIAMoBRIUCgxUcmFwbG9zc3JhdGUYBSAB",
          "KAISEAoISGVyb1N0YXIYBiADKAUiTwobSW5pdERlZmF1bHRCYXR0bGVJbmZv",
          "X0FSUkFZEjAKBWl0ZW1zGAEgAygLMiEudUZyYW1ld29yay5Jbml0RGVmYXVs",
          "dEJhdHRsZUluZm9iBnByb3RvMw=="));
    // Builds the FileDescriptor with no dependency files and binds each message type, in order, to
    // its CLR type, parser and property names; the names must follow the descriptor's field order,
    // and type order must match MessageTypes[0] and [1].
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { },
        new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.InitDefaultBattleInfo), global::UFramework.InitDefaultBattleInfo.Parser, new[]{ "BattleID", "Randomseed", "AtkTroopInfo", "DefTroopInfo", "Traplossrate", "HeroStar" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.InitDefaultBattleInfo_ARRAY), global::UFramework.InitDefaultBattleInfo_ARRAY.Parser, new[]{ "Items" }, null, null, null)
        }));
  }
  #endregion

}

#region Messages
public sealed class InitDefaultBattleInfo : pb::IMessage<InitDefaultBattleInfo>
{
  /// <summary>
  /// Shared parser whose factory creates the empty instance that parsing fills in.
  /// </summary>
  private static readonly pb::MessageParser<InitDefaultBattleInfo> _parser = new pb::MessageParser<InitDefaultBattleInfo>(() => new InitDefaultBattleInfo());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public InitDefaultBattleInfo() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public InitDefaultBattleInfo(InitDefaultBattleInfo other) : this() {
    battleID_ = other.battleID_;
    randomseed_ = other.randomseed_;
    atkTroopInfo_ = other.atkTroopInfo_.Clone();
    defTroopInfo_ = other.defTroopInfo_.Clone();
    traplossrate_ = other.traplossrate_;
    heroStar_ = other.heroStar_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<InitDefaultBattleInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 0 is this message; the wrapper type registered above sits at index 1.
    get { return global::UFramework.InitDefaultBattleInfoReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public InitDefaultBattleInfo Clone() {
    return new InitDefaultBattleInfo(this);
  }

  /// <summary>Field number for the "BattleID" field.</summary>
  public const int BattleIDFieldNumber = 1;
  private int battleID_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int BattleID {
    get { return battleID_; }
    set {
      battleID_ = value;
    }
  }

  /// <summary>Field number for the "Randomseed" field.</summary>
  public const int RandomseedFieldNumber = 2;
  private int randomseed_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Randomseed {
    get { return randomseed_; }
    set {
      randomseed_ = value;
    }
  }

  /// <summary>Field number for the "AtkTroopInfo" field.</summary>
  public const int AtkTroopInfoFieldNumber = 3;
  /// <summary>
  /// Tag 26 = 3*8+2 gives packed encoding; DefTroopInfo uses 34 = 4*8+2 and HeroStar uses 50 =
  /// 6*8+2.
  /// </summary>
  private static readonly pb::FieldCodec<int> _repeated_atkTroopInfo_codec
      = pb::FieldCodec.ForInt32(26);
  private readonly pbc::RepeatedField<int> atkTroopInfo_ = new pbc::RepeatedField<int>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<int> AtkTroopInfo {
    get { return atkTroopInfo_; }
  }

  /// <summary>Field number for the "DefTroopInfo" field.</summary>
  public const int DefTroopInfoFieldNumber = 4;
  private static readonly pb::FieldCodec<int> _repeated_defTroopInfo_codec
      = pb::FieldCodec.ForInt32(34);
  private readonly pbc::RepeatedField<int> defTroopInfo_ = new pbc::RepeatedField<int>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<int> DefTroopInfo {
    get { return defTroopInfo_; }
  }

  /// <summary>Field number for the "Traplossrate" field.</summary>
  public const int TraplossrateFieldNumber = 5;
  /// <summary>
  /// Field 5 is a float with wire type 5 (a fixed 32 bits), so its tag is 5*8+5 = 45 and it takes
  /// four bytes whenever it is written.
  /// </summary>
  private float traplossrate_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float Traplossrate {
    get { return traplossrate_; }
    set {
      traplossrate_ = value;
    }
  }

  /// <summary>Field number for the "HeroStar" field.</summary>
  public const int HeroStarFieldNumber = 6;
  private static readonly pb::FieldCodec<int> _repeated_heroStar_codec
      = pb::FieldCodec.ForInt32(50);
  private readonly pbc::RepeatedField<int> heroStar_ = new pbc::RepeatedField<int>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<int> HeroStar {
    get { return heroStar_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as InitDefaultBattleInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(InitDefaultBattleInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (BattleID != other.BattleID) return false;
    if (Randomseed != other.Randomseed) return false;
    if(!atkTroopInfo_.Equals(other.atkTroopInfo_)) return false;
    if(!defTroopInfo_.Equals(other.defTroopInfo_)) return false;
    // Compared with !=, so a NaN Traplossrate is never equal to another message's NaN, although a
    // message still equals itself through the reference check above.
    if (Traplossrate != other.Traplossrate) return false;
    if(!heroStar_.Equals(other.heroStar_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (BattleID != 0) hash ^= BattleID.GetHashCode();
    if (Randomseed != 0) hash ^= Randomseed.GetHashCode();
    hash ^= atkTroopInfo_.GetHashCode();
    hash ^= defTroopInfo_.GetHashCode();
    // A zero float is skipped like the integer defaults; any other value XORs in its own hash.
    if (Traplossrate != 0F) hash ^= Traplossrate.GetHashCode();
    hash ^= heroStar_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Written in field-number order, leaving out zero scalars and empty lists.
    if (BattleID != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(BattleID);
    }
    if (Randomseed != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(Randomseed);
    }
    atkTroopInfo_.WriteTo(output, _repeated_atkTroopInfo_codec);
    defTroopInfo_.WriteTo(output, _repeated_defTroopInfo_codec);
    if (Traplossrate != 0F) {
      output.WriteRawTag(45);
      output.WriteFloat(Traplossrate);
    }
    heroStar_.WriteTo(output, _repeated_heroStar_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (BattleID != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(BattleID);
    }
    if (Randomseed != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Randomseed);
    }
    size += atkTroopInfo_.CalculateSize(_repeated_atkTroopInfo_codec);
    size += defTroopInfo_.CalculateSize(_repeated_defTroopInfo_codec);
    if (Traplossrate != 0F) {
      // One tag byte plus a fixed four-byte float whatever the value, so Traplossrate 0.25 adds 5
      // bytes.
      size += 1 + 4;
    }
    size += heroStar_.CalculateSize(_repeated_heroStar_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(InitDefaultBattleInfo other) {
    if (other == null) {
      return;
    }
    if (other.BattleID != 0) {
      BattleID = other.BattleID;
    }
    if (other.Randomseed != 0) {
      Randomseed = other.Randomseed;
    }
    // Lists append in order, while the scalars around them overwrite only when the source value is
    // non-zero, so a 0 in the source never clears a value here.
    atkTroopInfo_.Add(other.atkTroopInfo_);
    defTroopInfo_.Add(other.defTroopInfo_);
    if (other.Traplossrate != 0F) {
      Traplossrate = other.Traplossrate;
    }
    heroStar_.Add(other.heroStar_);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // The loop ends when ReadTag returns 0 at the end of the input or of the current limit.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unknown tags are skipped and their data is discarded.
          input.SkipLastField();
          break;
        case 8: {
          BattleID = input.ReadInt32();
          break;
        }
        case 16: {
          Randomseed = input.ReadInt32();
          break;
        }
        // Tag 26 is the packed form and tag 24 (3*8+0) a single varint, and both append to
        // AtkTroopInfo; fields 4 and 6 pair 34 with 32 and 50 with 48 in the same way.
        case 26:
        case 24: {
          atkTroopInfo_.AddEntriesFrom(input, _repeated_atkTroopInfo_codec);
          break;
        }
        case 34:
        case 32: {
          defTroopInfo_.AddEntriesFrom(input, _repeated_defTroopInfo_codec);
          break;
        }
        case 45: {
          // Reads four little-endian bytes as the float, and a later tag 45 overwrites an earlier
          // one.
          Traplossrate = input.ReadFloat();
          break;
        }
        case 50:
        case 48: {
          heroStar_.AddEntriesFrom(input, _repeated_heroStar_codec);
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
