/*
 * Holds one chat room's record as a protobuf message and converts it to and from the binary wire
 * format: a room id, a numeric room type, an admin, a creation time and a name. Parser builds an
 * empty instance and fills it through MergeFrom(CodedInputStream), and WriteTo emits the fields in
 * field-number order. CalculateSize must report exactly the bytes WriteTo produces. Fields left at
 * their defaults, an empty string or zero, are never written, so after a round trip a missing
 * field cannot be told from a default one. Equals, GetHashCode, Clone and MergeFrom(ChatRoomInfo)
 * all treat these same five fields as the whole state.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ChatRoomInfo : pb::IMessage<ChatRoomInfo> {
    /// <summary>
    /// Shared parser whose factory returns a fresh ChatRoomInfo for each parse, so parsed messages
    /// never share state with one another.
    /// </summary>
    private static readonly pb::MessageParser<ChatRoomInfo> _parser = new pb::MessageParser<ChatRoomInfo>(() => new ChatRoomInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ChatRoomInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the schema up by position in ModelsReflection.Descriptor.MessageTypes, so this index
      // must stay in step with that list or reflection and JSON output describe the wrong message.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[68]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChatRoomInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChatRoomInfo(ChatRoomInfo other) : this() {
      // Plain field copies are enough because every field is a string or an integer; .NET strings
      // are immutable, so sharing them between the copies cannot let one affect the other.
      roomId_ = other.roomId_;
      roomType_ = other.roomType_;
      admin_ = other.admin_;
      createTime_ = other.createTime_;
      name_ = other.name_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChatRoomInfo Clone() {
      return new ChatRoomInfo(this);
    }

    /// <summary>Field number for the "roomId" field.</summary>
    public const int RoomIdFieldNumber = 1;
    private string roomId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string RoomId {
      get { return roomId_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so the string fields are never null
        // and the Length checks in the other methods cannot throw.
        roomId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "roomType" field.</summary>
    public const int RoomTypeFieldNumber = 2;
    private uint roomType_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint RoomType {
      get { return roomType_; }
      set {
        roomType_ = value;
      }
    }

    /// <summary>Field number for the "admin" field.</summary>
    public const int AdminFieldNumber = 3;
    private string admin_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Admin {
      get { return admin_; }
      set {
        admin_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "createTime" field.</summary>
    public const int CreateTimeFieldNumber = 4;
    private ulong createTime_ = 0UL;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong CreateTime {
      get { return createTime_; }
      set {
        createTime_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 5;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // An argument of any other type becomes null through the as cast and therefore compares
      // unequal.
      return Equals(other as ChatRoomInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ChatRoomInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Strings compare by value with !=, so two distinct instances holding the same text count as
      // equal.
      if (RoomId != other.RoomId) return false;
      if (RoomType != other.RoomType) return false;
      if (Admin != other.Admin) return false;
      if (CreateTime != other.CreateTime) return false;
      if (Name != other.Name) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Starts at 1 and XORs in only non-default fields, so an all-default message hashes to 1 and
      // equal messages always hash alike.
      if (RoomId.Length != 0) hash ^= RoomId.GetHashCode();
      if (RoomType != 0) hash ^= RoomType.GetHashCode();
      if (Admin.Length != 0) hash ^= Admin.GetHashCode();
      if (CreateTime != 0UL) hash ^= CreateTime.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text for logs and debugging; this text is not the wire format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RoomId.Length != 0) {
        // Tag 10 is (1 << 3) | 2: field 1 with wire type 2, a length-prefixed string.
        output.WriteRawTag(10);
        output.WriteString(RoomId);
      }
      if (RoomType != 0) {
        // Tag 16 is (2 << 3) | 0: field 2 as a varint. Because zero is skipped, a room type of 0
        // never appears on the wire.
        output.WriteRawTag(16);
        output.WriteUInt32(RoomType);
      }
      if (Admin.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Admin);
      }
      if (CreateTime != 0UL) {
        output.WriteRawTag(32);
        output.WriteUInt64(CreateTime);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Name);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RoomId.Length != 0) {
        // Each term is one tag byte plus the encoded value; for RoomId "abc" that is 1 + (1 length
        // byte + 3 bytes) = 5. This must match WriteTo byte for byte.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RoomId);
      }
      if (RoomType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RoomType);
      }
      if (Admin.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Admin);
      }
      if (CreateTime != 0UL) {
        // A CreateTime of 200 needs a two-byte varint, so it adds 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(CreateTime);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ChatRoomInfo other) {
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a merge can never reset a field to empty or zero; to
      // clear a field, assign the property directly.
      if (other.RoomId.Length != 0) {
        RoomId = other.RoomId;
      }
      if (other.RoomType != 0) {
        RoomType = other.RoomType;
      }
      if (other.Admin.Length != 0) {
        Admin = other.Admin;
      }
      if (other.CreateTime != 0UL) {
        CreateTime = other.CreateTime;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the limit of an enclosing message, and
      // that ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags for fields this class does not declare are skipped and dropped, not kept.
            input.SkipLastField();
            break;
          case 10: {
            // If a field appears twice in the input, the later value overwrites the earlier one,
            // so the last occurrence wins.
            RoomId = input.ReadString();
            break;
          }
          case 16: {
            RoomType = input.ReadUInt32();
            break;
          }
          case 26: {
            Admin = input.ReadString();
            break;
          }
          case 32: {
            CreateTime = input.ReadUInt64();
            break;
          }
          case 42: {
            Name = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
