/*
 * Holds a NickName string as field 1 of a protobuf request. The setter rejects null, so NickName
 * is always a string and the empty string serves as the unset value. For that reason the methods
 * test NickName.Length rather than null. Sizing counts the UTF-8 bytes of the name, and decoding
 * sets the name through the same checked setter.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ReqSearchFriendList : pb::IMessage<ReqSearchFriendList> {
    private static readonly pb::MessageParser<ReqSearchFriendList> _parser = new pb::MessageParser<ReqSearchFriendList>(() => new ReqSearchFriendList());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqSearchFriendList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 318 in the shared descriptor's MessageTypes list must line up with that list.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[318]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqSearchFriendList() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqSearchFriendList(ReqSearchFriendList other) : this() {
      // Strings are immutable, so sharing the reference gives an independent copy.
      nickName_ = other.nickName_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqSearchFriendList Clone() {
      return new ReqSearchFriendList(this);
    }

    /// <summary>Field number for the "nickName" field.</summary>
    public const int NickNameFieldNumber = 1;
    private string nickName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string NickName {
      get { return nickName_; }
      set {
        // CheckNotNull throws ArgumentNullException for null and otherwise returns the value. This
        // keeps the empty-string default in force.
        nickName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqSearchFriendList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqSearchFriendList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String != compares contents ordinally, so names that differ only in case are unequal.
      if (NickName != other.NickName) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (NickName.Length != 0) hash ^= NickName.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (NickName.Length != 0) {
        // Tag 10 marks field 1 as length-delimited (1 << 3 | 2). WriteString sends the UTF-8 byte
        // length followed by the bytes.
        output.WriteRawTag(10);
        output.WriteString(NickName);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (NickName.Length != 0) {
        // For "Ann" the size is 1 tag byte + 1 length byte + 3 UTF-8 bytes = 5. Characters outside
        // ASCII take more than one byte each.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(NickName);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqSearchFriendList other) {
      if (other == null) {
        return;
      }
      if (other.NickName.Length != 0) {
        // An empty name in other counts as unset and does not clear a name already set here.
        NickName = other.NickName;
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
          // ReadString decodes the UTF-8 bytes. A repeated field 1 replaces the earlier name.
          case 10: {
            NickName = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
