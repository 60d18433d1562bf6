/*
 * Defines two protobuf messages. SendChatMessageDown wraps one optional ChatMessageInfo as field
 * 1. Parser builds an empty instance, MergeFrom(CodedInputStream) reads tag 10 into it, and
 * CalculateSize and WriteTo emit the sub-message only when it is non-null. TranslationMessageDown
 * has no fields at all, so it always encodes to zero bytes and every instance equals every other.
 * Both classes find their descriptors by position in CommandsReflection's message list.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class SendChatMessageDown : pb::IMessage<SendChatMessageDown> {
    private static readonly pb::MessageParser<SendChatMessageDown> _parser = new pb::MessageParser<SendChatMessageDown>(() => new SendChatMessageDown());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SendChatMessageDown> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 11 here and 12 for TranslationMessageDown have to match the positions of these
      // messages in the CommandsReflection descriptor.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SendChatMessageDown() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SendChatMessageDown(SendChatMessageDown other) : this() {
      // Clone gives the copy its own ChatMessage, so edits to one do not reach the other; a null
      // stays null.
      ChatMessage = other.chatMessage_ != null ? other.ChatMessage.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SendChatMessageDown Clone() {
      return new SendChatMessageDown(this);
    }

    /// <summary>Field number for the "chatMessage" field.</summary>
    public const int ChatMessageFieldNumber = 1;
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
      return Equals(other as SendChatMessageDown);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SendChatMessageDown other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals counts two null ChatMessage values as equal and one null as unequal, then
      // defers to ChatMessageInfo's Equals.
      if (!object.Equals(ChatMessage, other.ChatMessage)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An absent ChatMessage leaves the hash at its seed of 1.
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
        // Tag 10 is (1 << 3) | 2, meaning field 1, length-delimited.
        output.WriteRawTag(10);
        output.WriteMessage(ChatMessage);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (chatMessage_ != null) {
        // This is one tag byte plus the sub-message's length prefix and body, and has to match
        // WriteTo exactly.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ChatMessage);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SendChatMessageDown other) {
      if (other == null) {
        return;
      }
      // The source's ChatMessage is merged into this one, which is created empty first if absent,
      // instead of being assigned by reference.
      if (other.chatMessage_ != null) {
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
        // Unknown tags are skipped and discarded.
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            if (chatMessage_ == null) {
              chatMessage_ = new global::Com.Albetro.Cod.Protocol.ChatMessageInfo();
            }
            // Repeated tag 10 occurrences merge into the same ChatMessageInfo instead of the last
            // one replacing it.
            input.ReadMessage(chatMessage_);
            break;
          }
        }
      }
    }

  }

  public sealed class TranslationMessageDown : pb::IMessage<TranslationMessageDown> {
    private static readonly pb::MessageParser<TranslationMessageDown> _parser = new pb::MessageParser<TranslationMessageDown>(() => new TranslationMessageDown());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TranslationMessageDown> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TranslationMessageDown() {
    }

    /// <summary>
    /// There is nothing to copy, so Clone returns a fresh empty instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TranslationMessageDown(TranslationMessageDown other) : this() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TranslationMessageDown Clone() {
      return new TranslationMessageDown(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TranslationMessageDown);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TranslationMessageDown other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no fields to compare, any two non-null instances are equal, and the hash below is
      // always 1.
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
      // Always 0, which matches WriteTo writing no bytes.
      int size = 0;
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TranslationMessageDown other) {
      // There is nothing to merge, so a null source and a non-null one have the same effect.
      if (other == null) {
        return;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Every field in the input is skipped and discarded, so a parsed instance is always empty.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
