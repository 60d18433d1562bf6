/*
 * Holds two chat records, a user profile and a message, and moves them to and from the Protocol
 * Buffers binary wire format through Google.Protobuf. Each type pairs WriteTo with CalculateSize.
 * Both must skip exactly the same default-valued fields so that the computed size matches the
 * bytes written. Reading goes through MergeFrom(CodedInputStream), usually reached via the static
 * Parser, which starts from a fresh empty instance. Copying, merging, equality and hashing all
 * treat an empty string or a zero number as unset. ChatMessageInfo adds a string list and a
 * string-to-string map, which are deep-copied on Clone, appended to on merge and never replaced.
 */
#pragma warning disable 1591, 0612, 0618, 1574, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

#region Messages
/// <summary>
/// A flat record of seven fields, six strings and one unsigned integer, with no nested messages or
/// collections. Every operation below therefore reduces to per-field checks against "" or 0.
/// </summary>
public sealed class ChatUserInfo : pb::IMessage<ChatUserInfo> {
  /// <summary>
  /// The factory lambda gives each parse its own empty ChatUserInfo, which is then filled by
  /// MergeFrom(CodedInputStream), so parsed instances never share state.
  /// </summary>
  private static readonly pb::MessageParser<ChatUserInfo> _parser = new pb::MessageParser<ChatUserInfo>(() => new ChatUserInfo());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<ChatUserInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Looks up the descriptor by position 66 in ModelsReflection's message type list. That
    // position has to stay in step with the order in which that descriptor lists its messages.
    get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[66]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ChatUserInfo() {
  }

  /// <summary>
  /// A plain field copy is enough here because every field is either an immutable string or a uint,
  /// so the new instance shares nothing that can change.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ChatUserInfo(ChatUserInfo other) : this() {
    uid_ = other.uid_;
    userType_ = other.userType_;
    languageType_ = other.languageType_;
    flagIcon_ = other.flagIcon_;
    nickName_ = other.nickName_;
    allianceNickName_ = other.allianceNickName_;
    icon_ = other.icon_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ChatUserInfo Clone() {
    return new ChatUserInfo(this);
  }

