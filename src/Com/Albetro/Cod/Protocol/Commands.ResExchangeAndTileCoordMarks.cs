/*
 * Defines protobuf message classes for the protocol: a resource-exchange request holding a
 * resource type and an item, an empty reply, a request with a list of CollectionMarkInfo entries,
 * three requests that each wrap one CollectionMarkInfo, and a reply with an int32 code. Every
 * class follows the same cycle. A static parser creates an empty instance and fills it through
 * MergeFrom(CodedInputStream). WriteTo and CalculateSize emit only fields that differ from their
 * default. Clone runs through the copy constructor. Descriptor looks up each message's schema by a
 * fixed index into CommandsReflection's file descriptor, so those indexes must stay in step with
 * the order of messages there.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

#region Designer generated code
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  /// <summary>
  /// Carries two fields: an enum at field 1, encoded as a varint, and an optional ProtoItem
  /// submessage at field 2, encoded as length-delimited bytes.
  /// </summary>
  public sealed class ReqResExchangeItem : pb::IMessage<ReqResExchangeItem> {
    /// <summary>
    /// The factory only builds an empty message; parsing then fills it through
    /// MergeFrom(CodedInputStream), so the constructor must stay free of side effects.
    /// </summary>
    private static readonly pb::MessageParser<ReqResExchangeItem> _parser = new pb::MessageParser<ReqResExchangeItem>(() => new ReqResExchangeItem());

    public ReqResExchangeItem() {
    }

    /// <summary>
    /// The enum is copied by value and the item is deep-cloned, so editing the clone's item leaves
    /// the source untouched; a null item stays null.
    /// </summary>
    public ReqResExchangeItem(ReqResExchangeItem other) : this() {
      resourceType_ = other.resourceType_;
      Item = other.item_ != null ? other.Item.Clone() : null;
    }

    public static pb::MessageParser<ReqResExchangeItem> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 196 selects this message's schema; if messages are reordered in the descriptor, JSON
      // formatting and reflection would describe the wrong type.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[196]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ReqResExchangeItem Clone() {
      return new ReqResExchangeItem(this);
    }

    /// <summary>Field number for the "resourceType" field.</summary>
    public const int ResourceTypeFieldNumber = 1;
    /// <summary>
    /// The default of 0 is never written to the wire, so a message with type 0 and one without the
    /// field decode the same.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.ResourceType resourceType_ = 0;
    public global::Com.Albetro.Cod.Protocol.ResourceType ResourceType {
      get { return resourceType_; }
      set {
        resourceType_ = value;
      }
    }

    /// <summary>Field number for the "item" field.</summary>
    public const int ItemFieldNumber = 2;
    /// <summary>
    /// Null means the field is absent; the setter accepts null and WriteTo then skips field 2.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.ProtoItem item_;
    public global::Com.Albetro.Cod.Protocol.ProtoItem Item {
      get { return item_; }
      set {
        item_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ReqResExchangeItem);
    }

    /// <summary>
    /// Compares the enum first, then the items through object.Equals, which treats two nulls as
    /// equal and otherwise defers to ProtoItem.Equals.
    /// </summary>
    public bool Equals(ReqResExchangeItem other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ResourceType != other.ResourceType) return false;
      if (!object.Equals(Item, other.Item)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Only non-default fields are XORed into the seed of 1, matching the serialization rule, so
      // messages that Equals treats as equal also hash the same.
      if (ResourceType != 0) hash ^= ResourceType.GetHashCode();
      if (item_ != null) hash ^= Item.GetHashCode();
      return hash;
    }

    public override string ToString() {
      // Renders the message as diagnostic JSON; default-valued fields are left out of the text.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is (field 1 << 3) | wire type 0 (varint), which fits in one byte because it is below
      // 128.
      if (ResourceType != 0) {
        output.WriteRawTag(8);
        output.WriteEnum((int) ResourceType);
      }
      if (item_ != null) {
        // Tag 18 is (2 << 3) | 2, meaning length-delimited; WriteMessage writes the item's size as
        // a varint and then its bytes.
        output.WriteRawTag(18);
        output.WriteMessage(Item);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (ResourceType != 0) {
        // One byte for the tag plus the varint length of the enum value; for example, type 1 gives
        // 1 + 1 = 2 bytes. This must match WriteTo exactly, because enclosing messages use it as
        // their length prefix.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ResourceType);
      }
      if (item_ != null) {
        // ComputeMessageSize already includes the item's own length prefix, so only the tag byte
        // is added here.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Item);
      }
      return size;
    }

    /// <summary>
    /// A non-default enum overwrites this one, while a present item is merged into the existing
    /// item field by field rather than replacing it.
    /// </summary>
    public void MergeFrom(ReqResExchangeItem other) {
      if (other == null) {
        return;
      }
      if (other.ResourceType != 0) {
        ResourceType = other.ResourceType;
      }
      if (other.item_ != null) {
        if (item_ == null) {
          // A new ProtoItem is created before merging, so this message never ends up holding a
          // reference to the other message's item.
          item_ = new global::Com.Albetro.Cod.Protocol.ProtoItem();
        }
        Item.MergeFrom(other.Item);
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or the current length limit, which is how the
      // loop ends.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are read past and thrown away, so re-serializing this message drops any
            // fields it does not declare.
            input.SkipLastField();
            break;
          case 8: {
            // The number is cast without a range check, so values outside the enum's named members
            // are kept as raw numbers.
            ResourceType = (global::Com.Albetro.Cod.Protocol.ResourceType) input.ReadEnum();
            break;
          }
          case 18: {
            // If field 2 appears more than once, each occurrence merges into the same item instead
            // of replacing it, as protobuf requires for submessages.
            if (item_ == null) {
              item_ = new global::Com.Albetro.Cod.Protocol.ProtoItem();
            }
            input.ReadMessage(item_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Has no fields at all: every instance equals every other, hashes to 1, and serializes to zero
  /// bytes.
  /// </summary>
  public sealed class ResResExchangeItem : pb::IMessage<ResResExchangeItem> {
    private static readonly pb::MessageParser<ResResExchangeItem> _parser = new pb::MessageParser<ResResExchangeItem>(() => new ResResExchangeItem());

    public ResResExchangeItem() {
    }

    /// <summary>
    /// There is no state to copy, so a clone is simply a new empty instance.
    /// </summary>
    public ResResExchangeItem(ResResExchangeItem other) : this() {
    }

    public static pb::MessageParser<ResResExchangeItem> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[197]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ResResExchangeItem Clone() {
      return new ResResExchangeItem(this);
    }

    public override bool Equals(object other) {
      return Equals(other as ResResExchangeItem);
    }

    public bool Equals(ResResExchangeItem other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no fields to compare, any non-null instance counts as equal.
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes nothing, which matches the size of 0 reported by CalculateSize.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
    }

    public int CalculateSize() {
      int size = 0;
      return size;
    }

    /// <summary>
    /// Merging has no effect beyond the null check, since there are no fields.
    /// </summary>
    public void MergeFrom(ResResExchangeItem other) {
      if (other == null) {
        return;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Every tag falls to the default branch, so any fields present in the input are skipped and
      // lost.
      while ((tag = input.ReadTag()) != 0) {
        switch (tag) {
          default: {
            input.SkipLastField();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds a repeated CollectionMarkInfo field at number 1; each element goes on the wire as its
  /// own tagged, length-delimited record.
  /// </summary>
  public sealed class ReqCollectionCoordList : pb::IMessage<ReqCollectionCoordList> {
    private static readonly pb::MessageParser<ReqCollectionCoordList> _parser = new pb::MessageParser<ReqCollectionCoordList>(() => new ReqCollectionCoordList());

    public ReqCollectionCoordList() {
    }

    public ReqCollectionCoordList(ReqCollectionCoordList other) : this() {
      // RepeatedField.Clone clones message elements too, so the copy and the source do not share
      // entries.
      coordList_ = other.coordList_.Clone();
    }

    public static pb::MessageParser<ReqCollectionCoordList> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[198]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ReqCollectionCoordList Clone() {
      return new ReqCollectionCoordList(this);
    }

    /// <summary>Field number for the "coordList" field.</summary>
    public const int CoordListFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (1 &lt;&lt; 3) | 2; the codec pairs that tag with CollectionMarkInfo's parser for
    /// reading and writing each element.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.CollectionMarkInfo> _repeated_coordList_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.CollectionMarkInfo.Parser);
    /// <summary>
    /// The list is readonly and never null; callers change its contents through the property
    /// instead of assigning a new list.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.CollectionMarkInfo> coordList_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.CollectionMarkInfo>();
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.CollectionMarkInfo> CoordList {
      get { return coordList_; }
    }

    public override bool Equals(object other) {
      return Equals(other as ReqCollectionCoordList);
    }

    public bool Equals(ReqCollectionCoordList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares the elements pairwise in order, so the same entries in a
      // different order are not equal.
      if(!coordList_.Equals(other.coordList_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // The list hash is always mixed in, even when the list is empty, which still agrees with
      // Equals.
      hash ^= coordList_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // An empty list writes no bytes; otherwise each element is written with tag 10 followed by
      // its length and contents.
      coordList_.WriteTo(output, _repeated_coordList_codec);
    }

    public int CalculateSize() {
      int size = 0;
      // The size is the sum, over the elements, of one tag byte plus each element's
      // length-prefixed size; an empty list gives 0.
      size += coordList_.CalculateSize(_repeated_coordList_codec);
      return size;
    }

    public void MergeFrom(ReqCollectionCoordList other) {
      if (other == null) {
        return;
      }
      // The other message's entries are appended after the existing ones rather than replacing
      // them, so merging the same message twice duplicates its entries.
      coordList_.Add(other.coordList_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag-10 record adds one element, so entries that arrive in separate records
            // build up in wire order.
            coordList_.AddEntriesFrom(input, _repeated_coordList_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Wraps a single optional CollectionMarkInfo at field 1 (tag 10); a null coordinate means the
  /// field is absent and nothing is written.
  /// </summary>
  public sealed class ReqTileCoordMark : pb::IMessage<ReqTileCoordMark> {
    private static readonly pb::MessageParser<ReqTileCoordMark> _parser = new pb::MessageParser<ReqTileCoordMark>(() => new ReqTileCoordMark());

    public ReqTileCoordMark() {
    }

    public ReqTileCoordMark(ReqTileCoordMark other) : this() {
      // The coordinate is deep-cloned so that edits to the copy do not reach the source.
      Coord = other.coord_ != null ? other.Coord.Clone() : null;
    }

    public static pb::MessageParser<ReqTileCoordMark> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 199 ties this class to its own schema entry, even though its wire layout is the same
      // as that of the delete and change requests below.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[199]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ReqTileCoordMark Clone() {
      return new ReqTileCoordMark(this);
    }

    /// <summary>Field number for the "coord" field.</summary>
    public const int CoordFieldNumber = 1;
    private global::Com.Albetro.Cod.Protocol.CollectionMarkInfo coord_;
    public global::Com.Albetro.Cod.Protocol.CollectionMarkInfo Coord {
      get { return coord_; }
      set {
        coord_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ReqTileCoordMark);
    }

    public bool Equals(ReqTileCoordMark other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Coord, other.Coord)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (coord_ != null) hash ^= Coord.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (coord_ != null) {
        // Tag 10 is (1 << 3) | 2, marking a length-delimited submessage at field 1.
        output.WriteRawTag(10);
        output.WriteMessage(Coord);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (coord_ != null) {
        // One tag byte plus the coordinate's length-prefixed size; this must agree with WriteTo.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Coord);
      }
      return size;
    }

    public void MergeFrom(ReqTileCoordMark other) {
      if (other == null) {
        return;
      }
      // A present coordinate is merged into the existing one, and a new instance is created when
      // none exists, so the other message's coordinate is never shared.
      if (other.coord_ != null) {
        if (coord_ == null) {
          coord_ = new global::Com.Albetro.Cod.Protocol.CollectionMarkInfo();
        }
        Coord.MergeFrom(other.Coord);
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // A repeated field 1 merges into the same coordinate instead of replacing it.
            if (coord_ == null) {
              coord_ = new global::Com.Albetro.Cod.Protocol.CollectionMarkInfo();
            }
            input.ReadMessage(coord_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Has the same single-field layout as the mark request, but its descriptor index is 200, so the
  /// two types give the same bytes yet stay separate for reflection.
  /// </summary>
  public sealed class ReqTileCoordDel : pb::IMessage<ReqTileCoordDel> {
    private static readonly pb::MessageParser<ReqTileCoordDel> _parser = new pb::MessageParser<ReqTileCoordDel>(() => new ReqTileCoordDel());

    public ReqTileCoordDel() {
    }

    public ReqTileCoordDel(ReqTileCoordDel other) : this() {
      // Deep-clones the coordinate, so the copy does not share it with the source.
      Coord = other.coord_ != null ? other.Coord.Clone() : null;
    }

    public static pb::MessageParser<ReqTileCoordDel> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[200]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ReqTileCoordDel Clone() {
      return new ReqTileCoordDel(this);
    }

    /// <summary>Field number for the "coord" field.</summary>
    public const int CoordFieldNumber = 1;
    private global::Com.Albetro.Cod.Protocol.CollectionMarkInfo coord_;
    public global::Com.Albetro.Cod.Protocol.CollectionMarkInfo Coord {
      get { return coord_; }
      set {
        coord_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ReqTileCoordDel);
    }

    public bool Equals(ReqTileCoordDel other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality depends only on the coordinate, with two null coordinates counting as equal.
      if (!object.Equals(Coord, other.Coord)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      if (coord_ != null) hash ^= Coord.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (coord_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Coord);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (coord_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Coord);
      }
      return size;
    }

    public void MergeFrom(ReqTileCoordDel other) {
      if (other == null) {
        return;
      }
      if (other.coord_ != null) {
        if (coord_ == null) {
          coord_ = new global::Com.Albetro.Cod.Protocol.CollectionMarkInfo();
        }
        // The other message's coordinate fields are merged into this one field by field.
        Coord.MergeFrom(other.Coord);
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Creates the coordinate on first sight, and later tag-10 records merge into it.
            if (coord_ == null) {
              coord_ = new global::Com.Albetro.Cod.Protocol.CollectionMarkInfo();
            }
            input.ReadMessage(coord_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries a single int32 at field 1, encoded as a varint with tag 8.
  /// </summary>
  public sealed class ResTileCoordDel : pb::IMessage<ResTileCoordDel> {
    private static readonly pb::MessageParser<ResTileCoordDel> _parser = new pb::MessageParser<ResTileCoordDel>(() => new ResTileCoordDel());

    public ResTileCoordDel() {
    }

    public ResTileCoordDel(ResTileCoordDel other) : this() {
      // The only state is an int, so a plain copy is a full clone.
      retCode_ = other.retCode_;
    }

    public static pb::MessageParser<ResTileCoordDel> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[201]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ResTileCoordDel Clone() {
      return new ResTileCoordDel(this);
    }

    /// <summary>Field number for the "retCode" field.</summary>
    public const int RetCodeFieldNumber = 1;
    /// <summary>
    /// A value of 0 is never serialized, so a zero code and a missing code cannot be told apart on
    /// the wire.
    /// </summary>
    private int retCode_;
    public int RetCode {
      get { return retCode_; }
      set {
        retCode_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ResTileCoordDel);
    }

    public bool Equals(ResTileCoordDel other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RetCode != other.RetCode) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Zero is left out of the hash, in line with its being left out of serialization.
      if (RetCode != 0) hash ^= RetCode.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (RetCode != 0) {
        output.WriteRawTag(8);
        // WriteInt32 sign-extends negative values, so any negative code takes 10 bytes on the
        // wire.
        output.WriteInt32(RetCode);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (RetCode != 0) {
        // For example, RetCode 1 gives 1 + 1 = 2 bytes, RetCode 300 gives 1 + 2 = 3, and any
        // negative code gives 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RetCode);
      }
      return size;
    }

    public void MergeFrom(ResTileCoordDel other) {
      if (other == null) {
        return;
      }
      // Merging a message whose code is 0 cannot reset a non-zero code already set here.
      if (other.RetCode != 0) {
        RetCode = other.RetCode;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // If field 1 is repeated, each later value overwrites the earlier one, so the last
            // value wins.
            RetCode = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Has the same layout as the mark and delete requests, with a single CollectionMarkInfo at field
  /// 1, but its descriptor index is 202.
  /// </summary>
  public sealed class ReqTileCoordChange : pb::IMessage<ReqTileCoordChange> {
    private static readonly pb::MessageParser<ReqTileCoordChange> _parser = new pb::MessageParser<ReqTileCoordChange>(() => new ReqTileCoordChange());

    public ReqTileCoordChange() {
    }

    public ReqTileCoordChange(ReqTileCoordChange other) : this() {
      // Deep-clones the coordinate when it is present and leaves it null otherwise.
      Coord = other.coord_ != null ? other.Coord.Clone() : null;
    }

    public static pb::MessageParser<ReqTileCoordChange> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[202]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ReqTileCoordChange Clone() {
      return new ReqTileCoordChange(this);
    }

    /// <summary>Field number for the "coord" field.</summary>
    public const int CoordFieldNumber = 1;
    private global::Com.Albetro.Cod.Protocol.CollectionMarkInfo coord_;
    public global::Com.Albetro.Cod.Protocol.CollectionMarkInfo Coord {
      get { return coord_; }
      set {
        coord_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ReqTileCoordChange);
    }

    public bool Equals(ReqTileCoordChange other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Coord, other.Coord)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Hashes the coordinate only when it is present, so a message without a coordinate hashes to
      // the seed value of 1.
      if (coord_ != null) hash ^= Coord.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (coord_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Coord);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (coord_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Coord);
      }
      return size;
    }

    public void MergeFrom(ReqTileCoordChange other) {
      if (other == null) {
        return;
      }
      // Only a present coordinate triggers the merge; a null one leaves this coordinate as it is.
      if (other.coord_ != null) {
        if (coord_ == null) {
          coord_ = new global::Com.Albetro.Cod.Protocol.CollectionMarkInfo();
        }
        Coord.MergeFrom(other.Coord);
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // The coordinate is created lazily on the first tag-10 record, and any later records
            // merge into that same instance.
            if (coord_ == null) {
              coord_ = new global::Com.Albetro.Cod.Protocol.CollectionMarkInfo();
            }
            input.ReadMessage(coord_);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
