/*
 * Defines three chat protocol messages in the protobuf format: a request to fetch chat messages
 * that can carry up to four optional query-condition submessages, a response with a list of chat
 * room message entries and a time, and a request to send one chat message with its content, room,
 * target and mentioned uids. Each class holds its own fields and shares only static parsers and
 * codecs. Reading goes through the static Parser, which creates an empty instance and fills it
 * with MergeFrom(CodedInputStream). Writing calls CalculateSize and WriteTo, which must agree byte
 * for byte. Descriptors for reflection and JSON come from CommandsReflection by index.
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
  ///-- Chat: 上行 下行 协议
  /// </summary>
  public sealed class GainChatMessageUp : pb::IMessage<GainChatMessageUp> {
    /// <summary>
    /// The factory lambda gives the shared static parser a fresh empty instance for every parse,
    /// which MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<GainChatMessageUp> _parser = new pb::MessageParser<GainChatMessageUp>(() => new GainChatMessageUp());
    public static pb::MessageParser<GainChatMessageUp> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Looks up the descriptor at position 223 of the message types in CommandsReflection. The
      // index must match this message's position there, or reflection and ToString would describe
      // a different message.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[223]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GainChatMessageUp() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GainChatMessageUp(GainChatMessageUp other) : this() {
      // Strings are immutable, so assigning them directly is enough. Each condition submessage is
      // cloned only when present, so the copy can be changed without touching the source, and an
      // absent condition stays null.
      uid_ = other.uid_;
      gainType_ = other.gainType_;
      sendedTime_ = other.sendedTime_;
      AllNewest = other.allNewest_ != null ? other.AllNewest.Clone() : null;
      RoomMulti = other.roomMulti_ != null ? other.RoomMulti.Clone() : null;
      RoomPage = other.roomPage_ != null ? other.RoomPage.Clone() : null;
      RoomNewest = other.roomNewest_ != null ? other.RoomNewest.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GainChatMessageUp Clone() {
      // Clone goes through the copy constructor above, so it gets the same deep handling of the
      // condition submessages.
      return new GainChatMessageUp(this);
    }

    /// <summary>玩家uid</summary>
    public const int UidFieldNumber = 1;
    /// <summary>
    /// Strings start as empty rather than null, and the setter throws on null through CheckNotNull.
    /// The Uid.Length checks below therefore never meet a null reference.
    /// </summary>
    private string uid_ = "";
    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>获取聊天消息类型</summary>
    public const int GainTypeFieldNumber = 2;
    private uint gainType_;
    public uint GainType {
      get { return gainType_; }
      set {
        gainType_ = value;
      }
    }

    /// <summary>消息发送时间</summary>
    public const int SendedTimeFieldNumber = 3;
    private ulong sendedTime_;
    public ulong SendedTime {
      get { return sendedTime_; }
      set {
        sendedTime_ = value;
      }
    }

    /// <summary>
    /// AllNewest (field 4) and the three conditions that follow are independent submessages.
    /// Nothing in this class keeps only one of them set, so several can be present at once, and
    /// every present one is compared, hashed and written.
    /// </summary>
    public const int AllNewestFieldNumber = 4;
    /// <summary>
    /// A null reference means the condition is absent. The setter accepts null, which clears it.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.AllNewestCondition allNewest_;
    public global::Com.Albetro.Cod.Protocol.AllNewestCondition AllNewest {
      get { return allNewest_; }
      set {
        allNewest_ = value;
      }
    }

    /// <summary>获取指定房间全部消息</summary>
    public const int RoomMultiFieldNumber = 5;
    private global::Com.Albetro.Cod.Protocol.RoomMultiCondition roomMulti_;
    public global::Com.Albetro.Cod.Protocol.RoomMultiCondition RoomMulti {
      get { return roomMulti_; }
      set {
        roomMulti_ = value;
      }
    }

    /// <summary>获取指定房间分页消息</summary>
    public const int RoomPageFieldNumber = 6;
    private global::Com.Albetro.Cod.Protocol.RoomPageCondition roomPage_;
    public global::Com.Albetro.Cod.Protocol.RoomPageCondition RoomPage {
      get { return roomPage_; }
      set {
        roomPage_ = value;
      }
    }

    /// <summary>获取房间最新消息</summary>
    public const int RoomNewestFieldNumber = 7;
    private global::Com.Albetro.Cod.Protocol.RoomNewestCondition roomNewest_;
    public global::Com.Albetro.Cod.Protocol.RoomNewestCondition RoomNewest {
      get { return roomNewest_; }
      set {
        roomNewest_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns any object of another type into null, which the typed overload then
      // reports as unequal.
      return Equals(other as GainChatMessageUp);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GainChatMessageUp other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Scalars and strings compare by value. object.Equals treats two null conditions as equal
      // and a null against a non-null as unequal; otherwise it defers to the submessage's own
      // Equals.
      if (Uid != other.Uid) return false;
      if (GainType != other.GainType) return false;
      if (SendedTime != other.SendedTime) return false;
      if (!object.Equals(AllNewest, other.AllNewest)) return false;
      if (!object.Equals(RoomMulti, other.RoomMulti)) return false;
      if (!object.Equals(RoomPage, other.RoomPage)) return false;
      if (!object.Equals(RoomNewest, other.RoomNewest)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // A field adds to the hash only when it differs from its default (empty string, zero or
      // null), matching the rule that defaults are not serialized. Equal messages thus hash the
      // same, and the XOR combine does not depend on field order.
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (GainType != 0) hash ^= GainType.GetHashCode();
      if (SendedTime != 0UL) hash ^= SendedTime.GetHashCode();
      if (allNewest_ != null) hash ^= AllNewest.GetHashCode();
      if (roomMulti_ != null) hash ^= RoomMulti.GetHashCode();
      if (roomPage_ != null) hash ^= RoomPage.GetHashCode();
      if (roomNewest_ != null) hash ^= RoomNewest.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each raw tag is (field number << 3) | wire type. Uid is field 1, length-delimited: 1<<3|2
      // = 10. GainType is field 2, varint: 16. SendedTime is field 3: 24. The submessages at
      // fields 4 to 7 give 34, 42, 50 and 58. Defaults are skipped, so an all-default message
      // writes zero bytes.
      if (Uid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Uid);
      }
      if (GainType != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(GainType);
      }
      if (SendedTime != 0UL) {
        output.WriteRawTag(24);
        output.WriteUInt64(SendedTime);
      }
      // WriteMessage writes a length prefix and then the submessage. A present but empty condition
      // is still sent as tag 34 with length 0, which a reader can tell apart from an absent one.
      if (allNewest_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(AllNewest);
      }
      if (roomMulti_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(RoomMulti);
      }
      if (roomPage_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(RoomPage);
      }
      if (roomNewest_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(RoomNewest);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must add up exactly what WriteTo writes, with the same default checks, because an
      // enclosing message takes its length prefix from this value. Field numbers up to 15 fit in a
      // one-byte tag, hence each 1 +. Example: Uid "abc" gives 1 + (1 length byte + 3) = 5.
      // GainType 300 needs two varint bytes: 1 + 2 = 3. SendedTime 0 adds nothing. The total is 8.
      int size = 0;
      if (Uid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      }
      if (GainType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(GainType);
      }
      if (SendedTime != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(SendedTime);
      }
      if (allNewest_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AllNewest);
      }
      if (roomMulti_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RoomMulti);
      }
      if (roomPage_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RoomPage);
      }
      if (roomNewest_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RoomNewest);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GainChatMessageUp other) {
      // Merging null does nothing. Non-default values in other overwrite the ones here. Defaults
      // in other leave this message untouched, so a merge can never reset a field to zero or
      // empty.
      if (other == null) {
        return;
      }
      if (other.Uid.Length != 0) {
        Uid = other.Uid;
      }
      if (other.GainType != 0) {
        GainType = other.GainType;
      }
      if (other.SendedTime != 0UL) {
        SendedTime = other.SendedTime;
      }
      if (other.allNewest_ != null) {
        // A missing condition is first created empty and then merged into. Fields set on both
        // sides combine recursively, and this message never holds a reference to other's instance.
        if (allNewest_ == null) {
          allNewest_ = new global::Com.Albetro.Cod.Protocol.AllNewestCondition();
        }
        AllNewest.MergeFrom(other.AllNewest);
      }
      if (other.roomMulti_ != null) {
        if (roomMulti_ == null) {
          roomMulti_ = new global::Com.Albetro.Cod.Protocol.RoomMultiCondition();
        }
        RoomMulti.MergeFrom(other.RoomMulti);
      }
      if (other.roomPage_ != null) {
        if (roomPage_ == null) {
          roomPage_ = new global::Com.Albetro.Cod.Protocol.RoomPageCondition();
        }
        RoomPage.MergeFrom(other.RoomPage);
      }
      if (other.roomNewest_ != null) {
        if (roomNewest_ == null) {
          roomNewest_ = new global::Com.Albetro.Cod.Protocol.RoomNewestCondition();
        }
        RoomNewest.MergeFrom(other.RoomNewest);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. Unknown tags go to
      // SkipLastField, so input carrying fields this class does not know still parses. A scalar
      // tag seen twice keeps the last value read.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Uid = input.ReadString();
            break;
          }
          case 16: {
            GainType = input.ReadUInt32();
            break;
          }
          case 24: {
            SendedTime = input.ReadUInt64();
            break;
          }
          // ReadMessage reads into the existing allNewest_. Repeated occurrences of tag 34 in one
          // stream therefore merge into a single condition instead of replacing it. The same holds
          // for tags 42, 50 and 58.
          case 34: {
            if (allNewest_ == null) {
              allNewest_ = new global::Com.Albetro.Cod.Protocol.AllNewestCondition();
            }
            input.ReadMessage(allNewest_);
            break;
          }
          case 42: {
            if (roomMulti_ == null) {
              roomMulti_ = new global::Com.Albetro.Cod.Protocol.RoomMultiCondition();
            }
            input.ReadMessage(roomMulti_);
            break;
          }
          case 50: {
            if (roomPage_ == null) {
              roomPage_ = new global::Com.Albetro.Cod.Protocol.RoomPageCondition();
            }
            input.ReadMessage(roomPage_);
            break;
          }
          case 58: {
            if (roomNewest_ == null) {
              roomNewest_ = new global::Com.Albetro.Cod.Protocol.RoomNewestCondition();
            }
            input.ReadMessage(roomNewest_);
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Nested types declared inside GainChatMessageUp, defines message types of GainChatMessageUp.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// MessageEnum holds First = 0 and a CommondId value of its own for this message type.
      /// OriginalName keeps the proto spelling for reflection and JSON.
      /// </summary>
      public enum MessageEnum {
        [pbr::OriginalName("First")] First = 0,
        [pbr::OriginalName("CommondId")] CommondId = 20021,
      }
    }
    #endregion

  }

  ///<summary>
  /// -- 返回聊天消息
  ///</summary>
  public sealed class GainChatMessageDown : pb::IMessage<GainChatMessageDown> {
    private static readonly pb::MessageParser<GainChatMessageDown> _parser = new pb::MessageParser<GainChatMessageDown>(() => new GainChatMessageDown());
    public static pb::MessageParser<GainChatMessageDown> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Position 224 in the CommandsReflection message list. It must stay in step with that list,
      // like GainChatMessageUp's 223.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[224]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GainChatMessageDown() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GainChatMessageDown(GainChatMessageDown other) : this() {
      // The list field is readonly and created with every instance, so it is cloned without a null
      // check. The copy gets its own list, and adding to one does not change the other.
      chatRoomMessage_ = other.chatRoomMessage_.Clone();
      sendedTime_ = other.sendedTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GainChatMessageDown Clone() {
      return new GainChatMessageDown(this);
    }

    /// <summary>聊天消息详情</summary>
    public const int ChatRoomMessageFieldNumber = 1;
    /// <summary>
    /// The codec tag 10 is field 1 with wire type 2. Each ChatRoomMessageInfo element is written as
    /// its own tag, length and body, and is read back with ChatRoomMessageInfo.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.ChatRoomMessageInfo> _repeated_chatRoomMessage_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.ChatRoomMessageInfo.Parser);
    /// <summary>
    /// Created once per instance and exposed without a setter. Callers add, remove or clear entries
    /// in place instead of replacing the list.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ChatRoomMessageInfo> chatRoomMessage_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ChatRoomMessageInfo>();
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ChatRoomMessageInfo> ChatRoomMessage {
      get { return chatRoomMessage_; }
    }

    /// <summary>发送命令时间</summary>
    public const int SendedTimeFieldNumber = 2;
    private ulong sendedTime_;
    public ulong SendedTime {
      get { return sendedTime_; }
      set {
        sendedTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GainChatMessageDown);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GainChatMessageDown other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares elements pairwise in order. The same entries in a
      // different order make the messages unequal.
      if(!chatRoomMessage_.Equals(other.chatRoomMessage_)) return false;
      if (SendedTime != other.SendedTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list always feeds the hash, even when empty. SendedTime is skipped at zero.
      hash ^= chatRoomMessage_.GetHashCode();
      if (SendedTime != 0UL) hash ^= SendedTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // One tagged record is written per element and nothing for an empty list. The list comes
      // before SendedTime, keeping field 1 ahead of field 2.
      chatRoomMessage_.WriteTo(output, _repeated_chatRoomMessage_codec);
      if (SendedTime != 0UL) {
        output.WriteRawTag(16);
        output.WriteUInt64(SendedTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Mirrors WriteTo: the list is measured with the same codec, then SendedTime adds 1 tag byte
      // plus its varint length. For example, a SendedTime of 1 adds 1 + 1 = 2.
      size += chatRoomMessage_.CalculateSize(_repeated_chatRoomMessage_codec);
      if (SendedTime != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(SendedTime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GainChatMessageDown other) {
      if (other == null) {
        return;
      }
      // Lists merge by appending other's elements after the existing ones, so merging the same
      // source twice duplicates every entry. SendedTime is overwritten only when other's value is
      // non-zero.
      chatRoomMessage_.Add(other.chatRoomMessage_);
      if (other.SendedTime != 0UL) {
        SendedTime = other.SendedTime;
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
            // Each tag-10 record appends one element. Records may be interleaved with SendedTime
            // in the stream and still all accumulate.
            chatRoomMessage_.AddEntriesFrom(input, _repeated_chatRoomMessage_codec);
            break;
          }
          case 16: {
            SendedTime = input.ReadUInt64();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Nested types declared inside GainChatMessageDown, defines message types of GainChatMessageDown.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      public enum MessageEnum {
        [pbr::OriginalName("First")] First = 0,
        /// <summary>
        /// CommondId here carries this response's own value, distinct from the one in
        /// GainChatMessageUp.
        /// </summary>
        [pbr::OriginalName("CommondId")] CommondId = 20022,
      }
    }
    #endregion

  }

  /// <summary>
  ///-- 客户端发送 命令
  /// </summary>
  public sealed class SendChatMessageUp : pb::IMessage<SendChatMessageUp> {
    private static readonly pb::MessageParser<SendChatMessageUp> _parser = new pb::MessageParser<SendChatMessageUp>(() => new SendChatMessageUp());
    public static pb::MessageParser<SendChatMessageUp> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Position 225 in the CommandsReflection message list, the entry right after
      // GainChatMessageDown.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[225]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SendChatMessageUp() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SendChatMessageUp(SendChatMessageUp other) : this() {
      uid_ = other.uid_;
      contentType_ = other.contentType_;
      content_ = other.content_;
      sendedTime_ = other.sendedTime_;
      roomType_ = other.roomType_;
      // Only atUids_ needs cloning to give the copy its own list. Every other field is a string or
      // number, so assigning it shares nothing mutable.
      atUids_ = other.atUids_.Clone();
      roomId_ = other.roomId_;
      targetUid_ = other.targetUid_;
      clientExt_ = other.clientExt_;
      serverExt_ = other.serverExt_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SendChatMessageUp Clone() {
      return new SendChatMessageUp(this);
    }

    /// <summary>玩家uid</summary>
    public const int UidFieldNumber = 1;
    /// <summary>
    /// Like every string field in this class, it starts empty and rejects null through the setter.
    /// Empty and unset therefore mean the same thing on the wire.
    /// </summary>
    private string uid_ = "";
    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>聊天消息类型</summary>
    public const int ContentTypeFieldNumber = 2;
    private uint contentType_;
    public uint ContentType {
      get { return contentType_; }
      set {
        contentType_ = value;
      }
    }

    /// <summary>聊天消息</summary>
    public const int ContentFieldNumber = 3;
    private string content_ = "";
    public string Content {
      get { return content_; }
      set {
        content_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>发送时间</summary>
    public const int SendedTimeFieldNumber = 4;
    private ulong sendedTime_;
    public ulong SendedTime {
      get { return sendedTime_; }
      set {
        sendedTime_ = value;
      }
    }

    /// <summary>房间类型</summary>
    public const int RoomTypeFieldNumber = 5;
    private uint roomType_;
    public uint RoomType {
      get { return roomType_; }
      set {
        roomType_ = value;
      }
    }

    /// <summary>@成员</summary>
    public const int AtUidsFieldNumber = 6;
    /// <summary>
    /// The codec tag 50 is field 6, length-delimited. Strings cannot be packed, so each mentioned
    /// uid becomes its own tag, length and bytes record.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_atUids_codec
        = pb::FieldCodec.ForString(50);
    private readonly pbc::RepeatedField<string> atUids_ = new pbc::RepeatedField<string>();
    public pbc::RepeatedField<string> AtUids {
      get { return atUids_; }
    }

    /// <summary>房间编号</summary>
    public const int RoomIdFieldNumber = 7;
    /// <summary>
    /// RoomId and TargetUid are separate fields. This class does not check which of them is filled
    /// for a given RoomType, and both are written when non-empty.
    /// </summary>
    private string roomId_ = "";
    public string RoomId {
      get { return roomId_; }
      set {
        roomId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>目标接收聊天者uid</summary>
    public const int TargetUidFieldNumber = 8;
    private string targetUid_ = "";
    public string TargetUid {
      get { return targetUid_; }
      set {
        targetUid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>客户端扩展字段</summary>
    public const int ClientExtFieldNumber = 9;
    private string clientExt_ = "";
    public string ClientExt {
      get { return clientExt_; }
      set {
        clientExt_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>服务器扩展字段</summary>
    public const int ServerExtFieldNumber = 10;
    private string serverExt_ = "";
    public string ServerExt {
      get { return serverExt_; }
      set {
        serverExt_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SendChatMessageUp);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SendChatMessageUp other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order. atUids_ compares as an ordered list, so the
      // same uids in another order make the messages unequal.
      if (Uid != other.Uid) return false;
      if (ContentType != other.ContentType) return false;
      if (Content != other.Content) return false;
      if (SendedTime != other.SendedTime) return false;
      if (RoomType != other.RoomType) return false;
      if(!atUids_.Equals(other.atUids_)) return false;
      if (RoomId != other.RoomId) return false;
      if (TargetUid != other.TargetUid) return false;
      if (ClientExt != other.ClientExt) return false;
      if (ServerExt != other.ServerExt) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (ContentType != 0) hash ^= ContentType.GetHashCode();
      if (Content.Length != 0) hash ^= Content.GetHashCode();
      if (SendedTime != 0UL) hash ^= SendedTime.GetHashCode();
      if (RoomType != 0) hash ^= RoomType.GetHashCode();
      // The mention list always feeds the hash, while each string and number is skipped at its
      // default.
      hash ^= atUids_.GetHashCode();
      if (RoomId.Length != 0) hash ^= RoomId.GetHashCode();
      if (TargetUid.Length != 0) hash ^= TargetUid.GetHashCode();
      if (ClientExt.Length != 0) hash ^= ClientExt.GetHashCode();
      if (ServerExt.Length != 0) hash ^= ServerExt.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags follow (field << 3) | wire type. The strings at fields 1, 3, 7, 8, 9 and 10 use wire
      // type 2, giving 10, 26, 58, 66, 74 and 82. The numbers at fields 2, 4 and 5 use wire type
      // 0, giving 16, 32 and 40. The repeated atUids_ at field 6 sits between them to keep
      // ascending order.
      if (Uid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Uid);
      }
      if (ContentType != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(ContentType);
      }
      if (Content.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Content);
      }
      if (SendedTime != 0UL) {
        output.WriteRawTag(32);
        output.WriteUInt64(SendedTime);
      }
      if (RoomType != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(RoomType);
      }
      // An empty AtUids writes nothing. Every entry, including an empty string, is written as tag
      // 50, a length and its bytes.
      atUids_.WriteTo(output, _repeated_atUids_codec);
      if (RoomId.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(RoomId);
      }
      if (TargetUid.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(TargetUid);
      }
      if (ClientExt.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(ClientExt);
      }
      if (ServerExt.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(ServerExt);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must match WriteTo field for field. Example: Content "hi" with RoomType 2 and all else
      // default gives (1 + 1 + 2) + (1 + 1) = 6 bytes, plus whatever AtUids adds.
      int size = 0;
      if (Uid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      }
      if (ContentType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ContentType);
      }
      if (Content.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Content);
      }
      if (SendedTime != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(SendedTime);
      }
      if (RoomType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RoomType);
      }
      size += atUids_.CalculateSize(_repeated_atUids_codec);
      if (RoomId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RoomId);
      }
      if (TargetUid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TargetUid);
      }
      if (ClientExt.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ClientExt);
      }
      if (ServerExt.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ServerExt);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SendChatMessageUp other) {
      if (other == null) {
        return;
      }
      // Non-empty strings and non-zero numbers in other overwrite the values here. Empty or zero
      // values leave this message unchanged.
      if (other.Uid.Length != 0) {
        Uid = other.Uid;
      }
      if (other.ContentType != 0) {
        ContentType = other.ContentType;
      }
      if (other.Content.Length != 0) {
        Content = other.Content;
      }
      if (other.SendedTime != 0UL) {
        SendedTime = other.SendedTime;
      }
      if (other.RoomType != 0) {
        RoomType = other.RoomType;
      }
      // Mentioned uids are appended, not replaced, so a uid present on both sides appears twice
      // after the merge.
      atUids_.Add(other.atUids_);
      if (other.RoomId.Length != 0) {
        RoomId = other.RoomId;
      }
      if (other.TargetUid.Length != 0) {
        TargetUid = other.TargetUid;
      }
      if (other.ClientExt.Length != 0) {
        ClientExt = other.ClientExt;
      }
      if (other.ServerExt.Length != 0) {
        ServerExt = other.ServerExt;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop reads until ReadTag returns 0 and skips unknown tags. A string or number field
      // repeated in the stream keeps the last value read.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Uid = input.ReadString();
            break;
          }
          case 16: {
            ContentType = input.ReadUInt32();
            break;
          }
          case 26: {
            Content = input.ReadString();
            break;
          }
          case 32: {
            SendedTime = input.ReadUInt64();
            break;
          }
          case 40: {
            RoomType = input.ReadUInt32();
            break;
          }
          case 50: {
            // Each tag-50 record appends one uid. Duplicates are kept, and their order is the
            // order they were read.
            atUids_.AddEntriesFrom(input, _repeated_atUids_codec);
            break;
          }
          case 58: {
            RoomId = input.ReadString();
            break;
          }
          case 66: {
            TargetUid = input.ReadString();
            break;
          }
          case 74: {
            ClientExt = input.ReadString();
            break;
          }
          case 82: {
            ServerExt = input.ReadString();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Nested types declared inside SendChatMessageUp, defines message types of SendChatMessageUp.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      public enum MessageEnum {
        [pbr::OriginalName("First")] First = 0,
        [pbr::OriginalName("CommondId")] CommondId = 20023,
      }

      /// <summary>
      /// ContentValueType defines Value = 0 and LanguageKey = 1. OriginalName keeps the proto
      /// spelling Language_Key, which reflection and JSON formatting use for the second value.
      /// </summary>
      public enum ContentValueType {
        [pbr::OriginalName("Value")] Value = 0,
        [pbr::OriginalName("Language_Key")] LanguageKey = 1,
      }

    }
    #endregion

  }

  #endregion

}

#endregion Designer generated code
