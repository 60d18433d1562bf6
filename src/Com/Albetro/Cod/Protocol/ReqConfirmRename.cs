/*
 * Holds an item entity id (int64, field 1), a use-item flag (bool, field 2) and a name string
 * (field 3) as a Protocol Buffers message. A value equal to its default (0, false or the empty
 * string) is treated as absent. Such a value is not written or counted in CalculateSize, is not
 * mixed into the hash, and never overwrites anything during a merge. Reading goes through the
 * static Parser, which creates an empty instance and feeds it tags through
 * MergeFrom(CodedInputStream).
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ReqConfirmRename : pb::IMessage<ReqConfirmRename> {
    private static readonly pb::MessageParser<ReqConfirmRename> _parser = new pb::MessageParser<ReqConfirmRename>(() => new ReqConfirmRename());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqConfirmRename> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 239 of CommandsReflection's message list; if messages are reordered in that
      // descriptor without updating this index, the wrong descriptor is bound.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[239]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqConfirmRename() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqConfirmRename(ReqConfirmRename other) : this() {
      itemEntityId_ = other.itemEntityId_;
      useItem_ = other.useItem_;
      // Strings are immutable, so sharing the reference gives the copy the same value, and later
      // edits to either side cannot affect the other.
      name_ = other.name_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqConfirmRename Clone() {
      return new ReqConfirmRename(this);
    }

    /// <summary>Field number for the "itemEntityId" field.</summary>
    public const int ItemEntityIdFieldNumber = 1;
    private long itemEntityId_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ItemEntityId {
      get { return itemEntityId_; }
      set {
        itemEntityId_ = value;
      }
    }

    /// <summary>Field number for the "useItem" field.</summary>
    public const int UseItemFieldNumber = 2;
    private bool useItem_ = false;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool UseItem {
      get { return useItem_; }
      set {
        useItem_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 3;
    /// <summary>
    /// Starts as the empty string, and the setter rejects null, so Name is never null and the
    /// Length checks below cannot throw.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // Throws ArgumentNullException for null; to clear the name, assign the empty string.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqConfirmRename);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqConfirmRename other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ItemEntityId != other.ItemEntityId) return false;
      if (UseItem != other.UseItem) return false;
      // The == operator compares strings ordinally, so names that differ only in case are unequal.
      if (Name != other.Name) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ItemEntityId != 0L) hash ^= ItemEntityId.GetHashCode();
      if (UseItem != false) hash ^= UseItem.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ItemEntityId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(ItemEntityId);
      }
      if (UseItem != false) {
        output.WriteRawTag(16);
        output.WriteBool(UseItem);
      }
      if (Name.Length != 0) {
        // Tag 26 is field 3 with wire type 2 (length-delimited): (3 << 3) | 2.
        output.WriteRawTag(26);
        output.WriteString(Name);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ItemEntityId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ItemEntityId);
      }
      if (UseItem != false) {
        size += 1 + 1;
      }
      if (Name.Length != 0) {
        // ComputeStringSize counts the UTF-8 byte length plus its varint length prefix; the name
        // "abc" costs 1 tag + 1 prefix + 3 bytes = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqConfirmRename other) {
      if (other == null) {
        return;
      }
      if (other.ItemEntityId != 0L) {
        ItemEntityId = other.ItemEntityId;
      }
      if (other.UseItem != false) {
        UseItem = other.UseItem;
      }
      // An empty name in the other message leaves this name unchanged, so a merge can never blank
      // a name.
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags this message does not define are skipped, so a stream that carries extra fields
            // still parses.
            input.SkipLastField();
            break;
          case 8: {
            ItemEntityId = input.ReadInt64();
            break;
          }
          case 16: {
            UseItem = input.ReadBool();
            break;
          }
          case 26: {
            // ReadString decodes the length-prefixed UTF-8 bytes and returns a non-null string, so
            // the setter's null check passes.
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
