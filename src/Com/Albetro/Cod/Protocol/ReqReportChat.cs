/*
 * Defines three messages: a request carrying one nested ChatMessageInfo, an empty response, and a
 * notification holding a list of ChatRoomMemberInfo entries. The nested field stays null until set
 * or parsed, and null means the field is absent. Every method checks the backing field for null
 * first, so an absent message is neither written nor hashed. The list is created once per instance
 * and never replaced. Callers fill it through Members, and merging appends to it rather than
 * replacing it. Each class picks its schema by its own index in the CommandsReflection descriptor
 * list.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ReqReportChat : pb::IMessage<ReqReportChat> {
    private static readonly pb::MessageParser<ReqReportChat> _parser = new pb::MessageParser<ReqReportChat>(() => new ReqReportChat());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqReportChat> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[521]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqReportChat() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqReportChat(ReqReportChat other) : this() {
      // Calls Clone on the nested message instead of copying the reference. It keeps null when
      // other has no message.
      ChatMessage = other.chatMessage_ != null ? other.ChatMessage.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqReportChat Clone() {
      return new ReqReportChat(this);
    }

    /// <summary>Field number for the "chatMessage" field.</summary>
    public const int ChatMessageFieldNumber = 1;
    /// <summary>
    /// Null means the field is absent. The setter accepts null and stores any instance exactly as
    /// given, so the object stays shared with the caller unless it is cloned.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.ChatMessageInfo chatMessage_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.ChatMessageInfo ChatMessage {
      get { return chatMessage_; }
      set {
        chatMessage_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqReportChat);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqReportChat other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals counts two nulls as equal and otherwise calls ChatMessageInfo's own Equals.
      // So the nested content is compared, not the references.
      if (!object.Equals(ChatMessage, other.ChatMessage)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An absent message leaves the hash at 1, which agrees with Equals treating two nulls as
      // equal.
      if (chatMessage_ != null) hash ^= ChatMessage.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (chatMessage_ != null) {
        // Tag 10 is field 1 with wire type 2 (length-delimited). WriteMessage writes the nested
        // message's length and then its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(ChatMessage);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (chatMessage_ != null) {
        // Counts the tag byte plus ComputeMessageSize, which includes the length prefix along with
        // the nested message's own CalculateSize.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ChatMessage);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqReportChat other) {
      if (other == null) {
        return;
      }
      if (other.chatMessage_ != null) {
        // Creates an empty target first so the nested fields have somewhere to merge into. An
        // existing message is merged field by field, not replaced by other's instance.
        if (chatMessage_ == null) {
          chatMessage_ = new global::Com.Albetro.Cod.Protocol.ChatMessageInfo();
        }
        ChatMessage.MergeFrom(other.ChatMessage);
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
            // A second occurrence of field 1 merges into the message already read instead of
            // replacing it. This is how the protobuf format defines a repeated singular message
            // field.
            if (chatMessage_ == null) {
              chatMessage_ = new global::Com.Albetro.Cod.Protocol.ChatMessageInfo();
            }
            // ReadMessage reads the length prefix and parses only that many bytes into
            // chatMessage_.
            input.ReadMessage(chatMessage_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// An empty response message: it writes no bytes, skips every field it reads, and any two
  /// instances are equal.
  /// </summary>
  public sealed class ResReportChat : pb::IMessage<ResReportChat> {
    private static readonly pb::MessageParser<ResReportChat> _parser = new pb::MessageParser<ResReportChat>(() => new ResReportChat());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResReportChat> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[522]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResReportChat() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResReportChat(ResReportChat other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResReportChat Clone() {
      return new ResReportChat(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResReportChat);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResReportChat other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no fields, every non-null instance equals this one, and the constant 1 from
      // GetHashCode agrees with that.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResReportChat other) {
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Every tag is skipped and its data dropped. The loop ends when ReadTag returns 0 at the end
      // of input.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  /// <summary>
  /// Holds a repeated list of ChatRoomMemberInfo entries as field 1.
  /// </summary>
  public sealed class NotifyLastMessageOrderInChat : pb::IMessage<NotifyLastMessageOrderInChat> {
    private static readonly pb::MessageParser<NotifyLastMessageOrderInChat> _parser = new pb::MessageParser<NotifyLastMessageOrderInChat>(() => new NotifyLastMessageOrderInChat());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<NotifyLastMessageOrderInChat> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[523]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyLastMessageOrderInChat() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyLastMessageOrderInChat(NotifyLastMessageOrderInChat other) : this() {
      // RepeatedField.Clone gives the copy its own list, so adding or removing entries in one list
      // leaves the other unchanged.
      members_ = other.members_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyLastMessageOrderInChat Clone() {
      return new NotifyLastMessageOrderInChat(this);
    }

    /// <summary>Field number for the "members" field.</summary>
    public const int MembersFieldNumber = 1;
    /// <summary>
    /// The codec uses tag 10, field 1 length-delimited. Each element is parsed with
    /// ChatRoomMemberInfo.Parser and written as its own tagged record.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.ChatRoomMemberInfo> _repeated_members_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.ChatRoomMemberInfo.Parser);
    /// <summary>
    /// The list is readonly and never null; it always exists, possibly empty. Members exposes it
    /// without a setter, so callers can change its contents but cannot swap the list itself.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ChatRoomMemberInfo> members_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ChatRoomMemberInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.ChatRoomMemberInfo> Members {
      get { return members_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as NotifyLastMessageOrderInChat);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NotifyLastMessageOrderInChat other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares the counts and then the elements in order. So the same
      // members in a different order are unequal.
      if(!members_.Equals(other.members_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list hash is XORed in unconditionally, so even an empty list contributes its own hash.
      hash ^= members_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes each element as a separate tag-10 record; an empty list writes nothing.
      members_.WriteTo(output, _repeated_members_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += members_.CalculateSize(_repeated_members_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NotifyLastMessageOrderInChat other) {
      if (other == null) {
        return;
      }
      // Appends other's entries after the existing ones without removing duplicates. For example,
      // merging a two-member instance into another two-member instance leaves four entries.
      members_.Add(other.members_);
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
            // Each tag-10 record adds one element, so entries build up in the order they arrive.
            members_.AddEntriesFrom(input, _repeated_members_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