  /// <summary>
  /// The wire tag combines the field number and wire type as number * 8 + type. For Uid that is 1 *
  /// 8 + 2 (length-delimited) = 10, the value used in WriteTo and MergeFrom.
  /// </summary>
  public const int UidFieldNumber = 1;
  private string uid_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Uid {
    get { return uid_; }
    set {
      // CheckNotNull throws on null, which keeps every string field non-null. The Length checks in
      // WriteTo, CalculateSize, MergeFrom and GetHashCode rely on that.
      uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>
  /// UserType is sent as a varint, so its tag is 2 * 8 + 0 = 16.
  /// </summary>
  public const int UserTypeFieldNumber = 2;
  private uint userType_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint UserType {
    get { return userType_; }
    set {
      userType_ = value;
    }
  }

  public const int LanguageTypeFieldNumber = 3;
  private string languageType_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string LanguageType {
    get { return languageType_; }
    set {
      languageType_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  public const int FlagIconFieldNumber = 4;
  private string flagIcon_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string FlagIcon {
    get { return flagIcon_; }
    set {
      flagIcon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  public const int NickNameFieldNumber = 5;
  private string nickName_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string NickName {
    get { return nickName_; }
    set {
      nickName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  public const int AllianceNickNameFieldNumber = 6;
  private string allianceNickName_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string AllianceNickName {
    get { return allianceNickName_; }
    set {
      allianceNickName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  public const int IconFieldNumber = 7;
  private string icon_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Icon {
    get { return icon_; }
    set {
      icon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // The "as" cast turns any object that is not a ChatUserInfo into null, and the typed overload
    // then returns false for it.
    return Equals(other as ChatUserInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(ChatUserInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // The != operator on strings compares character content, not references, so two separately
    // parsed instances with the same text compare equal.
    if (Uid != other.Uid) return false;
    if (UserType != other.UserType) return false;
    if (LanguageType != other.LanguageType) return false;
    if (FlagIcon != other.FlagIcon) return false;
    if (NickName != other.NickName) return false;
    if (AllianceNickName != other.AllianceNickName) return false;
    if (Icon != other.Icon) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Fields still at their default are left out of the hash. Equal instances hold equal values in
    // every field, so they still produce equal hashes, which keeps this consistent with Equals.
    int hash = 1;
    if (Uid.Length != 0) hash ^= Uid.GetHashCode();
    if (UserType != 0) hash ^= UserType.GetHashCode();
    if (LanguageType.Length != 0) hash ^= LanguageType.GetHashCode();
    if (FlagIcon.Length != 0) hash ^= FlagIcon.GetHashCode();
    if (NickName.Length != 0) hash ^= NickName.GetHashCode();
    if (AllianceNickName.Length != 0) hash ^= AllianceNickName.GetHashCode();
    if (Icon.Length != 0) hash ^= Icon.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Produces JSON text meant for logs and debugging, not a format to parse back.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Fields are written in field-number order, and any field equal to "" or 0 is omitted
    // entirely. A reader therefore gets the default back and cannot tell an empty value from an
    // unset one.
    if (Uid.Length != 0) {
      // WriteString puts a varint byte-length prefix before the UTF-8 bytes. For Uid "abc" the
      // output is 10, 3, then the three character bytes.
      output.WriteRawTag(10);
      output.WriteString(Uid);
    }
    if (UserType != 0) {
      output.WriteRawTag(16);
      output.WriteUInt32(UserType);
    }
    if (LanguageType.Length != 0) {
      output.WriteRawTag(26);
      output.WriteString(LanguageType);
    }
    if (FlagIcon.Length != 0) {
      output.WriteRawTag(34);
      output.WriteString(FlagIcon);
    }
    if (NickName.Length != 0) {
      output.WriteRawTag(42);
      output.WriteString(NickName);
    }
    if (AllianceNickName.Length != 0) {
      output.WriteRawTag(50);
      output.WriteString(AllianceNickName);
    }
    if (Icon.Length != 0) {
      // 58 = 7 * 8 + 2. Every tag in this type stays below 128, so each fits in a single varint
      // byte.
      output.WriteRawTag(58);
      output.WriteString(Icon);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Must skip exactly the fields WriteTo skips. For example, Uid "abc" plus UserType 5 gives (1
    // + 1 + 3) + (1 + 1) = 7 bytes.
    int size = 0;
    if (Uid.Length != 0) {
      // The leading 1 is the one-byte tag. ComputeStringSize adds the length prefix and the UTF-8
      // byte count.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
    }
    if (UserType != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(UserType);
    }
    if (LanguageType.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(LanguageType);
    }
    if (FlagIcon.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(FlagIcon);
    }
    if (NickName.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(NickName);
    }
    if (AllianceNickName.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(AllianceNickName);
    }
    if (Icon.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Icon);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(ChatUserInfo other) {
    // Merging from null leaves this instance unchanged instead of throwing.
    if (other == null) {
      return;
    }
    // Only non-default values overwrite, so a merge can never clear a field back to "" or 0.
    // Clearing needs a direct assignment.
    if (other.Uid.Length != 0) {
      Uid = other.Uid;
    }
    if (other.UserType != 0) {
      UserType = other.UserType;
    }
    if (other.LanguageType.Length != 0) {
      LanguageType = other.LanguageType;
    }
    if (other.FlagIcon.Length != 0) {
      FlagIcon = other.FlagIcon;
    }
    if (other.NickName.Length != 0) {
      NickName = other.NickName;
    }
    if (other.AllianceNickName.Length != 0) {
      AllianceNickName = other.AllianceNickName;
    }
    if (other.Icon.Length != 0) {
      Icon = other.Icon;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 once the input is exhausted, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Tags this type does not know are consumed and discarded. Input carrying extra fields
          // still parses, but those fields are lost if the instance is written out again.
          input.SkipLastField();
          break;
        case 10: {
          // When a tag appears more than once in the input, each read overwrites the last, so the
          // final occurrence wins.
          Uid = input.ReadString();
          break;
        }
        case 16: {
          UserType = input.ReadUInt32();
          break;
        }
        case 26: {
          LanguageType = input.ReadString();
          break;
        }
        case 34: {
          FlagIcon = input.ReadString();
          break;
        }
        case 42: {
          NickName = input.ReadString();
          break;
        }
        case 50: {
          AllianceNickName = input.ReadString();
          break;
        }
        case 58: {
          Icon = input.ReadString();
          break;
        }
      }
    }
  }
}

/// <summary>
/// A message record of twelve scalar string or integer fields plus two collections: a repeated
/// string field (AtUids) and a string-to-string map (Translation). Only the two collections need
/// special handling in copy, merge, write and size.
/// </summary>
public sealed class ChatMessageInfo : pb::IMessage<ChatMessageInfo> {
  /// <summary>
  /// As with ChatUserInfo, each parse starts from a new empty instance built by this factory.
  /// </summary>
  private static readonly pb::MessageParser<ChatMessageInfo> _parser = new pb::MessageParser<ChatMessageInfo>(() => new ChatMessageInfo());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<ChatMessageInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Resolved by position 67 in the same ModelsReflection message list, so it depends on that
    // list's order as well.
    get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[67]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ChatMessageInfo() {
  }

  /// <summary>
  /// Strings and integers are copied directly. The two collections are cloned so that the copy and
  /// the source never share a mutable list or map.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ChatMessageInfo(ChatMessageInfo other) : this() {
    roomId_ = other.roomId_;
    order_ = other.order_;
    uid_ = other.uid_;
    // Without Clone, adding to AtUids on the copy would also change the original, because the
    // collection fields are readonly references.
    atUids_ = other.atUids_.Clone();
    sendedTime_ = other.sendedTime_;
    receivedTime_ = other.receivedTime_;
    contentType_ = other.contentType_;
    content_ = other.content_;
    translation_ = other.translation_.Clone();
    clientExt_ = other.clientExt_;
    serverExt_ = other.serverExt_;
    sourceLanguage_ = other.sourceLanguage_;
    translationLang_ = other.translationLang_;
    originalLang_ = other.originalLang_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ChatMessageInfo Clone() {
    return new ChatMessageInfo(this);
  }

  public const int RoomIdFieldNumber = 1;
  private string roomId_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string RoomId {
    get { return roomId_; }
    set {
      roomId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>
  /// Order is a 64-bit varint with tag 2 * 8 + 0 = 16, which takes between 1 and 10 bytes on the
  /// wire depending on magnitude.
  /// </summary>
  public const int OrderFieldNumber = 2;
  private ulong order_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong Order {
    get { return order_; }
    set {
      order_ = value;
    }
  }

  public const int UidFieldNumber = 3;
  private string uid_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Uid {
    get { return uid_; }
    set {
      uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  public const int AtUidsFieldNumber = 4;
  /// <summary>
  /// Tag 34 = 4 * 8 + 2. Each list element is written as its own length-delimited string record
  /// with this tag.
  /// </summary>
  private static readonly pb::FieldCodec<string> _repeated_atUids_codec
      = pb::FieldCodec.ForString(34);
  /// <summary>
  /// The list is readonly and exposed without a setter, so callers change its contents instead of
  /// replacing it. Clone and MergeFrom depend on that single instance.
  /// </summary>
  private readonly pbc::RepeatedField<string> atUids_ = new pbc::RepeatedField<string>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<string> AtUids {
    get { return atUids_; }
  }

  public const int SendedTimeFieldNumber = 5;
  private ulong sendedTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong SendedTime {
    get { return sendedTime_; }
    set {
      sendedTime_ = value;
    }
  }

  public const int ReceivedTimeFieldNumber = 6;
  private ulong receivedTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong ReceivedTime {
    get { return receivedTime_; }
    set {
      receivedTime_ = value;
    }
  }

  public const int ContentTypeFieldNumber = 7;
  private uint contentType_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint ContentType {
    get { return contentType_; }
    set {
      contentType_ = value;
    }
  }

  public const int ContentFieldNumber = 8;
  private string content_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Content {
    get { return content_; }
    set {
      content_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  public const int TranslationFieldNumber = 9;
  /// <summary>
  /// Each map entry goes on the wire as a nested record under tag 74 (9 * 8 + 2). Inside that
  /// record the key carries tag 10 and the value tag 18, that is, fields 1 and 2 of the entry.
  /// </summary>
  private static readonly pbc::MapField<string, string>.Codec _map_translation_codec
      = new pbc::MapField<string, string>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForString(18), 74);
  /// <summary>
  /// As with AtUids, the map is readonly with no setter, so the same instance lives for the whole
  /// object.
  /// </summary>
  private readonly pbc::MapField<string, string> translation_ = new pbc::MapField<string, string>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::MapField<string, string> Translation {
    get { return translation_; }
  }

  public const int ClientExtFieldNumber = 10;
  private string clientExt_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string ClientExt {
    get { return clientExt_; }
    set {
      clientExt_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  public const int ServerExtFieldNumber = 11;
  private string serverExt_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string ServerExt {
    get { return serverExt_; }
    set {
      serverExt_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  public const int SourceLanguageFieldNumber = 12;
  private string sourceLanguage_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string SourceLanguage {
    get { return sourceLanguage_; }
    set {
      sourceLanguage_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  public const int TranslationLangFieldNumber = 13;
  private string translationLang_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string TranslationLang {
    get { return translationLang_; }
    set {
      translationLang_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  public const int OriginalLangFieldNumber = 14;
  private string originalLang_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string OriginalLang {
    get { return originalLang_; }
    set {
      originalLang_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as ChatMessageInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(ChatMessageInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (RoomId != other.RoomId) return false;
    if (Order != other.Order) return false;
    if (Uid != other.Uid) return false;
    // The list comparison checks element count and each element in order, so ["a","b"] and
    // ["b","a"] are not equal.
    if(!atUids_.Equals(other.atUids_)) return false;
    if (SendedTime != other.SendedTime) return false;
    if (ReceivedTime != other.ReceivedTime) return false;
    if (ContentType != other.ContentType) return false;
    if (Content != other.Content) return false;
    // The maps are compared by their key/value contents rather than by reference.
    if (!Translation.Equals(other.Translation)) return false;
    if (ClientExt != other.ClientExt) return false;
    if (ServerExt != other.ServerExt) return false;
    if (SourceLanguage != other.SourceLanguage) return false;
    if (TranslationLang != other.TranslationLang) return false;
    if (OriginalLang != other.OriginalLang) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (RoomId.Length != 0) hash ^= RoomId.GetHashCode();
    if (Order != 0UL) hash ^= Order.GetHashCode();
    if (Uid.Length != 0) hash ^= Uid.GetHashCode();
    // Unlike the scalar fields, both collections are mixed into the hash without a default check,
    // because their own hash is derived from their contents.
    hash ^= atUids_.GetHashCode();
    if (SendedTime != 0UL) hash ^= SendedTime.GetHashCode();
    if (ReceivedTime != 0UL) hash ^= ReceivedTime.GetHashCode();
    if (ContentType != 0) hash ^= ContentType.GetHashCode();
    if (Content.Length != 0) hash ^= Content.GetHashCode();
    hash ^= Translation.GetHashCode();
    if (ClientExt.Length != 0) hash ^= ClientExt.GetHashCode();
    if (ServerExt.Length != 0) hash ^= ServerExt.GetHashCode();
    if (SourceLanguage.Length != 0) hash ^= SourceLanguage.GetHashCode();
    if (TranslationLang.Length != 0) hash ^= TranslationLang.GetHashCode();
    if (OriginalLang.Length != 0) hash ^= OriginalLang.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (RoomId.Length != 0) {
      output.WriteRawTag(10);
      output.WriteString(RoomId);
    }
    if (Order != 0UL) {
      output.WriteRawTag(16);
      output.WriteUInt64(Order);
    }
    if (Uid.Length != 0) {
      output.WriteRawTag(26);
      output.WriteString(Uid);
    }
    // Writes each element with tag 34 in list order. An empty list writes nothing.
    atUids_.WriteTo(output, _repeated_atUids_codec);
    if (SendedTime != 0UL) {
      output.WriteRawTag(40);
      output.WriteUInt64(SendedTime);
    }
    if (ReceivedTime != 0UL) {
      output.WriteRawTag(48);
      output.WriteUInt64(ReceivedTime);
    }
    if (ContentType != 0) {
      output.WriteRawTag(56);
      output.WriteUInt32(ContentType);
    }
    if (Content.Length != 0) {
      output.WriteRawTag(66);
      output.WriteString(Content);
    }
    // Writes one tag-74 record per map entry, each holding its own key and value.
    translation_.WriteTo(output, _map_translation_codec);
    if (ClientExt.Length != 0) {
      // 82 = 10 * 8 + 2, the length-delimited tag for ClientExt.
      output.WriteRawTag(82);
      output.WriteString(ClientExt);
    }
    if (ServerExt.Length != 0) {
      output.WriteRawTag(90);
      output.WriteString(ServerExt);
    }
    if (SourceLanguage.Length != 0) {
      output.WriteRawTag(98);
      output.WriteString(SourceLanguage);
    }
    if (TranslationLang.Length != 0) {
      output.WriteRawTag(106);
      output.WriteString(TranslationLang);
    }
    if (OriginalLang.Length != 0) {
      // 114 = 14 * 8 + 2, still below 128, so one tag byte. That is why CalculateSize can keep
      // adding 1 per scalar field here too.
      output.WriteRawTag(114);
      output.WriteString(OriginalLang);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // For example, RoomId "r1" with Order 300 and nothing else gives (1 + 1 + 2) + (1 + 2) = 7,
    // since 300 needs two varint bytes.
    int size = 0;
    if (RoomId.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(RoomId);
    }
    if (Order != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Order);
    }
    if (Uid.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
    }
    // The collection's size includes one tag byte per element plus each element's length prefix
    // and bytes, so no extra 1 is added here.
    size += atUids_.CalculateSize(_repeated_atUids_codec);
    if (SendedTime != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(SendedTime);
    }
    if (ReceivedTime != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(ReceivedTime);
    }
    if (ContentType != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ContentType);
    }
    if (Content.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Content);
    }
    // The map's size covers the outer tag, length prefix and inner key/value records for every
    // entry.
    size += translation_.CalculateSize(_map_translation_codec);
    if (ClientExt.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ClientExt);
    }
    if (ServerExt.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ServerExt);
    }
    if (SourceLanguage.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(SourceLanguage);
    }
    if (TranslationLang.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(TranslationLang);
    }
    if (OriginalLang.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(OriginalLang);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(ChatMessageInfo other) {
    if (other == null) {
      return;
    }
    if (other.RoomId.Length != 0) {
      RoomId = other.RoomId;
    }
    if (other.Order != 0UL) {
      Order = other.Order;
    }
    if (other.Uid.Length != 0) {
      Uid = other.Uid;
    }
    // Lists are appended rather than replaced. Merging a source with ["a"] into a target holding
    // ["b"] leaves ["b","a"].
    atUids_.Add(other.atUids_);
    if (other.SendedTime != 0UL) {
      SendedTime = other.SendedTime;
    }
    if (other.ReceivedTime != 0UL) {
      ReceivedTime = other.ReceivedTime;
    }
    if (other.ContentType != 0) {
      ContentType = other.ContentType;
    }
    if (other.Content.Length != 0) {
      Content = other.Content;
    }
    // Map entries from the source are added into this map rather than replacing the whole map.
    translation_.Add(other.translation_);
    if (other.ClientExt.Length != 0) {
      ClientExt = other.ClientExt;
    }
    if (other.ServerExt.Length != 0) {
      ServerExt = other.ServerExt;
    }
    if (other.SourceLanguage.Length != 0) {
      SourceLanguage = other.SourceLanguage;
    }
    if (other.TranslationLang.Length != 0) {
      TranslationLang = other.TranslationLang;
    }
    if (other.OriginalLang.Length != 0) {
      OriginalLang = other.OriginalLang;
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
        case 10: {
          RoomId = input.ReadString();
          break;
        }
        case 16: {
          Order = input.ReadUInt64();
          break;
        }
        case 26: {
          Uid = input.ReadString();
          break;
        }
        case 34: {
          // Each tag-34 record appends one element, so repeated occurrences accumulate instead of
          // overwriting as the scalar cases do.
          atUids_.AddEntriesFrom(input, _repeated_atUids_codec);
          break;
        }
        case 40: {
          SendedTime = input.ReadUInt64();
          break;
        }
        case 48: {
          ReceivedTime = input.ReadUInt64();
          break;
        }
        case 56: {
          ContentType = input.ReadUInt32();
          break;
        }
        case 66: {
          Content = input.ReadString();
          break;
        }
        case 74: {
          // Each tag-74 record carries one key/value entry, which is added to translation_.
          translation_.AddEntriesFrom(input, _map_translation_codec);
          break;
        }
        case 82: {
          ClientExt = input.ReadString();
          break;
        }
        case 90: {
          ServerExt = input.ReadString();
          break;
        }
        case 98: {
          SourceLanguage = input.ReadString();
          break;
        }
        case 106: {
          TranslationLang = input.ReadString();
          break;
        }
        case 114: {
          OriginalLang = input.ReadString();
          break;
        }
      }
    }
  }
}

#endregion

}

#endregion Designer generated code
