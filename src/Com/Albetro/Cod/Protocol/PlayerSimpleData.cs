/*
 * Pairs a FieldName enum value (field 1) with a string FieldValue (field 2) and reads and writes
 * them in the protobuf wire format. Serialization, sizing, hashing and MergeFrom(PlayerSimpleData)
 * all treat the enum's zero value and the empty string as unset and skip them. The only declared
 * enum member, Flag, is 0, so a message naming Flag writes nothing for field 1; only undeclared
 * numeric values of the enum reach the wire. FieldValue never holds null, because it starts as the
 * empty string and its setter rejects null.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PlayerSimpleData : pb::IMessage<PlayerSimpleData> {
    private static readonly pb::MessageParser<PlayerSimpleData> _parser = new pb::MessageParser<PlayerSimpleData>(() => new PlayerSimpleData());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PlayerSimpleData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Finds this type by its position, 84, in the descriptor's message list. Reflection and the
      // JSON output of ToString both rely on it.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[84]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerSimpleData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerSimpleData(PlayerSimpleData other) : this() {
      // Strings are immutable, so sharing the reference still leaves the copy independent of this
      // instance.
      fieldName_ = other.fieldName_;
      fieldValue_ = other.fieldValue_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayerSimpleData Clone() {
      return new PlayerSimpleData(this);
    }

    /// <summary>Field number for the "fieldName" field.</summary>
    public const int FieldNameFieldNumber = 1;
    private global::Com.Albetro.Cod.Protocol.PlayerSimpleData.Types.FieldName fieldName_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.PlayerSimpleData.Types.FieldName FieldName {
      get { return fieldName_; }
      set {
        fieldName_ = value;
      }
    }

    /// <summary>Field number for the "fieldValue" field.</summary>
    public const int FieldValueFieldNumber = 2;
    private string fieldValue_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string FieldValue {
      get { return fieldValue_; }
      set {
        // Throws ArgumentNullException on null, which keeps every FieldValue.Length check in this
        // type from failing on a null string.
        fieldValue_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PlayerSimpleData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PlayerSimpleData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (FieldName != other.FieldName) return false;
      // String inequality compares by content, ordinal and case-sensitive, not by reference.
      if (FieldValue != other.FieldValue) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Both checks skip default values, so an instance built empty and one parsed from empty
      // input hash alike, as Equals requires.
      if (FieldName != 0) hash ^= FieldName.GetHashCode();
      if (FieldValue.Length != 0) hash ^= FieldValue.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (FieldName != 0) {
        output.WriteRawTag(8);
        // Enums go on the wire as their int32 number under tag 8 (field 1, varint). Tag 18 below
        // is field 2 with wire type 2, length-delimited.
        output.WriteEnum((int) FieldName);
      }
      if (FieldValue.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(FieldValue);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (FieldName != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) FieldName);
      }
      if (FieldValue.Length != 0) {
        // ComputeStringSize counts the UTF-8 bytes plus their varint length prefix. For example,
        // "abc" is 1 + 3 = 4, and 5 with the tag byte.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FieldValue);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PlayerSimpleData other) {
      if (other == null) {
        return;
      }
      if (other.FieldName != 0) {
        FieldName = other.FieldName;
      }
      // An empty FieldValue in other never clears a non-empty one here.
      if (other.FieldValue.Length != 0) {
        FieldValue = other.FieldValue;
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
            // Assigns the backing field directly with a plain cast. A number that has no declared
            // member is kept as it is and is not rejected.
            fieldName_ = (global::Com.Albetro.Cod.Protocol.PlayerSimpleData.Types.FieldName) input.ReadEnum();
            break;
          }
          case 18: {
            // The setter's null check never fires on this path, because ReadString returns an
            // empty string for a zero-length value.
            FieldValue = input.ReadString();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the PlayerSimpleData message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static partial class Types {
      /// <summary>
      /// Flag = 0 is also the proto3 default, which is why a message holding Flag never writes
      /// field 1.
      /// </summary>
      public enum FieldName {
        [pbr::OriginalName("Flag")] Flag = 0,
      }

    }

    #endregion

  }

  #endregion

}

#endregion Designer generated code
