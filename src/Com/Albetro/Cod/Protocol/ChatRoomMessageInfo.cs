/*
 * Bundles a ChatRoomInfo, a ChatRoomMemberInfo named Self, lists of ChatMessageInfo and
 * ChatUserInfo messages, a last order number and a room type into one protobuf message. The two
 * single nested messages may be null, which means absent, and are written only when set. The two
 * lists always exist and may be empty. The copy constructor clones each nested message, while both
 * MergeFrom overloads merge into an existing nested message instead of replacing it. WriteTo and
 * CalculateSize walk the fields in the same order and must agree, because nested sizes become
 * length prefixes on the wire.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ChatRoomMessageInfo : pb::IMessage<ChatRoomMessageInfo> {
    /// <summary>
    /// Shared parser; every parse begins from a new instance with null nested messages and empty
    /// lists.
    /// </summary>
    private static readonly pb::MessageParser<ChatRoomMessageInfo> _parser = new pb::MessageParser<ChatRoomMessageInfo>(() => new ChatRoomMessageInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ChatRoomMessageInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index into ModelsReflection.Descriptor.MessageTypes; it must stay aligned with that list.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[70]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChatRoomMessageInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChatRoomMessageInfo(ChatRoomMessageInfo other) : this() {
      // Clones a nested message when it is present and leaves it null when it is absent, so the
      // copy never holds the source's nested objects.
      ChatRoom = other.chatRoom_ != null ? other.ChatRoom.Clone() : null;
      Self = other.self_ != null ? other.Self.Clone() : null;
      // The copy gets its own list instances, so adding or removing entries on one message leaves
      // the other's lists untouched.
      chatMessage_ = other.chatMessage_.Clone();
      lastOrder_ = other.lastOrder_;
      users_ = other.users_.Clone();
      roomType_ = other.roomType_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChatRoomMessageInfo Clone() {
      return new ChatRoomMessageInfo(this);
    }

    /// <summary>Field number for the "chatRoom" field.</summary>
    public const int ChatRoomFieldNumber = 1;
    /// <summary>
    /// No initializer, so null means no room was given; this differs from an empty ChatRoomInfo,
    /// which is still written. The setter accepts null.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.ChatRoomInfo chatRoom_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.ChatRoomInfo ChatRoom {
      get { return chatRoom_; }
      set {
        chatRoom_ = value;
      }
    }

    /// <summary>Field number for the "self" field.</summary>
    public const int SelfFieldNumber = 2;
    private global::Com.Albetro.Cod.Protocol.ChatRoomMemberInfo self_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.ChatRoomMemberInfo Self {
      get { return self_; }
      set {
        self_ = value;
      }
    }

    /// <summary>Field number for the "chatMessage" field.</summary>
    public const int ChatMessageFieldNumber = 3;
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.ChatMessageInfo> _repeated_chatMessage_codec
        = pb::FieldCodec.ForMessage(26, global::Com.Albetro.Cod.Protocol.ChatMessageInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ChatMessageInfo> chatMessage_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ChatMessageInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ChatMessageInfo> ChatMessage {
      get { return chatMessage_; }
    }

    /// <summary>Field number for the "lastOrder" field.</summary>
    public const int LastOrderFieldNumber = 4;
    private ulong lastOrder_ = 0UL;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong LastOrder {
      get { return lastOrder_; }
      set {
        lastOrder_ = value;
      }
    }

    /// <summary>Field number for the "users" field.</summary>
    public const int UsersFieldNumber = 5;
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.ChatUserInfo> _repeated_users_codec
        = pb::FieldCodec.ForMessage(42, global::Com.Albetro.Cod.Protocol.ChatUserInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ChatUserInfo> users_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ChatUserInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ChatUserInfo> Users {
      get { return users_; }
    }

    /// <summary>Field number for the "roomType" field.</summary>
    public const int RoomTypeFieldNumber = 6;
    private uint roomType_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint RoomType {
      get { return roomType_; }
      set {
        roomType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ChatRoomMessageInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ChatRoomMessageInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals handles null on either side: two nulls are equal, one null is unequal, and
      // otherwise the nested Equals decides.
      if (!object.Equals(ChatRoom, other.ChatRoom)) return false;
      if (!object.Equals(Self, other.Self)) return false;
      if(!chatMessage_.Equals(other.chatMessage_)) return false;
      if (LastOrder != other.LastOrder) return false;
      if(!users_.Equals(other.users_)) return false;
      if (RoomType != other.RoomType) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Presence decides here, not content: an empty but non-null ChatRoom still mixes in its
      // hash, which is 1 for an empty ChatRoomInfo.
      if (chatRoom_ != null) hash ^= ChatRoom.GetHashCode();
      if (self_ != null) hash ^= Self.GetHashCode();
      hash ^= chatMessage_.GetHashCode();
      if (LastOrder != 0UL) hash ^= LastOrder.GetHashCode();
      hash ^= users_.GetHashCode();
      if (RoomType != 0) hash ^= RoomType.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (chatRoom_ != null) {
        output.WriteRawTag(10);
        // WriteMessage writes a length prefix taken from the nested CalculateSize and then the
        // nested fields; an empty but set ChatRoom still goes out as tag 10 with length 0.
        output.WriteMessage(ChatRoom);
      }
      if (self_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Self);
      }
      // Every ChatMessageInfo is written in list order, between fields 2 and 4.
      chatMessage_.WriteTo(output, _repeated_chatMessage_codec);
      if (LastOrder != 0UL) {
        output.WriteRawTag(32);
        output.WriteUInt64(LastOrder);
      }
      users_.WriteTo(output, _repeated_users_codec);
      if (RoomType != 0) {
        output.WriteRawTag(48);
        output.WriteUInt32(RoomType);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (chatRoom_ != null) {
        // A set ChatRoom holding only RoomId "abc" costs 1 tag byte + 1 length byte + 5 nested
        // bytes = 7.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ChatRoom);
      }
      if (self_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Self);
      }
      // Counts each element's tag byte, length prefix and body; an empty list adds 0.
      size += chatMessage_.CalculateSize(_repeated_chatMessage_codec);
      if (LastOrder != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(LastOrder);
      }
      size += users_.CalculateSize(_repeated_users_codec);
      if (RoomType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RoomType);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ChatRoomMessageInfo other) {
      if (other == null) {
        return;
      }
      if (other.chatRoom_ != null) {
        // Creates the target on demand so the merge combines field by field: fields the other room
        // leaves at default keep this room's values.
        if (chatRoom_ == null) {
          chatRoom_ = new global::Com.Albetro.Cod.Protocol.ChatRoomInfo();
        }
        ChatRoom.MergeFrom(other.ChatRoom);
      }
      if (other.self_ != null) {
        if (self_ == null) {
          self_ = new global::Com.Albetro.Cod.Protocol.ChatRoomMemberInfo();
        }
        Self.MergeFrom(other.Self);
      }
      // Lists concatenate: the other message's entries are appended after the existing ones, and
      // duplicates are kept.
      chatMessage_.Add(other.chatMessage_);
      if (other.LastOrder != 0UL) {
        LastOrder = other.LastOrder;
      }
      users_.Add(other.users_);
      if (other.RoomType != 0) {
        RoomType = other.RoomType;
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
            // A second field-1 entry in the input merges into the room already read rather than
            // replacing it.
            if (chatRoom_ == null) {
              chatRoom_ = new global::Com.Albetro.Cod.Protocol.ChatRoomInfo();
            }
            // ReadMessage reads the length prefix and confines the nested parse to that many
            // bytes.
            input.ReadMessage(chatRoom_);
            break;
          }
          case 18: {
            if (self_ == null) {
              self_ = new global::Com.Albetro.Cod.Protocol.ChatRoomMemberInfo();
            }
            input.ReadMessage(self_);
            break;
          }
          case 26: {
            // Each occurrence of tag 26 appends a ChatMessageInfo parsed with that type's Parser.
            chatMessage_.AddEntriesFrom(input, _repeated_chatMessage_codec);
            break;
          }
          case 32: {
            LastOrder = input.ReadUInt64();
            break;
          }
          case 42: {
            // Users accumulate the same way through tag 42, in the order they appear in the input.
            users_.AddEntriesFrom(input, _repeated_users_codec);
            break;
          }
          case 48: {
            RoomType = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
