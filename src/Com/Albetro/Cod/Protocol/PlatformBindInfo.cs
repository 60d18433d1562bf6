/*
 * Holds two protobuf messages: PlatformBindInfo carries a platform type and a user id on that
 * platform, and ResPlatformBindInfo carries a bind flag, a platform, a player name, a level and a
 * server name. Both follow the Google.Protobuf message contract. A shared static parser creates an
 * empty instance and fills it through MergeFrom(CodedInputStream). WriteTo emits only fields that
 * hold non-default values, and CalculateSize must return exactly the byte count WriteTo produces,
 * because the library uses it to size buffers and length prefixes. Both descriptors are taken by
 * index from the CommandsReflection file descriptor. Since 0, false and empty strings are never
 * written, a receiver cannot tell an unset field from one set to its default.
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
  /// Carries an enum as field 1 and a string as field 2; Equals, GetHashCode, WriteTo,
  /// CalculateSize and both MergeFrom overloads each handle exactly these two fields, so a new
  /// field must be added to all of them together.
  /// </summary>
  public sealed class PlatformBindInfo : pb::IMessage<PlatformBindInfo> {
    /// <summary>
    /// The factory returns a fresh empty instance on every call, so parsed messages never share
    /// state; parsing creates one and then runs MergeFrom(CodedInputStream) on it.
    /// </summary>
    private static readonly pb::MessageParser<PlatformBindInfo> _parser = new pb::MessageParser<PlatformBindInfo>(() => new PlatformBindInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PlatformBindInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 5 is this message's position in the CommandsReflection descriptor's message list; it
      // has to match the order of messages in that schema or reflection and JSON output would
      // describe another type.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Returns the same static descriptor, so code holding only an IMessage reference sees the
      // same metadata as code using the class directly.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlatformBindInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlatformBindInfo(PlatformBindInfo other) : this() {
      // Both fields are an enum value and an immutable string, so copying them makes an instance
      // fully independent of the source; Clone relies on this.
      platform_ = other.platform_;
      platformUserId_ = other.platformUserId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlatformBindInfo Clone() {
      return new PlatformBindInfo(this);
    }

    /// <summary>Field number for the "platform" field.</summary>
    public const int PlatformFieldNumber = 1;
    /// <summary>
    /// Starts at enum value 0, which WriteTo, CalculateSize and MergeFrom all treat as "not set".
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.ReqLogin.Types.PlatformType platform_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.ReqLogin.Types.PlatformType Platform {
      get { return platform_; }
      set {
        platform_ = value;
      }
    }

    /// <summary>Field number for the "platformUserId" field.</summary>
    public const int PlatformUserIdFieldNumber = 2;
    private string platformUserId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PlatformUserId {
      get { return platformUserId_; }
      set {
        // CheckNotNull throws on null, which keeps platformUserId_ never null so the Length checks
        // in the other methods cannot fail.
        platformUserId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast yields null for any other type, which the typed overload turns into false.
      return Equals(other as PlatformBindInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PlatformBindInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Platform != other.Platform) return false;
      if (PlatformUserId != other.PlatformUserId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Fields at their default leave the hash alone, so a fresh instance hashes to 1; equal
      // messages have equal field values and therefore equal hashes.
      if (Platform != 0) hash ^= Platform.GetHashCode();
      if (PlatformUserId.Length != 0) hash ^= PlatformUserId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON through its descriptor, meant for logs and debugging output.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Platform != 0) {
        // Tag 8 is (field 1 << 3) | wire type 0 (varint); the enum goes out as its int value.
        output.WriteRawTag(8);
        output.WriteEnum((int) Platform);
      }
      if (PlatformUserId.Length != 0) {
        // Tag 18 is (2 << 3) | 2, a length-delimited field; the string is written as its UTF-8
        // byte length followed by those bytes.
        output.WriteRawTag(18);
        output.WriteString(PlatformUserId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Platform != 0) {
        // One tag byte plus the varint size of the enum value: a value of 1 costs 2 bytes, while a
        // negative value is sign-extended and costs 1 + 10.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Platform);
      }
      if (PlatformUserId.Length != 0) {
        // For "abc" this is 1 tag byte + 1 length byte + 3 data bytes = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PlatformUserId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PlatformBindInfo other) {
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so merging can fill or replace a field but never reset
      // it to 0 or an empty string.
      if (other.Platform != 0) {
        Platform = other.Platform;
      }
      if (other.PlatformUserId.Length != 0) {
        PlatformUserId = other.PlatformUserId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current message's limit, which ends
      // the loop; a field that appears twice keeps the last value read.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags, including a known field number arriving with another wire type,
            // are skipped and not kept, so re-serializing drops them.
            input.SkipLastField();
            break;
          case 8: {
            // The raw int is cast without a range check, so numbers that name no PlatformType
            // member are stored as they are.
            platform_ = (global::Com.Albetro.Cod.Protocol.ReqLogin.Types.PlatformType) input.ReadEnum();
            break;
          }
          case 18: {
            PlatformUserId = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries isBinded (1, bool), platform (2, enum), playerName (3, string), playerLevel (4, int32)
  /// and serverName (5, string) under the same contract as PlatformBindInfo.
  /// </summary>
  public sealed class ResPlatformBindInfo : pb::IMessage<ResPlatformBindInfo> {
    private static readonly pb::MessageParser<ResPlatformBindInfo> _parser = new pb::MessageParser<ResPlatformBindInfo>(() => new ResPlatformBindInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResPlatformBindInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 6 sits directly after PlatformBindInfo's index 5 in the same descriptor and must
      // also follow the schema order.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResPlatformBindInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResPlatformBindInfo(ResPlatformBindInfo other) : this() {
      // All five fields are values or immutable strings, so this copy shares nothing that could
      // change under either instance.
      isBinded_ = other.isBinded_;
      platform_ = other.platform_;
      playerName_ = other.playerName_;
      playerLevel_ = other.playerLevel_;
      serverName_ = other.serverName_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResPlatformBindInfo Clone() {
      return new ResPlatformBindInfo(this);
    }

    /// <summary>Field number for the "isBinded" field.</summary>
    public const int IsBindedFieldNumber = 1;
    private bool isBinded_ = false;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsBinded {
      get { return isBinded_; }
      set {
        isBinded_ = value;
      }
    }

    /// <summary>Field number for the "platform" field.</summary>
    public const int PlatformFieldNumber = 2;
    private global::Com.Albetro.Cod.Protocol.ReqLogin.Types.PlatformType platform_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.ReqLogin.Types.PlatformType Platform {
      get { return platform_; }
      set {
        platform_ = value;
      }
    }

    /// <summary>Field number for the "playerName" field.</summary>
    public const int PlayerNameFieldNumber = 3;
    private string playerName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PlayerName {
      get { return playerName_; }
      set {
        // Keeps playerName_ non-null, so PlayerName.Length is always valid; ServerName's setter
        // keeps the same rule.
        playerName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "playerLevel" field.</summary>
    public const int PlayerLevelFieldNumber = 4;
    private int playerLevel_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerLevel {
      get { return playerLevel_; }
      set {
        playerLevel_ = value;
      }
    }

    /// <summary>Field number for the "serverName" field.</summary>
    public const int ServerNameFieldNumber = 5;
    private string serverName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ServerName {
      get { return serverName_; }
      set {
        serverName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResPlatformBindInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResPlatformBindInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (IsBinded != other.IsBinded) return false;
      if (Platform != other.Platform) return false;
      if (PlayerName != other.PlayerName) return false;
      if (PlayerLevel != other.PlayerLevel) return false;
      if (ServerName != other.ServerName) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // true hashes to 1 in .NET, so a message where only IsBinded is true hashes to 1 ^ 1 = 0.
      if (IsBinded != false) hash ^= IsBinded.GetHashCode();
      if (Platform != 0) hash ^= Platform.GetHashCode();
      if (PlayerName.Length != 0) hash ^= PlayerName.GetHashCode();
      if (PlayerLevel != 0) hash ^= PlayerLevel.GetHashCode();
      if (ServerName.Length != 0) hash ^= ServerName.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (IsBinded != false) {
        // Tag 8 is field 1 as a varint, and it is written only when the flag is true.
        output.WriteRawTag(8);
        output.WriteBool(IsBinded);
      }
      if (Platform != 0) {
        output.WriteRawTag(16);
        output.WriteEnum((int) Platform);
      }
      if (PlayerName.Length != 0) {
        // Tag 26 is (3 << 3) | 2, a length-delimited string.
        output.WriteRawTag(26);
        output.WriteString(PlayerName);
      }
      if (PlayerLevel != 0) {
        // Tag 32 is (4 << 3) | 0; WriteInt32 sign-extends negative levels to a 10-byte varint.
        output.WriteRawTag(32);
        output.WriteInt32(PlayerLevel);
      }
      if (ServerName.Length != 0) {
        // Tag 42 is (5 << 3) | 2.
        output.WriteRawTag(42);
        output.WriteString(ServerName);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (IsBinded != false) {
        // One tag byte plus one value byte, since a bool varint is always a single byte.
        size += 1 + 1;
      }
      if (Platform != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Platform);
      }
      if (PlayerName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayerName);
      }
      if (PlayerLevel != 0) {
        // A level of 150 falls in 128..16383 and needs 2 varint bytes, so the field costs 3.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerLevel);
      }
      if (ServerName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ServerName);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResPlatformBindInfo other) {
      if (other == null) {
        return;
      }
      // false never overwrites, so a merge can set IsBinded to true but never back to false.
      if (other.IsBinded != false) {
        IsBinded = other.IsBinded;
      }
      if (other.Platform != 0) {
        Platform = other.Platform;
      }
      if (other.PlayerName.Length != 0) {
        PlayerName = other.PlayerName;
      }
      if (other.PlayerLevel != 0) {
        PlayerLevel = other.PlayerLevel;
      }
      if (other.ServerName.Length != 0) {
        ServerName = other.ServerName;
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
          case 8: {
            // ReadBool treats any nonzero varint as true.
            IsBinded = input.ReadBool();
            break;
          }
          case 16: {
            // Writes the backing field directly, which has the same effect as the setter because
            // the enum setter does no checks.
            platform_ = (global::Com.Albetro.Cod.Protocol.ReqLogin.Types.PlatformType) input.ReadEnum();
            break;
          }
          case 26: {
            PlayerName = input.ReadString();
            break;
          }
          case 32: {
            PlayerLevel = input.ReadInt32();
            break;
          }
          case 42: {
            ServerName = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
