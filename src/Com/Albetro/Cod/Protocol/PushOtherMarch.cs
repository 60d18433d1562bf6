/*
 * Defines three messages over marches keyed by 64-bit ids. One holds a map from id to MarchInfo,
 * one holds a single optional MarchInfo, and one holds a list of ids. Each class follows the same
 * path: Parser creates an empty instance, MergeFrom(CodedInputStream) fills it tag by tag, and
 * CalculateSize and WriteTo produce the outgoing bytes. The collections are created once per
 * instance and exposed through getter-only properties, so callers change their contents but never
 * swap them out, and the copy constructors clone them so copies share no collection.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  /// <summary>
  /// Maps a 64-bit id to a MarchInfo. On the wire, each pair is a separate occurrence of field 1.
  /// </summary>
  public sealed class PushOtherMarchAdd : pb::IMessage<PushOtherMarchAdd> {
    private static readonly pb::MessageParser<PushOtherMarchAdd> _parser = new pb::MessageParser<PushOtherMarchAdd>(() => new PushOtherMarchAdd());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushOtherMarchAdd> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // This index is the message's position in the shared schema's message list, and it must stay
      // in step with that list.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[490]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushOtherMarchAdd() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushOtherMarchAdd(PushOtherMarchAdd other) : this() {
      // The map is cloned, so the copy gets its own map, and adding or removing keys on one
      // instance does not touch the other.
      otherMarchList_ = other.otherMarchList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushOtherMarchAdd Clone() {
      return new PushOtherMarchAdd(this);
    }

    /// <summary>Field number for the "otherMarchList" field.</summary>
    public const int OtherMarchListFieldNumber = 1;
    /// <summary>
    /// Each map entry is encoded as a small nested message. Key codec tag 8 is field 1 as a varint,
    /// value codec tag 18 is field 2 length-delimited, and 10 is the tag of the map field itself
    /// (field 1, length-delimited).
    /// </summary>
    private static readonly pbc::MapField<long, global::Com.Albetro.Cod.Protocol.MarchInfo>.Codec _map_otherMarchList_codec
        = new pbc::MapField<long, global::Com.Albetro.Cod.Protocol.MarchInfo>.Codec(pb::FieldCodec.ForInt64(8), pb::FieldCodec.ForMessage(18, global::Com.Albetro.Cod.Protocol.MarchInfo.Parser), 10);
    private readonly pbc::MapField<long, global::Com.Albetro.Cod.Protocol.MarchInfo> otherMarchList_ = new pbc::MapField<long, global::Com.Albetro.Cod.Protocol.MarchInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<long, global::Com.Albetro.Cod.Protocol.MarchInfo> OtherMarchList {
      get { return otherMarchList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushOtherMarchAdd);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushOtherMarchAdd other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // MapField.Equals compares the maps by key and value, so insertion order does not matter.
      if (!OtherMarchList.Equals(other.OtherMarchList)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The map's hash is always XORed in, even when the map is empty. A map has no unset state to
      // skip, unlike the optional fields elsewhere.
      hash ^= OtherMarchList.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty map writes nothing. Each entry is written as tag 10, the entry's length, then its
      // key and value.
      otherMarchList_.WriteTo(output, _map_otherMarchList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += otherMarchList_.CalculateSize(_map_otherMarchList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushOtherMarchAdd other) {
      if (other == null) {
        return;
      }
      // Entries from the other map are added into this map, and this map is not cleared first.
      otherMarchList_.Add(other.otherMarchList_);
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
            // Each occurrence of tag 10 carries one entry, so the loop comes back here once per
            // entry in the stream.
            otherMarchList_.AddEntriesFrom(input, _map_otherMarchList_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds a single optional MarchInfo. Null means unset, and an unset value is left off the wire.
  /// </summary>
  public sealed class PushOtherMarchUpdate : pb::IMessage<PushOtherMarchUpdate> {
    private static readonly pb::MessageParser<PushOtherMarchUpdate> _parser = new pb::MessageParser<PushOtherMarchUpdate>(() => new PushOtherMarchUpdate());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushOtherMarchUpdate> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[491]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushOtherMarchUpdate() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushOtherMarchUpdate(PushOtherMarchUpdate other) : this() {
      // A null MarchInfo stays null. Otherwise it is cloned, so the copy never shares the nested
      // message with the source.
      MarchInfo = other.marchInfo_ != null ? other.MarchInfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushOtherMarchUpdate Clone() {
      return new PushOtherMarchUpdate(this);
    }

    /// <summary>Field number for the "marchInfo" field.</summary>
    public const int MarchInfoFieldNumber = 1;
    private global::Com.Albetro.Cod.Protocol.MarchInfo marchInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.MarchInfo MarchInfo {
      get { return marchInfo_; }
      set {
        marchInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushOtherMarchUpdate);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushOtherMarchUpdate other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two null values as equal and otherwise uses MarchInfo's own Equals.
      if (!object.Equals(MarchInfo, other.MarchInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An unset MarchInfo leaves the hash at 1, so every empty instance hashes alike, as Equals
      // requires.
      if (marchInfo_ != null) hash ^= MarchInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (marchInfo_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(MarchInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (marchInfo_ != null) {
        // The size is 1 byte for tag 10 plus the length prefix and body from ComputeMessageSize.
        // For example, a 30-byte MarchInfo gives 1 + 1 + 30 = 32.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MarchInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushOtherMarchUpdate other) {
      if (other == null) {
        return;
      }
      if (other.marchInfo_ != null) {
        if (marchInfo_ == null) {
          marchInfo_ = new global::Com.Albetro.Cod.Protocol.MarchInfo();
        }
        // The incoming MarchInfo is merged into the existing one instead of replacing it. An empty
        // one is created first if none exists.
        MarchInfo.MergeFrom(other.MarchInfo);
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
            if (marchInfo_ == null) {
              marchInfo_ = new global::Com.Albetro.Cod.Protocol.MarchInfo();
            }
            // If field 1 appears more than once, each occurrence merges into the same instance.
            input.ReadMessage(marchInfo_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds a list of 64-bit ids in the order they are received, with duplicates kept.
  /// </summary>
  public sealed class PushOtherMarchDel : pb::IMessage<PushOtherMarchDel> {
    private static readonly pb::MessageParser<PushOtherMarchDel> _parser = new pb::MessageParser<PushOtherMarchDel>(() => new PushOtherMarchDel());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushOtherMarchDel> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[492]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushOtherMarchDel() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushOtherMarchDel(PushOtherMarchDel other) : this() {
      // The list is cloned, so the copy's ids can be changed without affecting the source.
      marchId_ = other.marchId_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushOtherMarchDel Clone() {
      return new PushOtherMarchDel(this);
    }

    /// <summary>Field number for the "marchId" field.</summary>
    public const int MarchIdFieldNumber = 1;
    private static readonly pb::FieldCodec<long> _repeated_marchId_codec
        = pb::FieldCodec.ForInt64(10);
    private readonly pbc::RepeatedField<long> marchId_ = new pbc::RepeatedField<long>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<long> MarchId {
      get { return marchId_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushOtherMarchDel);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushOtherMarchDel other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField.Equals compares element by element, so the same ids in a different order are
      // not equal.
      if(!marchId_.Equals(other.marchId_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= marchId_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      marchId_.WriteTo(output, _repeated_marchId_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // An empty list adds 0. For example, ids 1 and 300 need 1 and 2 varint bytes, plus 1 for the
      // tag and 1 for the length, giving 5.
      size += marchId_.CalculateSize(_repeated_marchId_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushOtherMarchDel other) {
      if (other == null) {
        return;
      }
      // The other instance's ids are appended after the existing ones.
      marchId_.Add(other.marchId_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Tag 8 is a single unpacked id (field 1, varint) and tag 10 is a packed run.
          // AddEntriesFrom reads either form, so senders using either encoding are understood.
          case 8:
          case 10: {
            marchId_.AddEntriesFrom(input, _repeated_marchId_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
