/*
 * Holds a request carrying an alliance attribute kind and its new text, and converts it to and
 * from the protobuf binary format. WriteTo emits only fields that differ from their defaults, and
 * CalculateSize must count exactly those bytes. The stream-based MergeFrom reads tags until input
 * ends and skips unknown ones. The object-based MergeFrom copies only non-default fields. Equals,
 * GetHashCode, Clone and the serialization methods all list the same two fields, so a new field
 * must be added to each of them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ReqModifyAllianceAttr : pb::IMessage<ReqModifyAllianceAttr> {
    private static readonly pb::MessageParser<ReqModifyAllianceAttr> _parser = new pb::MessageParser<ReqModifyAllianceAttr>(() => new ReqModifyAllianceAttr());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqModifyAllianceAttr> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Found by position in the CommandsReflection descriptor's message list, so the index has to
      // match where this message sits there. ToString's JSON output reads field names through this
      // descriptor.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[84]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqModifyAllianceAttr() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqModifyAllianceAttr(ReqModifyAllianceAttr other) : this() {
      attrType_ = other.attrType_;
      content_ = other.content_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqModifyAllianceAttr Clone() {
      return new ReqModifyAllianceAttr(this);
    }

    /// <summary>Field number for the "attrType" field.</summary>
    public const int AttrTypeFieldNumber = 1;
    private global::Com.Albetro.Cod.Protocol.AllianceAttrType attrType_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.AllianceAttrType AttrType {
      get { return attrType_; }
      set {
        attrType_ = value;
      }
    }

    /// <summary>Field number for the "content" field.</summary>
    public const int ContentFieldNumber = 2;
    private string content_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Content {
      get { return content_; }
      set {
        // Null is refused with an exception. The empty string is the value meaning not set, and
        // WriteTo then leaves the field out.
        content_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqModifyAllianceAttr);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqModifyAllianceAttr other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (AttrType != other.AttrType) return false;
      if (Content != other.Content) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Starts at 1 and XORs in only non-default fields, so an all-default message always hashes
      // to 1, the same as any other default instance that Equals treats as equal.
      if (AttrType != 0) hash ^= AttrType.GetHashCode();
      if (Content.Length != 0) hash ^= Content.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (AttrType != 0) {
        // Tag 8 is field 1 shifted left three bits with wire type 0 (varint). A zero AttrType
        // writes nothing, and a reader then sees the same zero.
        output.WriteRawTag(8);
        output.WriteEnum((int) AttrType);
      }
      if (Content.Length != 0) {
        // Tag 18 is field 2 with wire type 2 (length-delimited): the string's UTF-8 byte count
        // comes first, then the bytes.
        output.WriteRawTag(18);
        output.WriteString(Content);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (AttrType != 0) {
        // The 1 is the tag byte, which fits in one byte for field numbers below 16. For example,
        // AttrType 3 costs 1 + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) AttrType);
      }
      if (Content.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Content);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqModifyAllianceAttr other) {
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so merging can never reset AttrType to zero or Content
      // to empty.
      if (other.AttrType != 0) {
        AttrType = other.AttrType;
      }
      if (other.Content.Length != 0) {
        Content = other.Content;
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
            // The cast keeps any number the stream carries, even one with no named enum member,
            // and it writes the field directly rather than through the setter.
            attrType_ = (global::Com.Albetro.Cod.Protocol.AllianceAttrType) input.ReadEnum();
            break;
          }
          case 18: {
            Content = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
