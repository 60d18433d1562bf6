#pragma warning disable 1591, 0612
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  /// <summary>
  /// 로그인 요청
  /// </summary>
  public sealed class ReqLogin : pb::IMessage<ReqLogin> {
    /// <summary>
    /// Shared parser whose factory yields a blank ReqLogin that parsing then fills through
    /// MergeFrom(CodedInputStream), so each parse starts from all-default fields.
    /// </summary>
    private static readonly pb::MessageParser<ReqLogin> _parser = new pb::MessageParser<ReqLogin>(() => new ReqLogin());

    /// <summary>
    /// Leaves every field at its default; the parser's factory depends on this so that absent
    /// fields read back as empty or Unused.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqLogin() {
    }

    /// <summary>
    /// Copies each field one by one; the strings can be shared because .NET strings are immutable,
    /// and Platform is a value type, so the copy and the original cannot affect each other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqLogin(ReqLogin other) : this() {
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
    public static pb::MessageParser<ReqLogin> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Takes entry 3 of the message list in CommandsReflection's file descriptor; this index must
      // match ReqLogin's position there, or reflection and JSON formatting will describe the wrong
      // type.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[3]; }
    }

    /// <summary>
    /// Explicit interface member, so code holding only an IMessage reaches the same static
    /// descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Goes through the copy constructor, so a later change to either copy never shows in the
    /// other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqLogin Clone() {
      return new ReqLogin(this);
    }

    /// <summary>Field number for the "deviceId" field.</summary>
    public const int DeviceIdFieldNumber = 5;
    /// <summary>
    /// Starts empty rather than null, and the setter refuses null, so the Length checks in WriteTo,
    /// CalculateSize, MergeFrom and GetHashCode never meet a null; every string field here follows
    /// this rule.
    /// </summary>
    private string deviceId_ = "";
    /// <summary>
    /// 클라이언트 고유 아이디(버전규칙:OS별_식별기호)
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string DeviceId {
      get { return deviceId_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so clearing a field means assigning
        // an empty string, which also drops it from the output.
        deviceId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "advertisingId" field.</summary>
    public const int AdvertisingIdFieldNumber = 6;
    private string advertisingId_ = "";
    /// <summary>
    /// 광고아이디(Google Play Services 광고 ID)
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AdvertisingId {
      get { return advertisingId_; }
      set {
        advertisingId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "deviceModel" field.</summary>
    public const int DeviceModelFieldNumber = 13;
    private string deviceModel_ = "";
    /// <summary>
    /// 단말기모델
    /// Nexus S
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string DeviceModel {
      get { return deviceModel_; }
      set {
        deviceModel_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "os" field.</summary>
    public const int OsFieldNumber = 14;
    private string os_ = "";
    /// <summary>
    /// OS
    /// android
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Os {
      get { return os_; }
      set {
        os_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "osVersion" field.</summary>
    public const int OsVersionFieldNumber = 15;
    private string osVersion_ = "";
    /// <summary>
    /// OS Version
    /// 2.3.4
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string OsVersion {
      get { return osVersion_; }
      set {
        osVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "osLang" field.</summary>
    public const int OsLangFieldNumber = 17;
    private string osLang_ = "";
    /// <summary>
    /// OS Language
    /// ko_KR
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string OsLang {
      get { return osLang_; }
      set {
        osLang_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "app" field.</summary>
    public const int AppFieldNumber = 16;
    private string app_ = "";
    /// <summary>
    /// 앱
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string App {
      get { return app_; }
      set {
        app_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "appVersion" field.</summary>
    public const int AppVersionFieldNumber = 12;
    private string appVersion_ = "";
    /// <summary>
    /// 앱버전
    /// 1.1.1
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AppVersion {
      get { return appVersion_; }
      set {
        appVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "platform" field.</summary>
    public const int PlatformFieldNumber = 19;
    /// <summary>
    /// Unused (0) is the default and counts as not set: WriteTo, CalculateSize, GetHashCode and
    /// MergeFrom all skip it.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.ReqLogin.Types.PlatformType platform_ = global::Com.Albetro.Cod.Protocol.ReqLogin.Types.PlatformType.Unused;
    /// <summary>
    /// 연동 플랫폼
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.ReqLogin.Types.PlatformType Platform {
      get { return platform_; }
      set {
        // An enum needs no null check; any int cast to PlatformType is accepted, including numbers
        // with no named member.
        platform_ = value;
      }
    }

    /// <summary>Field number for the "platformUserId" field.</summary>
    public const int PlatformUserIdFieldNumber = 20;
    private string platformUserId_ = "";
    /// <summary>
    /// 연동 플랫폼 유저식별자
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PlatformUserId {
      get { return platformUserId_; }
      set {
        platformUserId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast turns any argument that is not a ReqLogin into null, which the typed overload
      // answers with false.
      return Equals(other as ReqLogin);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqLogin other) {
      // Null is never equal; the reference check that follows is only a shortcut before the
      // field-by-field comparison.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // C# string inequality compares content, so two separately parsed requests holding the same
      // text are equal.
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
      // Starts at 1 and XORs in only non-default fields, so a message with every field empty
      // hashes to 1, and setting only Os to "android" gives 1 ^ "android".GetHashCode().
      int hash = 1;
      if (DeviceId.Length != 0) hash ^= DeviceId.GetHashCode();
      if (AdvertisingId.Length != 0) hash ^= AdvertisingId.GetHashCode();
      if (DeviceModel.Length != 0) hash ^= DeviceModel.GetHashCode();
      if (Os.Length != 0) hash ^= Os.GetHashCode();
      if (OsVersion.Length != 0) hash ^= OsVersion.GetHashCode();
      if (OsLang.Length != 0) hash ^= OsLang.GetHashCode();
      if (App.Length != 0) hash ^= App.GetHashCode();
      if (AppVersion.Length != 0) hash ^= AppVersion.GetHashCode();
      if (Platform != global::Com.Albetro.Cod.Protocol.ReqLogin.Types.PlatformType.Unused) hash ^= Platform.GetHashCode();
      if (PlatformUserId.Length != 0) hash ^= PlatformUserId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // A tag is the field number shifted left three bits OR'd with the wire type; strings use
      // wire type 2, so DeviceId, field 5, gives 5*8+2 = 42.
      if (DeviceId.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(DeviceId);
      }
      if (AdvertisingId.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(AdvertisingId);
      }
      // Fields go out in ascending field number, not declaration order: AppVersion is field 12 and
      // so precedes DeviceModel, field 13.
      if (AppVersion.Length != 0) {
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
        // App is field 16, so its tag is 16*8+2 = 130, which needs two varint bytes: 130 & 127 = 2
        // plus the continuation bit 128 gives 130, then 130 >> 7 = 1. Every field numbered 16 or
        // more here takes a two-byte tag.
        output.WriteRawTag(130, 1);
        output.WriteString(App);
      }
      if (OsLang.Length != 0) {
        output.WriteRawTag(138, 1);
        output.WriteString(OsLang);
      }
      if (Platform != global::Com.Albetro.Cod.Protocol.ReqLogin.Types.PlatformType.Unused) {
        output.WriteRawTag(152, 1);
        // Enums are written as their integer with wire type 0; Platform is field 19, so 19*8 =
        // 152, which splits into the bytes 152 and 1 the same way.
        output.WriteEnum((int) Platform);
      }
      if (PlatformUserId.Length != 0) {
        output.WriteRawTag(162, 1);
        output.WriteString(PlatformUserId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must agree byte for byte with WriteTo: the 1 or 2 added per field is the tag length (1 for
      // field numbers up to 15, 2 for 16 to 20 here), and ComputeStringSize adds the length prefix
      // plus the UTF-8 bytes; the order of the sums does not matter.
      int size = 0;
      if (DeviceId.Length != 0) {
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
        // OsLang is field 17, so its tag 17*8+2 = 138 takes two bytes.
        size += 2 + pb::CodedOutputStream.ComputeStringSize(OsLang);
      }
      if (App.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(App);
      }
      if (AppVersion.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AppVersion);
      }
      if (Platform != global::Com.Albetro.Cod.Protocol.ReqLogin.Types.PlatformType.Unused) {
        // ComputeEnumSize measures the varint of the enum's integer value, the same value
        // WriteEnum writes.
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) Platform);
      }
      if (PlatformUserId.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(PlatformUserId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqLogin other) {
      // A null source leaves this message unchanged instead of throwing.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so an empty string or Unused in other never clears a
      // value already set here; MergeFrom cannot reset a field.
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
      // ReadTag returns 0 at the end of input, which ends the loop; each case matches the whole
      // tag, field number and wire type together, so a known field sent with another wire type
      // falls to default.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed is skipped and its data is not kept, so writing a parsed message
            // back out drops such fields.
            input.SkipLastField();
            break;
          case 42: {
            // If a field appears twice in the input, the later value wins because each case simply
            // assigns.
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
          // The case value is 130 even though the tag took two bytes on the wire, since ReadTag
          // returns the decoded varint.
          case 130: {
            App = input.ReadString();
            break;
          }
          case 138: {
            OsLang = input.ReadString();
            break;
          }
          case 152: {
            // Sets the backing field directly; the integer is cast to the enum without checking
            // that a named member exists.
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

    #region Nested types
    /// <summary>Container for nested types declared in the ReqLogin message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// Unused = 0 stands for no linked platform, because zero is the value WriteTo never sends.
      /// </summary>
      public enum PlatformType {
        [pbr::OriginalName("Unused")] Unused = 0,
        [pbr::OriginalName("Facebook")] Facebook = 1,
        [pbr::OriginalName("GameCenter")] GameCenter = 2,
        [pbr::OriginalName("GooglePlayGames")] GooglePlayGames = 3,
        [pbr::OriginalName("Uno")] Uno = 4,
      }

    }
    #endregion

  }

  /// <summary>
  /// 로그인 결과
  /// </summary>
  public sealed class ResLogin : pb::IMessage<ResLogin> {
    /// <summary>
    /// Shared parser for ResLogin; as with ReqLogin, each parse starts from a blank instance.
    /// </summary>
    private static readonly pb::MessageParser<ResLogin> _parser = new pb::MessageParser<ResLogin>(() => new ResLogin());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResLogin() {
    }

    /// <summary>
    /// Unlike ReqLogin's copy, this one must copy nested data: PlayerInfo is cloned when present
    /// and both maps are cloned, so editing the copy's nested objects leaves the original intact.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResLogin(ResLogin other) : this() {
      playerId_ = other.playerId_;
      playerName_ = other.playerName_;
      time_ = other.time_;
      // Assigned through the property setter, which takes null, so an absent PlayerInfo stays null
      // in the copy.
      PlayerInfo = other.playerInfo_ != null ? other.PlayerInfo.Clone() : null;
      updateStatus_ = other.updateStatus_;
      updateStatusDescription_ = other.updateStatusDescription_;
      appUpdateUrl_ = other.appUpdateUrl_;
      bindInfos_ = other.bindInfos_.Clone();
      serverName_ = other.serverName_;
      isMoved_ = other.isMoved_;
      codSwitchs_ = other.codSwitchs_.Clone();
      isRegister_ = other.isRegister_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResLogin> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 4 of the same descriptor list; it must match ResLogin's position there.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResLogin Clone() {
      return new ResLogin(this);
    }

    /// <summary>Field number for the "playerId" field.</summary>
    public const int PlayerIdFieldNumber = 1;
    private long playerId_;
    /// <summary>
    /// 유저 고유 번호
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long PlayerId {
      get { return playerId_; }
      set {
        playerId_ = value;
      }
    }

    /// <summary>Field number for the "playerName" field.</summary>
    public const int PlayerNameFieldNumber = 2;
    private string playerName_ = "";
    /// <summary>
    /// 유저 이름
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PlayerName {
      get { return playerName_; }
      set {
        playerName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "time" field.</summary>
    public const int TimeFieldNumber = 3;
    private long time_;
    /// <summary>
    /// 현재 서버 시간
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Time {
      get { return time_; }
      set {
        time_ = value;
      }
    }

    /// <summary>Field number for the "playerInfo" field.</summary>
    public const int PlayerInfoFieldNumber = 4;
    /// <summary>
    /// Null means absent, since there is no empty default; readers must null-check PlayerInfo, and
    /// presence alone decides whether it is written, sized and hashed.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.ResPlayerInfo playerInfo_;
    /// <summary>
    /// 오픈월드에서 보여지는 정보
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.ResPlayerInfo PlayerInfo {
      get { return playerInfo_; }
      set {
        // Accepts null, which removes the field from the output.
        playerInfo_ = value;
      }
    }

    /// <summary>Field number for the "updateStatus" field.</summary>
    public const int UpdateStatusFieldNumber = 5;
    /// <summary>
    /// Unused (0) counts as not set and is never written, so a response that never sets this reads
    /// back as Unused, not Normal.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.ResLogin.Types.UpdateStatus updateStatus_ = global::Com.Albetro.Cod.Protocol.ResLogin.Types.UpdateStatus.Unused;
    /// <summary>
    /// 클라 업데이트 상태 (서버점검은 AssetBundle 서버를 통해 요청도록 처리)
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.ResLogin.Types.UpdateStatus UpdateStatus {
      get { return updateStatus_; }
      set {
        updateStatus_ = value;
      }
    }

    /// <summary>Field number for the "updateStatusDescription" field.</summary>
    public const int UpdateStatusDescriptionFieldNumber = 12;
    private string updateStatusDescription_ = "";
    /// <summary>
    /// 클라 업데이트 상태 설명  서버일때는 쿼리스트링으로 alert를 띄우고 어플을 종료
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string UpdateStatusDescription {
      get { return updateStatusDescription_; }
      set {
        updateStatusDescription_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "appUpdateUrl" field.</summary>
    public const int AppUpdateUrlFieldNumber = 6;
    private string appUpdateUrl_ = "";
    /// <summary>
    /// 엡 업데이트 URL
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AppUpdateUrl {
      get { return appUpdateUrl_; }
      set {
        appUpdateUrl_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "bindInfos" field.</summary>
    public const int BindInfosFieldNumber = 7;
    /// <summary>
    /// Each map entry has the key as sub-field 1 (tag 8, varint) and the value as sub-field 2 (tag
    /// 18, embedded message), and each entry is framed under tag 58 = 7*8+2.
    /// </summary>
    private static readonly pbc::MapField<int, global::Com.Albetro.Cod.Protocol.PlatformBindInfo>.Codec _map_bindInfos_codec
        = new pbc::MapField<int, global::Com.Albetro.Cod.Protocol.PlatformBindInfo>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::Com.Albetro.Cod.Protocol.PlatformBindInfo.Parser), 58);
    /// <summary>
    /// Readonly and created up front, so BindInfos is never null and has no setter; callers change
    /// entries on the returned map.
    /// </summary>
    private readonly pbc::MapField<int, global::Com.Albetro.Cod.Protocol.PlatformBindInfo> bindInfos_ = new pbc::MapField<int, global::Com.Albetro.Cod.Protocol.PlatformBindInfo>();
    /// <summary>
    /// 연동 타입 - 연동정보
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, global::Com.Albetro.Cod.Protocol.PlatformBindInfo> BindInfos {
      get { return bindInfos_; }
    }

    /// <summary>Field number for the "serverName" field.</summary>
    public const int ServerNameFieldNumber = 8;
    private string serverName_ = "";
    /// <summary>
    /// 서버 이름
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ServerName {
      get { return serverName_; }
      set {
        serverName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "isMoved" field.</summary>
    public const int IsMovedFieldNumber = 9;
    private bool isMoved_;
    /// <summary>
    /// 자동 서버이전 튜토리얼 완료 여부
    /// 자동 이전 서버 튜토리얼 진행 중 재시작 및 재로그인시 MainScene에서 다시 진행
    /// Web으로 블루팩 유입 시 제외
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsMoved {
      get { return isMoved_; }
      set {
        isMoved_ = value;
      }
    }

    /// <summary>Field number for the "codSwitchs" field.</summary>
    public const int CodSwitchsFieldNumber = 10;
    /// <summary>
    /// Same entry layout as bindInfos, except the bool value uses varint tag 16 and entries are
    /// framed under 82 = 10*8+2.
    /// </summary>
    private static readonly pbc::MapField<int, bool>.Codec _map_codSwitchs_codec
        = new pbc::MapField<int, bool>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForBool(16), 82);
    /// <summary>
    /// Readonly like bindInfos_, so CodSwitchs is never null and is edited in place.
    /// </summary>
    private readonly pbc::MapField<int, bool> codSwitchs_ = new pbc::MapField<int, bool>();
    /// <summary>
    /// 패스윈도우 획득여부 클라이언트와 협의된 필드를 지정해서 쓸수 있도록 한다.
    /// time,timeout을 활용한 다른 메시지가 필요하면 만들도록
    /// some_Label(int32) -> bool <- if it is alive
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, bool> CodSwitchs {
      get { return codSwitchs_; }
    }

    /// <summary>Field number for the "isRegister" field.</summary>
    public const int IsRegisterFieldNumber = 11;
    private bool isRegister_;
    /// <summary>
    /// 신규생성 여부
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsRegister {
      get { return isRegister_; }
      set {
        isRegister_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResLogin);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResLogin other) {
      // Same null and reference shortcuts as ReqLogin.Equals before comparing fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PlayerId != other.PlayerId) return false;
      if (PlayerName != other.PlayerName) return false;
      if (Time != other.Time) return false;
      // object.Equals handles null on either side, then defers to ResPlayerInfo's own Equals.
      if (!object.Equals(PlayerInfo, other.PlayerInfo)) return false;
      if (UpdateStatus != other.UpdateStatus) return false;
      if (UpdateStatusDescription != other.UpdateStatusDescription) return false;
      if (AppUpdateUrl != other.AppUpdateUrl) return false;
      // MapField compares the entries of both maps, not their references.
      if (!BindInfos.Equals(other.BindInfos)) return false;
      if (ServerName != other.ServerName) return false;
      if (IsMoved != other.IsMoved) return false;
      if (!CodSwitchs.Equals(other.CodSwitchs)) return false;
      if (IsRegister != other.IsRegister) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Same XOR-from-1 scheme as ReqLogin; the two maps are folded in on every call, since they
      // have no unset state to skip.
      if (PlayerId != 0L) hash ^= PlayerId.GetHashCode();
      if (PlayerName.Length != 0) hash ^= PlayerName.GetHashCode();
      if (Time != 0L) hash ^= Time.GetHashCode();
      if (playerInfo_ != null) hash ^= PlayerInfo.GetHashCode();
      if (UpdateStatus != global::Com.Albetro.Cod.Protocol.ResLogin.Types.UpdateStatus.Unused) hash ^= UpdateStatus.GetHashCode();
      if (UpdateStatusDescription.Length != 0) hash ^= UpdateStatusDescription.GetHashCode();
      if (AppUpdateUrl.Length != 0) hash ^= AppUpdateUrl.GetHashCode();
      hash ^= BindInfos.GetHashCode();
      if (ServerName.Length != 0) hash ^= ServerName.GetHashCode();
      if (IsMoved != false) hash ^= IsMoved.GetHashCode();
      hash ^= CodSwitchs.GetHashCode();
      if (IsRegister != false) hash ^= IsRegister.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Every field number here is 12 or less, so each tag fits one byte; PlayerId, field 1 as a
      // varint, gives 1*8+0 = 8.
      if (PlayerId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(PlayerId);
      }
      if (PlayerName.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(PlayerName);
      }
      if (Time != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(Time);
      }
      // Presence alone decides: a non-null but empty PlayerInfo is still written as tag 34
      // followed by a zero length.
      if (playerInfo_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(PlayerInfo);
      }
      if (UpdateStatus != global::Com.Albetro.Cod.Protocol.ResLogin.Types.UpdateStatus.Unused) {
        output.WriteRawTag(40);
        output.WriteEnum((int) UpdateStatus);
      }
      if (AppUpdateUrl.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(AppUpdateUrl);
      }
      // The map writes its own framing, one tag-58 record per entry, and writes nothing when it is
      // empty.
      bindInfos_.WriteTo(output, _map_bindInfos_codec);
      if (ServerName.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(ServerName);
      }
      if (IsMoved != false) {
        output.WriteRawTag(72);
        output.WriteBool(IsMoved);
      }
      codSwitchs_.WriteTo(output, _map_codSwitchs_codec);
      if (IsRegister != false) {
        output.WriteRawTag(88);
        output.WriteBool(IsRegister);
      }
      // UpdateStatusDescription is field 12, the highest number, so it goes last even though it is
      // declared right after UpdateStatus.
      if (UpdateStatusDescription.Length != 0) {
        output.WriteRawTag(98);
        output.WriteString(UpdateStatusDescription);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must match WriteTo; every field number here is 15 or less, so each tag costs 1 byte.
      int size = 0;
      if (PlayerId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(PlayerId);
      }
      if (PlayerName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PlayerName);
      }
      if (Time != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Time);
      }
      if (playerInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PlayerInfo);
      }
      if (UpdateStatus != global::Com.Albetro.Cod.Protocol.ResLogin.Types.UpdateStatus.Unused) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) UpdateStatus);
      }
      if (UpdateStatusDescription.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UpdateStatusDescription);
      }
      if (AppUpdateUrl.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AppUpdateUrl);
      }
      size += bindInfos_.CalculateSize(_map_bindInfos_codec);
      if (ServerName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ServerName);
      }
      if (IsMoved != false) {
        // A true bool costs one tag byte and one value byte, a fixed 2.
        size += 1 + 1;
      }
      size += codSwitchs_.CalculateSize(_map_codSwitchs_codec);
      if (IsRegister != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResLogin other) {
      if (other == null) {
        return;
      }
      // Only non-zero numbers and non-empty strings overwrite, as in ReqLogin.MergeFrom, so a
      // merge cannot clear a field.
      if (other.PlayerId != 0L) {
        PlayerId = other.PlayerId;
      }
      if (other.PlayerName.Length != 0) {
        PlayerName = other.PlayerName;
      }
      if (other.Time != 0L) {
        Time = other.Time;
      }
      // The nested message merges rather than replaces: a missing PlayerInfo is first created
      // empty, then other's non-default fields are merged into it.
      if (other.playerInfo_ != null) {
        if (playerInfo_ == null) {
          playerInfo_ = new global::Com.Albetro.Cod.Protocol.ResPlayerInfo();
        }
        PlayerInfo.MergeFrom(other.PlayerInfo);
      }
      if (other.UpdateStatus != global::Com.Albetro.Cod.Protocol.ResLogin.Types.UpdateStatus.Unused) {
        UpdateStatus = other.UpdateStatus;
      }
      if (other.UpdateStatusDescription.Length != 0) {
        UpdateStatusDescription = other.UpdateStatusDescription;
      }
      if (other.AppUpdateUrl.Length != 0) {
        AppUpdateUrl = other.AppUpdateUrl;
      }
      // Entries from other's map are added to this one; maps have no default state, so this runs
      // on every merge.
      bindInfos_.Add(other.bindInfos_);
      if (other.ServerName.Length != 0) {
        ServerName = other.ServerName;
      }
      if (other.IsMoved != false) {
        IsMoved = other.IsMoved;
      }
      codSwitchs_.Add(other.codSwitchs_);
      if (other.IsRegister != false) {
        IsRegister = other.IsRegister;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0 at the end of the input; unknown tags fall to default and
      // are skipped.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            PlayerId = input.ReadInt64();
            break;
          }
          case 18: {
            PlayerName = input.ReadString();
            break;
          }
          case 24: {
            Time = input.ReadInt64();
            break;
          }
          case 34: {
            // A second PlayerInfo record in the input merges into the one already read rather than
            // replacing it, the same rule as MergeFrom(ResLogin).
            if (playerInfo_ == null) {
              playerInfo_ = new global::Com.Albetro.Cod.Protocol.ResPlayerInfo();
            }
            input.ReadMessage(playerInfo_);
            break;
          }
          case 40: {
            // Cast without a range check, so a number outside the named members is kept as is.
            updateStatus_ = (global::Com.Albetro.Cod.Protocol.ResLogin.Types.UpdateStatus) input.ReadEnum();
            break;
          }
          case 50: {
            AppUpdateUrl = input.ReadString();
            break;
          }
          case 58: {
            // Each tag-58 record carries one key and value, so this case runs once per map entry.
            bindInfos_.AddEntriesFrom(input, _map_bindInfos_codec);
            break;
          }
          case 66: {
            ServerName = input.ReadString();
            break;
          }
          case 72: {
            IsMoved = input.ReadBool();
            break;
          }
          case 82: {
            // Same per-entry reading as bindInfos, framed under tag 82.
            codSwitchs_.AddEntriesFrom(input, _map_codSwitchs_codec);
            break;
          }
          case 88: {
            IsRegister = input.ReadBool();
            break;
          }
          case 98: {
            UpdateStatusDescription = input.ReadString();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the ResLogin message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// Unused = 0 is the default that WriteTo never sends.
      /// </summary>
      public enum UpdateStatus {
        [pbr::OriginalName("Unused")] Unused = 0,
        [pbr::OriginalName("Normal")] Normal = 1,
        [pbr::OriginalName("NeedUpdate")] NeedUpdate = 2,
        [pbr::OriginalName("ForceUpdate")] ForceUpdate = 3,
      }

    }
    #endregion

  }

  #endregion

}

#endregion Designer generated code
