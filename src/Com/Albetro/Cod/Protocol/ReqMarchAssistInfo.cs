/*
 * Pairs an IdType, Player or AllianceBuilding, with a 64-bit Id in a two-field protobuf message.
 * WriteTo emits the fields in field-number order, each only when it is non-zero, and CalculateSize
 * counts exactly those bytes. The stream reader accepts the fields in any order, and the last
 * value for a field wins. Because Player is 0, a Player id type is never on the wire: a message
 * without field 1 reads back as Player, and a fully default message is zero bytes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ReqMarchAssistInfo : pb::IMessage<ReqMarchAssistInfo> {
    /// <summary>
    /// Static parser reused for every parse; each call starts from a new default instance.
    /// </summary>
    private static readonly pb::MessageParser<ReqMarchAssistInfo> _parser = new pb::MessageParser<ReqMarchAssistInfo>(() => new ReqMarchAssistInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqMarchAssistInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Descriptor taken by position from the list in CommandsReflection; the index must
      // correspond to this type.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[87]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqMarchAssistInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqMarchAssistInfo(ReqMarchAssistInfo other) : this() {
      // Both fields are value types, so these two assignments make a complete, independent copy.
      idType_ = other.idType_;
      id_ = other.id_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqMarchAssistInfo Clone() {
      return new ReqMarchAssistInfo(this);
    }

    /// <summary>Field number for the "idType" field.</summary>
    public const int IdTypeFieldNumber = 1;
    /// <summary>
    /// Default 0 is Player, the same value an absent field decodes to.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.ReqMarchAssistInfo.Types.IdType idType_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.ReqMarchAssistInfo.Types.IdType IdType {
      get { return idType_; }
      set {
        idType_ = value;
      }
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 2;
    /// <summary>
    /// Default 0 doubles as "not set": it is never written and never merged over a set value.
    /// </summary>
    private long id_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqMarchAssistInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqMarchAssistInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both fields must match; an instance with IdType AllianceBuilding and Id 0 differs from a
      // default one.
      if (IdType != other.IdType) return false;
      if (Id != other.Id) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Each non-default field XORs its own hash into the seed of 1; equal-hashing fields can
      // cancel, which only makes collisions more likely and never affects Equals.
      if (IdType != 0) hash ^= IdType.GetHashCode();
      if (Id != 0L) hash ^= Id.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (IdType != 0) {
        // Field 1, varint: tag 8, then the enum's int value.
        output.WriteRawTag(8);
        output.WriteEnum((int) IdType);
      }
      if (Id != 0L) {
        // Field 2, varint: tag 16; e.g. IdType AllianceBuilding with Id 5 encodes as 8, 1, 16, 5,
        // four bytes.
        output.WriteRawTag(16);
        output.WriteInt64(Id);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (IdType != 0) {
        // Each present field costs one tag byte plus its varint; for the example above that is 2 +
        // 2 = 4, matching WriteTo.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) IdType);
      }
      if (Id != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Id);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqMarchAssistInfo other) {
      if (other == null) {
        return;
      }
      // Each field merges on its own, so other can supply just the Id and keep this instance's
      // IdType, or the reverse.
      if (other.IdType != 0) {
        IdType = other.IdType;
      }
      if (other.Id != 0L) {
        Id = other.Id;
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
            // Assigns the field directly; the cast keeps any enum number, declared or not.
            idType_ = (global::Com.Albetro.Cod.Protocol.ReqMarchAssistInfo.Types.IdType) input.ReadEnum();
            break;
          }
          case 16: {
            // Tag 16 is field 2; a repeated occurrence replaces the earlier Id.
            Id = input.ReadInt64();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the ReqMarchAssistInfo message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static partial class Types {
      /// <summary>
      /// Player must stay 0, because the zero-skipping rules above make an omitted type mean
      /// Player.
      /// </summary>
      public enum IdType {
        [pbr::OriginalName("PLAYER")] Player = 0,
        [pbr::OriginalName("ALLIANCE_BUILDING")] AllianceBuilding = 1,
      }

    }

    #endregion

  }

  #endregion

}

#endregion Designer generated code
