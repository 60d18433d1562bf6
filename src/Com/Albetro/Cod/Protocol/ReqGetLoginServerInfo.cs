/*
 * Two protobuf message types are defined here. The first carries device, operating system, app and
 * platform details. Its counterpart carries a result code, a server host with three ports, a
 * server state, and a player's id, language, name and levels. Each keeps its values in private
 * fields behind properties, and string setters reject null, so every string is at least empty.
 * Both follow the proto3 rule that a default value (empty string, zero, enum value 0) counts as
 * unset, so WriteTo, CalculateSize, GetHashCode and MergeFrom(other) all skip it, while decoding
 * goes through the static Parser, which builds an empty instance and fills it with
 * MergeFrom(CodedInputStream).
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  /// <summary>
  /// All ten fields default to empty strings or PlatformType.Unused. The field numbers are not
  /// contiguous (5, 6, 12 to 17, 19, 20), and the wire tags written and matched below are derived
  /// from them.
  /// </summary>
  public sealed class ReqGetLoginServerInfo : pb::IMessage<ReqGetLoginServerInfo> {
    /// <summary>
    /// Shared static parser; the lambda supplies a new empty instance for each parse, which the
    /// library then fills through MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<ReqGetLoginServerInfo> _parser = new pb::MessageParser<ReqGetLoginServerInfo>(() => new ReqGetLoginServerInfo());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqGetLoginServerInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqGetLoginServerInfo(ReqGetLoginServerInfo other) : this() {
      // Copy constructor behind Clone. Every field is an immutable string or an enum, so copying
      // the fields gives a copy that shares no mutable state with the source.
      deviceId_ = other.deviceId_;
      advertisingId_ = other.advertisingId_;
      deviceModel_ = other.deviceModel_;
      os_ = other.os_;
      osVersion_ = other.osVersion_;
      osLang_ = other.osLang_;
      app_ = other.app_;
      appVersion_ = other.appVersion_;
      platform_ = other.platform_;
      platformUserId_ = other.platformUserId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqGetLoginServerInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 in the file's message list must be this type's entry; a different index would
      // return another message's descriptor.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[0]; }
    }

    /// <summary>
    /// Explicit interface implementation, so code holding only an IMessage still reaches the same
    /// static descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqGetLoginServerInfo Clone() {
      return new ReqGetLoginServerInfo(this);
    }

    /// <summary>Field number for the "DeviceId" field.</summary>
    public const int DeviceIdFieldNumber = 5;
    /// <summary>
    /// Starts as an empty string rather than null. Together with the CheckNotNull setters, this
    /// lets Equals, GetHashCode, WriteTo and CalculateSize read .Length without a null check.
    /// </summary>
    private string deviceId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string DeviceId {
      get { return deviceId_; }
      set {
        // Assigning null throws an ArgumentNullException from ProtoPreconditions instead of
        // storing it; to clear the field, assign an empty string.
        deviceId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "AdvertisingId" field.</summary>
    public const int AdvertisingIdFieldNumber = 6;
    private string advertisingId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AdvertisingId {
      get { return advertisingId_; }
      set {
        advertisingId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "DeviceModel" field.</summary>
    public const int DeviceModelFieldNumber = 13;
    private string deviceModel_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string DeviceModel {
      get { return deviceModel_; }
      set {
        deviceModel_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Os" field.</summary>
    public const int OsFieldNumber = 14;
    private string os_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Os {
      get { return os_; }
      set {
        os_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "OsVersion" field.</summary>
    public const int OsVersionFieldNumber = 15;
    private string osVersion_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string OsVersion {
      get { return osVersion_; }
      set {
        osVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "OsLang" field.</summary>
    public const int OsLangFieldNumber = 17;
    private string osLang_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string OsLang {
      get { return osLang_; }
      set {
        osLang_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "App" field.</summary>
    public const int AppFieldNumber = 16;
    private string app_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string App {
      get { return app_; }
      set {
        app_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "AppVersion" field.</summary>
    public const int AppVersionFieldNumber = 12;
    private string appVersion_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AppVersion {
      get { return appVersion_; }
      set {
        appVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Platform" field.</summary>
    public const int PlatformFieldNumber = 19;
    /// <summary>
    /// Enum field whose type is nested in ReqLogin. Unused is its default and counts as unset, so a
    /// message with Platform = Unused carries no field 19 on the wire.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.ReqLogin.Types.PlatformType platform_ = global::Com.Albetro.Cod.Protocol.ReqLogin.Types.PlatformType.Unused;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.ReqLogin.Types.PlatformType Platform {
      get { return platform_; }
      set {
        // Enums need no null check, and any integer cast to PlatformType is accepted, including
        // values with no named member.
        platform_ = value;
      }
    }

    /// <summary>Field number for the "PlatformUserId" field.</summary>
    public const int PlatformUserIdFieldNumber = 20;
    private string platformUserId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PlatformUserId {
      get { return platformUserId_; }
      set {
        platformUserId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast turns an object of any other type into null, which the typed overload below
      // reports as not equal.
      return Equals(other as ReqGetLoginServerInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqGetLoginServerInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Same-reference shortcut; the field checks after it would give the same answer.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String != is an ordinal, case-sensitive comparison, so "en" and "EN" make two messages
      // unequal.
      if (DeviceId != other.DeviceId) return false;
      if (AdvertisingId != other.AdvertisingId) return false;
      if (DeviceModel != other.DeviceModel) return false;
      if (Os != other.Os) return false;
      if (OsVersion != other.OsVersion) return false;
      if (OsLang != other.OsLang) return false;
      if (App != other.App) return false;
      if (AppVersion != other.AppVersion) return false;
      if (Platform != other.Platform) return false;
      if (PlatformUserId != other.PlatformUserId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default fields, so an all-default message hashes to 1.
      // Equal messages hash alike because Equals compares the same ten values.
      int hash = 1;
      if (DeviceId.Length != 0) hash ^= DeviceId.GetHashCode();
      if (AdvertisingId.Length != 0) hash ^= AdvertisingId.GetHashCode();
      if (DeviceModel.Length != 0) hash ^= DeviceModel.GetHashCode();
      if (Os.Length != 0) hash ^= Os.GetHashCode();
      if (OsVersion.Length != 0) hash ^= OsVersion.GetHashCode();
      if (OsLang.Length != 0) hash ^= OsLang.GetHashCode();
      if (App.Length != 0) hash ^= App.GetHashCode();
      if (AppVersion.Length != 0) hash ^= AppVersion.GetHashCode();
      // Unused is skipped like an empty string, matching how WriteTo and MergeFrom treat it as
      // unset.
      if (Platform != global::Com.Albetro.Cod.Protocol.ReqLogin.Types.PlatformType.Unused) hash ^= Platform.GetHashCode();
      if (PlatformUserId.Length != 0) hash ^= PlatformUserId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON through the library's diagnostic formatter; this output is for
      // logging and debugging, not for the wire.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Proto3 defaults are never written. An empty string or PlatformType.Unused is omitted, and
      // the reader sees it as unset.
      if (DeviceId.Length != 0) {
        // A raw tag is (field number << 3) | wire type. DeviceId is field 5 with wire type 2
        // (length-delimited), so 5 * 8 + 2 = 42, one byte; WriteString then adds the length varint
        // and the UTF-8 bytes.
        output.WriteRawTag(42);
        output.WriteString(DeviceId);
      }
      if (AdvertisingId.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(AdvertisingId);
      }
      if (AppVersion.Length != 0) {
        // Fields are emitted in ascending field-number order, not declaration order. AppVersion
        // (field 12) therefore comes before DeviceModel (field 13); its tag is 12 * 8 + 2 = 98.
        output.WriteRawTag(98);
        output.WriteString(AppVersion);
      }
      if (DeviceModel.Length != 0) {
        output.WriteRawTag(106);
        output.WriteString(DeviceModel);
      }
      if (Os.Length != 0) {
        output.WriteRawTag(114);
        output.WriteString(Os);
      }
      if (OsVersion.Length != 0) {
        output.WriteRawTag(122);
        output.WriteString(OsVersion);
      }
      if (App.Length != 0) {
        // Field 16 gives tag 16 * 8 + 2 = 130, which is above 127 and needs a two-byte varint. The
        // low seven bits (2) with the continuation bit set make 130, then 1 holds the remaining
        // bits, hence (130, 1).
        output.WriteRawTag(130, 1);
        output.WriteString(App);
      }
      if (OsLang.Length != 0) {
        // OsLang is field 17: 17 * 8 + 2 = 138, encoded as (138, 1) the same way. It follows App
        // because 16 < 17.
        output.WriteRawTag(138, 1);
        output.WriteString(OsLang);
      }
      if (Platform != global::Com.Albetro.Cod.Protocol.ReqLogin.Types.PlatformType.Unused) {
        // Field 19 with wire type 0 (varint) gives 19 * 8 = 152, sent as the two bytes (152, 1).
        output.WriteRawTag(152, 1);
        // The enum goes out as its integer value; a negative value would take ten bytes as a
        // sign-extended varint.
        output.WriteEnum((int) Platform);
      }
      if (PlatformUserId.Length != 0) {
        output.WriteRawTag(162, 1);
        // Field 20, wire type 2: 20 * 8 + 2 = 162, sent as (162, 1).
        output.WriteString(PlatformUserId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must agree byte for byte with WriteTo, because the library uses it to size buffers and
      // length prefixes. Each non-default field adds its tag length plus its encoded value.
      int size = 0;
      if (DeviceId.Length != 0) {
        // The 1 is the one-byte tag used by fields 1 to 15. ComputeStringSize counts the length
        // varint plus the UTF-8 bytes, so a DeviceId of "abc" costs 1 + (1 + 3) = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DeviceId);
      }
      if (AdvertisingId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AdvertisingId);
      }
      if (DeviceModel.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DeviceModel);
      }
      if (Os.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Os);
      }
      if (OsVersion.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(OsVersion);
      }
      if (OsLang.Length != 0) {
        // Fields numbered 16 and above need a two-byte tag, matching the (138, 1) that WriteTo
        // emits, so these entries add 2 rather than 1.
        size += 2 + pb::CodedOutputStream.ComputeStringSize(OsLang);
      }
      if (App.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(App);
      }
      if (AppVersion.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AppVersion);
      }
      if (Platform != global::Com.Albetro.Cod.Protocol.ReqLogin.Types.PlatformType.Unused) {
        // Two tag bytes plus the varint size of the enum's integer; an enum value of 1 adds 2 + 1
        // = 3.
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) Platform);
      }
      if (PlatformUserId.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(PlatformUserId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqGetLoginServerInfo other) {
      // Merging from null does nothing rather than throwing.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite this instance, so a merge can set fields but never reset
      // one to empty or Unused. For example, merging Os = "" into Os = "a" leaves "a".
      if (other.DeviceId.Length != 0) {
        DeviceId = other.DeviceId;
      }
      if (other.AdvertisingId.Length != 0) {
        AdvertisingId = other.AdvertisingId;
      }
      if (other.DeviceModel.Length != 0) {
        DeviceModel = other.DeviceModel;
      }
      if (other.Os.Length != 0) {
        Os = other.Os;
      }
      if (other.OsVersion.Length != 0) {
        OsVersion = other.OsVersion;
      }
      if (other.OsLang.Length != 0) {
        OsLang = other.OsLang;
      }
      if (other.App.Length != 0) {
        App = other.App;
      }
      if (other.AppVersion.Length != 0) {
        AppVersion = other.AppVersion;
      }
      // Unused counts as absent here too, so an incoming Unused keeps this instance's current
      // platform.
      if (other.Platform != global::Com.Albetro.Cod.Protocol.ReqLogin.Types.PlatformType.Unused) {
        Platform = other.Platform;
      }
      if (other.PlatformUserId.Length != 0) {
        PlatformUserId = other.PlatformUserId;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 when the input (or its current length limit) is exhausted, which ends
      // the loop. Each pass handles exactly one field.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Skipped and discarded here: any tag with no matching case, including a known field
            // number sent with a different wire type. Such fields are gone if the message is
            // written out again.
            input.SkipLastField();
            break;
          // Case labels are full tag values, field and wire type together: 42 is field 5 as a
          // length-delimited string. If a field appears twice, the last value read wins.
          case 42: {
            DeviceId = input.ReadString();
            break;
          }
          case 50: {
            AdvertisingId = input.ReadString();
            break;
          }
          case 98: {
            AppVersion = input.ReadString();
            break;
          }
          case 106: {
            DeviceModel = input.ReadString();
            break;
          }
          case 114: {
            Os = input.ReadString();
            break;
          }
          case 122: {
            OsVersion = input.ReadString();
            break;
          }
          // ReadTag returns the decoded varint, so the two bytes (130, 1) that WriteTo emits
          // arrive here as the single value 130.
          case 130: {
            App = input.ReadString();
            break;
          }
          case 138: {
            OsLang = input.ReadString();
            break;
          }
          case 152: {
            // Stored straight into the backing field. The cast accepts any integer, so a platform
            // number with no named member is kept as-is instead of being rejected.
            platform_ = (global::Com.Albetro.Cod.Protocol.ReqLogin.Types.PlatformType) input.ReadEnum();
            break;
          }
          case 162: {
            PlatformUserId = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Field numbers here run 1 to 13. ServerPort1, ServerPort2 and ServerStateDescription (11 to 13)
  /// are declared among the lower-numbered properties, so wire order differs from declaration
  /// order.
  /// </summary>
  public sealed class ResGetLoginServerInfo : pb::IMessage<ResGetLoginServerInfo> {
    private static readonly pb::MessageParser<ResGetLoginServerInfo> _parser = new pb::MessageParser<ResGetLoginServerInfo>(() => new ResGetLoginServerInfo());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResGetLoginServerInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResGetLoginServerInfo(ResGetLoginServerInfo other) : this() {
      // As in the other copy constructor, every field is a value type or an immutable string, so
      // the clone is independent of the source.
      resultCode_ = other.resultCode_;
      serverId_ = other.serverId_;
      serverHost_ = other.serverHost_;
      serverPort_ = other.serverPort_;
      serverPort1_ = other.serverPort1_;
      serverPort2_ = other.serverPort2_;
      serverState_ = other.serverState_;
      serverStateDescription_ = other.serverStateDescription_;
      playerId_ = other.playerId_;
      playerLang_ = other.playerLang_;
      playerName_ = other.playerName_;
      playerLevel_ = other.playerLevel_;
      playerMainBuildingLevel_ = other.playerMainBuildingLevel_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResGetLoginServerInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 1 in the shared file descriptor's message list; it must stay aligned with this
      // type's entry there.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResGetLoginServerInfo Clone() {
      return new ResGetLoginServerInfo(this);
    }

    /// <summary>Field number for the "resultCode" field.</summary>
    public const int ResultCodeFieldNumber = 1;
    /// <summary>
    /// Success is both the default and the only named value. WriteTo therefore emits field 1 only
    /// when the field holds some other integer, such as one read from the wire.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.ResGetLoginServerInfo.Types.ResultCode resultCode_ = global::Com.Albetro.Cod.Protocol.ResGetLoginServerInfo.Types.ResultCode.Success;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.ResGetLoginServerInfo.Types.ResultCode ResultCode {
      get { return resultCode_; }
      set {
        resultCode_ = value;
      }
    }

    /// <summary>Field number for the "serverId" field.</summary>
    public const int ServerIdFieldNumber = 2;
    /// <summary>
    /// Numeric fields default to 0, and 0 counts as unset. A server id or port of 0 cannot be told
    /// apart on the wire from one that was never set.
    /// </summary>
    private int serverId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ServerId {
      get { return serverId_; }
      set {
        serverId_ = value;
      }
    }

    /// <summary>Field number for the "serverHost" field.</summary>
    public const int ServerHostFieldNumber = 3;
    private string serverHost_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ServerHost {
      get { return serverHost_; }
      set {
        serverHost_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "serverPort" field.</summary>
    public const int ServerPortFieldNumber = 4;
    private int serverPort_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ServerPort {
      get { return serverPort_; }
      set {
        serverPort_ = value;
      }
    }

    /// <summary>Field number for the "serverPort1" field.</summary>
    public const int ServerPort1FieldNumber = 11;
    private int serverPort1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ServerPort1 {
      get { return serverPort1_; }
      set {
        serverPort1_ = value;
      }
    }

    /// <summary>Field number for the "serverPort2" field.</summary>
    public const int ServerPort2FieldNumber = 12;
    private int serverPort2_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ServerPort2 {
      get { return serverPort2_; }
      set {
        serverPort2_ = value;
      }
    }

    /// <summary>Field number for the "serverState" field.</summary>
    public const int ServerStateFieldNumber = 5;
    /// <summary>
    /// Normal (0) is the default, so only ServerMaintenance or an unnamed value is ever written as
    /// field 5.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.ResGetLoginServerInfo.Types.ServerState serverState_ = global::Com.Albetro.Cod.Protocol.ResGetLoginServerInfo.Types.ServerState.Normal;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.ResGetLoginServerInfo.Types.ServerState ServerState {
      get { return serverState_; }
      set {
        serverState_ = value;
      }
    }

    /// <summary>Field number for the "serverStateDescription" field.</summary>
    public const int ServerStateDescriptionFieldNumber = 13;
    private string serverStateDescription_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ServerStateDescription {
      get { return serverStateDescription_; }
      set {
        serverStateDescription_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "playerId" field.</summary>
    public const int PlayerIdFieldNumber = 6;
    /// <summary>
    /// 64-bit id, written with WriteInt64 under tag 48 (field 6, varint).
    /// </summary>
    private long playerId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long PlayerId {
      get { return playerId_; }
      set {
        playerId_ = value;
      }
    }

    /// <summary>Field number for the "playerLang" field.</summary>
    public const int PlayerLangFieldNumber = 7;
    private string playerLang_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PlayerLang {
      get { return playerLang_; }
      set {
        playerLang_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "playerName" field.</summary>
    public const int PlayerNameFieldNumber = 8;
    private string playerName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PlayerName {
      get { return playerName_; }
      set {
        playerName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "playerLevel" field.</summary>
    public const int PlayerLevelFieldNumber = 9;
    private int playerLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerLevel {
      get { return playerLevel_; }
      set {
        playerLevel_ = value;
      }
    }

    /// <summary>Field number for the "playerMainBuildingLevel" field.</summary>
    public const int PlayerMainBuildingLevelFieldNumber = 10;
    private int playerMainBuildingLevel_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PlayerMainBuildingLevel {
      get { return playerMainBuildingLevel_; }
      set {
        playerMainBuildingLevel_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResGetLoginServerInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResGetLoginServerInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ResultCode != other.ResultCode) return false;
      if (ServerId != other.ServerId) return false;
      if (ServerHost != other.ServerHost) return false;
      if (ServerPort != other.ServerPort) return false;
      if (ServerPort1 != other.ServerPort1) return false;
      if (ServerPort2 != other.ServerPort2) return false;
      if (ServerState != other.ServerState) return false;
      if (ServerStateDescription != other.ServerStateDescription) return false;
      if (PlayerId != other.PlayerId) return false;
      if (PlayerLang != other.PlayerLang) return false;
      if (PlayerName != other.PlayerName) return false;
      if (PlayerLevel != other.PlayerLevel) return false;
      if (PlayerMainBuildingLevel != other.PlayerMainBuildingLevel) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Same pattern as the first message's hash: default values are skipped, so an all-default
      // instance hashes to 1.
      if (ResultCode != global::Com.Albetro.Cod.Protocol.ResGetLoginServerInfo.Types.ResultCode.Success) hash ^= ResultCode.GetHashCode();
      if (ServerId != 0) hash ^= ServerId.GetHashCode();
      if (ServerHost.Length != 0) hash ^= ServerHost.GetHashCode();
      if (ServerPort != 0) hash ^= ServerPort.GetHashCode();
      if (ServerPort1 != 0) hash ^= ServerPort1.GetHashCode();
      if (ServerPort2 != 0) hash ^= ServerPort2.GetHashCode();
      if (ServerState != global::Com.Albetro.Cod.Protocol.ResGetLoginServerInfo.Types.ServerState.Normal) hash ^= ServerState.GetHashCode();
      if (ServerStateDescription.Length != 0) hash ^= ServerStateDescription.GetHashCode();
      if (PlayerId != 0L) hash ^= PlayerId.GetHashCode();
      if (PlayerLang.Length != 0) hash ^= PlayerLang.GetHashCode();
      if (PlayerName.Length != 0) hash ^= PlayerName.GetHashCode();
      if (PlayerLevel != 0) hash ^= PlayerLevel.GetHashCode();
      if (PlayerMainBuildingLevel != 0) hash ^= PlayerMainBuildingLevel.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // ResultCode is field 1, varint: 1 * 8 + 0 = 8.
      if (ResultCode != global::Com.Albetro.Cod.Protocol.ResGetLoginServerInfo.Types.ResultCode.Success) {
        output.WriteRawTag(8);
        output.WriteEnum((int) ResultCode);
      }
      if (ServerId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ServerId);
      }
      if (ServerHost.Length != 0) {
        // ServerHost is field 3 as a string: 3 * 8 + 2 = 26.
        output.WriteRawTag(26);
        output.WriteString(ServerHost);
      }
      if (ServerPort != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(ServerPort);
      }
      if (ServerState != global::Com.Albetro.Cod.Protocol.ResGetLoginServerInfo.Types.ServerState.Normal) {
        output.WriteRawTag(40);
        output.WriteEnum((int) ServerState);
      }
      if (PlayerId != 0L) {
        output.WriteRawTag(48);
        // Int64 varint: small ids take few bytes, while any negative id takes ten.
        output.WriteInt64(PlayerId);
      }
      if (PlayerLang.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(PlayerLang);
      }
      if (PlayerName.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(PlayerName);
      }
      if (PlayerLevel != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(PlayerLevel);
      }
      if (PlayerMainBuildingLevel != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(PlayerMainBuildingLevel);
      }
      // ServerPort1 (field 11) is written after the player fields 6 to 10 to keep ascending field
      // order; its tag is 11 * 8 = 88.
      if (ServerPort1 != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(ServerPort1);
      }
      if (ServerPort2 != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(ServerPort2);
      }
      if (ServerStateDescription.Length != 0) {
        // Field 13, string: 13 * 8 + 2 = 106. All thirteen field numbers are below 16, so every
        // tag in this message fits in one byte.
        output.WriteRawTag(106);
        output.WriteString(ServerStateDescription);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ResultCode != global::Com.Albetro.Cod.Protocol.ResGetLoginServerInfo.Types.ResultCode.Success) {
        // Each entry adds 1 for the tag because every field number here is at most 15.
        // ComputeEnumSize counts the varint of the enum's integer.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ResultCode);
      }
      if (ServerId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ServerId);
      }
      if (ServerHost.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ServerHost);
      }
      if (ServerPort != 0) {
        // ComputeInt32Size gives 1 to 5 bytes for non-negative values and 10 for negatives; a port
        // of 8080 adds 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ServerPort);
      }
      if (ServerPort1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ServerPort1);
      }
      if (ServerPort2 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ServerPort2);
      }
      if (ServerState != global::Com.Albetro.Cod.Protocol.ResGetLoginServerInfo.Types.ServerState.Normal) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ServerState);
      }
      if (ServerStateDescription.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ServerStateDescription);
      }
      if (PlayerId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(PlayerId);
      }
      if (PlayerLang.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayerLang);
      }
      if (PlayerName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayerName);
      }
      if (PlayerLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerLevel);
      }
      if (PlayerMainBuildingLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerMainBuildingLevel);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResGetLoginServerInfo other) {
      // A null source is ignored, as in the other MergeFrom(other).
      if (other == null) {
        return;
      }
      // Non-default values only overwrite, so merging from an instance whose ResultCode is Success
      // never clears a non-Success code already held here.
      if (other.ResultCode != global::Com.Albetro.Cod.Protocol.ResGetLoginServerInfo.Types.ResultCode.Success) {
        ResultCode = other.ResultCode;
      }
      if (other.ServerId != 0) {
        ServerId = other.ServerId;
      }
      if (other.ServerHost.Length != 0) {
        ServerHost = other.ServerHost;
      }
      if (other.ServerPort != 0) {
        ServerPort = other.ServerPort;
      }
      if (other.ServerPort1 != 0) {
        ServerPort1 = other.ServerPort1;
      }
      if (other.ServerPort2 != 0) {
        ServerPort2 = other.ServerPort2;
      }
      if (other.ServerState != global::Com.Albetro.Cod.Protocol.ResGetLoginServerInfo.Types.ServerState.Normal) {
        ServerState = other.ServerState;
      }
      if (other.ServerStateDescription.Length != 0) {
        ServerStateDescription = other.ServerStateDescription;
      }
      if (other.PlayerId != 0L) {
        PlayerId = other.PlayerId;
      }
      if (other.PlayerLang.Length != 0) {
        PlayerLang = other.PlayerLang;
      }
      if (other.PlayerName.Length != 0) {
        PlayerName = other.PlayerName;
      }
      if (other.PlayerLevel != 0) {
        PlayerLevel = other.PlayerLevel;
      }
      if (other.PlayerMainBuildingLevel != 0) {
        PlayerMainBuildingLevel = other.PlayerMainBuildingLevel;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Same decode loop as the other message: one field per pass, unmatched tags skipped,
      // repeated fields overwrite.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // Enums are cast and stored in the backing field, so result codes other than Success
            // are kept as unnamed values.
            resultCode_ = (global::Com.Albetro.Cod.Protocol.ResGetLoginServerInfo.Types.ResultCode) input.ReadEnum();
            break;
          }
          case 16: {
            ServerId = input.ReadInt32();
            break;
          }
          case 26: {
            ServerHost = input.ReadString();
            break;
          }
          case 32: {
            ServerPort = input.ReadInt32();
            break;
          }
          case 40: {
            // Assigned to the field directly; values other than 0 and 1 survive as unnamed
            // ServerState values.
            serverState_ = (global::Com.Albetro.Cod.Protocol.ResGetLoginServerInfo.Types.ServerState) input.ReadEnum();
            break;
          }
          case 48: {
            PlayerId = input.ReadInt64();
            break;
          }
          case 58: {
            PlayerLang = input.ReadString();
            break;
          }
          case 66: {
            PlayerName = input.ReadString();
            break;
          }
          case 72: {
            PlayerLevel = input.ReadInt32();
            break;
          }
          case 80: {
            PlayerMainBuildingLevel = input.ReadInt32();
            break;
          }
          // 88 is field 11 as a varint. Fields are matched by tag value, so the order in which
          // they arrive does not matter.
          case 88: {
            ServerPort1 = input.ReadInt32();
            break;
          }
          case 96: {
            ServerPort2 = input.ReadInt32();
            break;
          }
          // Tag 106 means ServerStateDescription (field 13) here. The same number means
          // DeviceModel in the other message, because a tag is read only within its own message
          // type.
          case 106: {
            ServerStateDescription = input.ReadString();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the ResGetLoginServerInfo message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// Only Success is named; OriginalName keeps the schema's spelling for JSON and reflection
      /// output.
      /// </summary>
      public enum ResultCode {
        [pbr::OriginalName("SUCCESS")] Success = 0,
      }

      /// <summary>
      /// The zero-valued Normal is the default, and ServerMaintenance = 1 is the only other named
      /// state.
      /// </summary>
      public enum ServerState {
        [pbr::OriginalName("NORMAL")] Normal = 0,
        [pbr::OriginalName("SERVER_MAINTENANCE")] ServerMaintenance = 1,
      }

    }
    #endregion

  }

}

#endregion Designer generated code
