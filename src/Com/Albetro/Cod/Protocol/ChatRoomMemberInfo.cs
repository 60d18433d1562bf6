/*
 * Records one user's membership in a chat room as a protobuf message: a user id, a room id, a last
 * order number, the AtOrders list of uint64 values and a numeric state. AtOrders is exposed
 * read-only and changed in place, and the copy constructor clones it so that copies never share
 * the list. Reading accepts AtOrders in packed or unpacked form, but writing always emits it
 * packed. CalculateSize mirrors WriteTo so that length prefixes computed from it stay correct.
 * Scalar defaults are omitted from the wire and ignored when merging.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ChatRoomMemberInfo : pb::IMessage<ChatRoomMemberInfo> {
    /// <summary>
    /// Shared parser; each parse starts from a new empty ChatRoomMemberInfo.
    /// </summary>
    private static readonly pb::MessageParser<ChatRoomMemberInfo> _parser = new pb::MessageParser<ChatRoomMemberInfo>(() => new ChatRoomMemberInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ChatRoomMemberInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position of this message in ModelsReflection.Descriptor.MessageTypes; it must match that
      // list.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[69]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChatRoomMemberInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChatRoomMemberInfo(ChatRoomMemberInfo other) : this() {
      uid_ = other.uid_;
      roomId_ = other.roomId_;
      lastOrder_ = other.lastOrder_;
      // Gives the copy its own list; sharing one RepeatedField would make an edit through either
      // message show up in the other.
      atOrders_ = other.atOrders_.Clone();
      state_ = other.state_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChatRoomMemberInfo Clone() {
      return new ChatRoomMemberInfo(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    private string uid_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Uid {
      get { return uid_; }
      set {
        uid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "roomId" field.</summary>
    public const int RoomIdFieldNumber = 2;
    private string roomId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string RoomId {
      get { return roomId_; }
      set {
        roomId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "lastOrder" field.</summary>
    public const int LastOrderFieldNumber = 3;
    private ulong lastOrder_ = 0UL;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong LastOrder {
      get { return lastOrder_; }
      set {
        lastOrder_ = value;
      }
    }

    /// <summary>Field number for the "atOrders" field.</summary>
    public const int AtOrdersFieldNumber = 4;
    private static readonly pb::FieldCodec<ulong> _repeated_atOrders_codec
        = pb::FieldCodec.ForUInt64(34);
    /// <summary>
    /// Readonly with only a getter, so callers can add, remove or clear entries but can never
    /// replace the list or set it to null.
    /// </summary>
    private readonly pbc::RepeatedField<ulong> atOrders_ = new pbc::RepeatedField<ulong>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<ulong> AtOrders {
      get { return atOrders_; }
    }

    /// <summary>Field number for the "state" field.</summary>
    public const int StateFieldNumber = 5;
    private uint state_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint State {
      get { return state_; }
      set {
        state_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ChatRoomMemberInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ChatRoomMemberInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      if (RoomId != other.RoomId) return false;
      if (LastOrder != other.LastOrder) return false;
      // RepeatedField equality compares count and then each element in order, so [1, 2] differs
      // from [2, 1] and duplicates matter.
      if(!atOrders_.Equals(other.atOrders_)) return false;
      if (State != other.State) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Uid.Length != 0) hash ^= Uid.GetHashCode();
      if (RoomId.Length != 0) hash ^= RoomId.GetHashCode();
      if (LastOrder != 0UL) hash ^= LastOrder.GetHashCode();
      // The list's hash is always mixed in, even when the list is empty, unlike the scalar fields,
      // which are skipped at their defaults.
      hash ^= atOrders_.GetHashCode();
      if (State != 0) hash ^= State.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Uid);
      }
      if (RoomId.Length != 0) {
        // Tag 18 is (2 << 3) | 2, the length-delimited room id string.
        output.WriteRawTag(18);
        output.WriteString(RoomId);
      }
      if (LastOrder != 0UL) {
        output.WriteRawTag(24);
        output.WriteUInt64(LastOrder);
      }
      // Writes nothing for an empty list; otherwise it writes one tag 34, the byte length, and
      // then each value as a varint. It sits between fields 3 and 5 so the output stays in
      // field-number order.
      atOrders_.WriteTo(output, _repeated_atOrders_codec);
      if (State != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(State);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Uid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Uid);
      }
      if (RoomId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RoomId);
      }
      if (LastOrder != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(LastOrder);
      }
      // For AtOrders [1, 300] this adds 1 tag byte + 1 length byte + 1 + 2 varint bytes = 5; an
      // empty list adds 0.
      size += atOrders_.CalculateSize(_repeated_atOrders_codec);
      if (State != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(State);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ChatRoomMemberInfo other) {
      if (other == null) {
        return;
      }
      if (other.Uid.Length != 0) {
        Uid = other.Uid;
      }
      if (other.RoomId.Length != 0) {
        RoomId = other.RoomId;
      }
      if (other.LastOrder != 0UL) {
        LastOrder = other.LastOrder;
      }
      // Appends rather than replaces: merging a member holding [3] into one holding [1, 2] leaves
      // [1, 2, 3], and duplicates are kept.
      atOrders_.Add(other.atOrders_);
      if (other.State != 0) {
        State = other.State;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // A zero tag marks the end of input and stops reading.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised fields are skipped and not kept.
            input.SkipLastField();
            break;
          case 10: {
            Uid = input.ReadString();
            break;
          }
          case 18: {
            RoomId = input.ReadString();
            break;
          }
          case 24: {
            LastOrder = input.ReadUInt64();
            break;
          }
          // 32 is a single unpacked varint and 34 a packed run; both land in AtOrders, so either
          // encoding of field 4 is accepted.
          case 32:
          case 34: {
            // AddEntriesFrom appends, so values from several occurrences of field 4 accumulate
            // instead of the last one winning.
            atOrders_.AddEntriesFrom(input, _repeated_atOrders_codec);
            break;
          }
          case 40: {
            State = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
