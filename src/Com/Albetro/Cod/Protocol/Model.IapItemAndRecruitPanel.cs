/*
 * Defines two Google.Protobuf message types: IapItemGds, with nineteen scalar fields, and
 * RecruitPanelInfo, with a repeated list of RewardInfo messages plus four integers. It also turns
 * off warnings CS1591, CS0612 and CS3021 for the file. Each type writes itself with WriteTo,
 * measures itself with CalculateSize, and is rebuilt from bytes through its static Parser, which
 * creates an empty instance and passes it to MergeFrom(CodedInputStream). A scalar field that
 * holds its default (0, 0F, false or the empty string) is never written, never copied by MergeFrom
 * from another instance and never added to the hash, which keeps those methods in step with
 * Equals. Each descriptor is fetched from ModelsReflection by a fixed position, so these classes
 * must keep matching that list.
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
  /// Holds one item record. Every string property starts as the empty string and rejects null, so
  /// the Length checks in the methods below never meet a null string.
  /// </summary>
  public sealed class IapItemGds : pb::IMessage<IapItemGds>, pb::IMessage, global::System.IEquatable<IapItemGds>, pb::IDeepCloneable<IapItemGds> {
    /// <summary>
    /// Shared parser whose factory supplies a new empty instance for each parse; MergeFrom then
    /// fills that instance from the bytes.
    /// </summary>
    private static readonly pb::MessageParser<IapItemGds> _parser = new pb::MessageParser<IapItemGds>(() => new IapItemGds());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<IapItemGds> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Fetches the descriptor at position 109 of the ModelsReflection message list. If that list
      // is reordered and this index is not changed, reflection and JSON formatting would use the
      // wrong schema for this type.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[109]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IapItemGds() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IapItemGds(IapItemGds other) : this() {
      id_ = other.id_;
      type_ = other.type_;
      iapType_ = other.iapType_;
      productId_ = other.productId_;
      diamondPrice_ = other.diamondPrice_;
      popupImage_ = other.popupImage_;
      name_ = other.name_;
      goldPrice_ = other.goldPrice_;
      dropId_ = other.dropId_;
      icon_ = other.icon_;
      diamond_ = other.diamond_;
      diamondPlus_ = other.diamondPlus_;
      isAvailable_ = other.isAvailable_;
      subName_ = other.subName_;
      dollar_ = other.dollar_;
      isHot_ = other.isHot_;
      productIdRenew_ = other.productIdRenew_;
      showValuePercent_ = other.showValuePercent_;
      isShowTime_ = other.isShowTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IapItemGds Clone() {
      return new IapItemGds(this);
    }

    /// <summary>
    /// Each field number fixes the wire tag used below: the tag is the field number times 8 plus
    /// the wire type. Id (field 1, varint) gives 8, and ProductId (field 4, length-delimited type
    /// 2) gives 4×8+2 = 34.
    /// </summary>
    public const int IdFieldNumber = 1;
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    public const int TypeFieldNumber = 2;
    private int type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    public const int IapTypeFieldNumber = 3;
    private int iapType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IapType {
      get { return iapType_; }
      set {
        iapType_ = value;
      }
    }

    public const int ProductIdFieldNumber = 4;
    private string productId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ProductId {
      get { return productId_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so a null assignment fails here
        // instead of later in WriteTo or GetHashCode. Every string setter in this file works the
        // same way.
        productId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int DiamondPriceFieldNumber = 5;
    private int diamondPrice_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DiamondPrice {
      get { return diamondPrice_; }
      set {
        diamondPrice_ = value;
      }
    }

    public const int PopupImageFieldNumber = 6;
    private string popupImage_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PopupImage {
      get { return popupImage_; }
      set {
        popupImage_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int NameFieldNumber = 7;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int GoldPriceFieldNumber = 8;
    private int goldPrice_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GoldPrice {
      get { return goldPrice_; }
      set {
        goldPrice_ = value;
      }
    }

    public const int DropIdFieldNumber = 9;
    private int dropId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DropId {
      get { return dropId_; }
      set {
        dropId_ = value;
      }
    }

    public const int IconFieldNumber = 10;
    private string icon_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Icon {
      get { return icon_; }
      set {
        icon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int DiamondFieldNumber = 11;
    private int diamond_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Diamond {
      get { return diamond_; }
      set {
        diamond_ = value;
      }
    }

    public const int DiamondPlusFieldNumber = 12;
    private int diamondPlus_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DiamondPlus {
      get { return diamondPlus_; }
      set {
        diamondPlus_ = value;
      }
    }

    public const int IsAvailableFieldNumber = 13;
    private int isAvailable_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsAvailable {
      get { return isAvailable_; }
      set {
        isAvailable_ = value;
      }
    }

    public const int SubNameFieldNumber = 14;
    private string subName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SubName {
      get { return subName_; }
      set {
        subName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// Stored as a fixed 32-bit value (wire type 5), so whenever it is written it costs four bytes
    /// plus its tag, whatever the number.
    /// </summary>
    public const int DollarFieldNumber = 15;
    private float dollar_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Dollar {
      get { return dollar_; }
      set {
        dollar_ = value;
      }
    }

    public const int IsHotFieldNumber = 16;
    private bool isHot_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsHot {
      get { return isHot_; }
      set {
        isHot_ = value;
      }
    }

    public const int ProductIdRenewFieldNumber = 17;
    private string productIdRenew_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ProductIdRenew {
      get { return productIdRenew_; }
      set {
        productIdRenew_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int ShowValuePercentFieldNumber = 18;
    private int showValuePercent_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ShowValuePercent {
      get { return showValuePercent_; }
      set {
        showValuePercent_ = value;
      }
    }

    public const int IsShowTimeFieldNumber = 19;
    private int isShowTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsShowTime {
      get { return isShowTime_; }
      set {
        isShowTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // An argument of any other type becomes null through 'as', and the typed overload returns
      // false for null.
      return Equals(other as IapItemGds);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(IapItemGds other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares all nineteen fields in declaration order and returns at the first difference.
      // Strings are compared by value through the string != operator.
      if (Id != other.Id) return false;
      if (Type != other.Type) return false;
      if (IapType != other.IapType) return false;
      if (ProductId != other.ProductId) return false;
      if (DiamondPrice != other.DiamondPrice) return false;
      if (PopupImage != other.PopupImage) return false;
      if (Name != other.Name) return false;
      if (GoldPrice != other.GoldPrice) return false;
      if (DropId != other.DropId) return false;
      if (Icon != other.Icon) return false;
      if (Diamond != other.Diamond) return false;
      if (DiamondPlus != other.DiamondPlus) return false;
      if (IsAvailable != other.IsAvailable) return false;
      if (SubName != other.SubName) return false;
      // Float inequality treats 0F and -0F as equal. -0F is also skipped by the hash and by
      // WriteTo, because it compares equal to 0F.
      if (Dollar != other.Dollar) return false;
      if (IsHot != other.IsHot) return false;
      if (ProductIdRenew != other.ProductIdRenew) return false;
      if (ShowValuePercent != other.ShowValuePercent) return false;
      if (IsShowTime != other.IsShowTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field. Skipping defaults means a new
      // instance and one with every field set back to default hash the same, which matches Equals.
      // XOR ignores order, so Id=5 with Type=0 and Id=0 with Type=5 hash alike, while Equals still
      // tells them apart.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Type != 0) hash ^= Type.GetHashCode();
      if (IapType != 0) hash ^= IapType.GetHashCode();
      if (ProductId.Length != 0) hash ^= ProductId.GetHashCode();
      if (DiamondPrice != 0) hash ^= DiamondPrice.GetHashCode();
      if (PopupImage.Length != 0) hash ^= PopupImage.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (GoldPrice != 0) hash ^= GoldPrice.GetHashCode();
      if (DropId != 0) hash ^= DropId.GetHashCode();
      if (Icon.Length != 0) hash ^= Icon.GetHashCode();
      if (Diamond != 0) hash ^= Diamond.GetHashCode();
      if (DiamondPlus != 0) hash ^= DiamondPlus.GetHashCode();
      if (IsAvailable != 0) hash ^= IsAvailable.GetHashCode();
      if (SubName.Length != 0) hash ^= SubName.GetHashCode();
      if (Dollar != 0F) hash ^= Dollar.GetHashCode();
      if (IsHot != false) hash ^= IsHot.GetHashCode();
      if (ProductIdRenew.Length != 0) hash ^= ProductIdRenew.GetHashCode();
      if (ShowValuePercent != 0) hash ^= ShowValuePercent.GetHashCode();
      if (IsShowTime != 0) hash ^= IsShowTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text through the message descriptor. Default-valued fields are left out, as
      // they are on the wire.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Type != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Type);
      }
      if (IapType != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(IapType);
      }
      if (ProductId.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(ProductId);
      }
      if (DiamondPrice != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(DiamondPrice);
      }
      if (PopupImage.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(PopupImage);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(Name);
      }
      if (GoldPrice != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(GoldPrice);
      }
      if (DropId != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(DropId);
      }
      if (Icon.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(Icon);
      }
      if (Diamond != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(Diamond);
      }
      if (DiamondPlus != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(DiamondPlus);
      }
      if (IsAvailable != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(IsAvailable);
      }
      if (SubName.Length != 0) {
        output.WriteRawTag(114);
        output.WriteString(SubName);
      }
      if (Dollar != 0F) {
        // 125 is 15×8+5: field 15 with the fixed-32 wire type that WriteFloat produces.
        output.WriteRawTag(125);
        output.WriteFloat(Dollar);
      }
      if (IsHot != false) {
        // The tag for field 16 is 16×8 = 128, which does not fit in one varint byte, so it goes
        // out as the two bytes 128 and 1.
        output.WriteRawTag(128, 1);
        output.WriteBool(IsHot);
      }
      if (ProductIdRenew.Length != 0) {
        // 138, 1 is the varint form of 17×8+2 = 138: field 17, length-delimited.
        output.WriteRawTag(138, 1);
        output.WriteString(ProductIdRenew);
      }
      if (ShowValuePercent != 0) {
        // 144 and the 152 below are 18×8 and 19×8, both varint fields, and each needs a second tag
        // byte for the same reason as field 16.
        output.WriteRawTag(144, 1);
        output.WriteInt32(ShowValuePercent);
      }
      if (IsShowTime != 0) {
        output.WriteRawTag(152, 1);
        output.WriteInt32(IsShowTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // For each non-default field, adds the tag length plus the payload: one tag byte for fields
      // 1 to 15 and two from field 16 on. ComputeInt32Size sign-extends negative values to ten
      // bytes, so Id = -1 costs 1+10 = 11 bytes while Id = 1 costs 1+1 = 2.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (IapType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IapType);
      }
      if (ProductId.Length != 0) {
        // ComputeStringSize counts the length prefix and the UTF-8 bytes, so ProductId "abc" costs
        // 1 tag byte + 1 length byte + 3 = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ProductId);
      }
      if (DiamondPrice != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DiamondPrice);
      }
      if (PopupImage.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PopupImage);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (GoldPrice != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GoldPrice);
      }
      if (DropId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DropId);
      }
      if (Icon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Icon);
      }
      if (Diamond != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Diamond);
      }
      if (DiamondPlus != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DiamondPlus);
      }
      if (IsAvailable != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsAvailable);
      }
      if (SubName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SubName);
      }
      if (Dollar != 0F) {
        // A float always takes four bytes, so no size call is needed: 1 tag byte + 4.
        size += 1 + 4;
      }
      if (IsHot != false) {
        // Two tag bytes plus one byte for the encoded true.
        size += 2 + 1;
      }
      if (ProductIdRenew.Length != 0) {
        // From field 17 on, the tag takes two bytes in front of the length-prefixed string.
        size += 2 + pb::CodedOutputStream.ComputeStringSize(ProductIdRenew);
      }
      if (ShowValuePercent != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ShowValuePercent);
      }
      if (IsShowTime != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(IsShowTime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(IapItemGds other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.IapType != 0) {
        IapType = other.IapType;
      }
      if (other.ProductId.Length != 0) {
        ProductId = other.ProductId;
      }
      if (other.DiamondPrice != 0) {
        DiamondPrice = other.DiamondPrice;
      }
      if (other.PopupImage.Length != 0) {
        PopupImage = other.PopupImage;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.GoldPrice != 0) {
        GoldPrice = other.GoldPrice;
      }
      if (other.DropId != 0) {
        DropId = other.DropId;
      }
      if (other.Icon.Length != 0) {
        Icon = other.Icon;
      }
      if (other.Diamond != 0) {
        Diamond = other.Diamond;
      }
      if (other.DiamondPlus != 0) {
        DiamondPlus = other.DiamondPlus;
      }
      if (other.IsAvailable != 0) {
        IsAvailable = other.IsAvailable;
      }
      if (other.SubName.Length != 0) {
        SubName = other.SubName;
      }
      if (other.Dollar != 0F) {
        Dollar = other.Dollar;
      }
      if (other.IsHot != false) {
        IsHot = other.IsHot;
      }
      if (other.ProductIdRenew.Length != 0) {
        ProductIdRenew = other.ProductIdRenew;
      }
      if (other.ShowValuePercent != 0) {
        ShowValuePercent = other.ShowValuePercent;
      }
      if (other.IsShowTime != 0) {
        IsShowTime = other.IsShowTime;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag not listed is skipped and lost, including a known field number sent with
            // another wire type; for example, tag 9 for field 1 lands here.
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            Type = input.ReadInt32();
            break;
          }
          case 24: {
            IapType = input.ReadInt32();
            break;
          }
          case 34: {
            ProductId = input.ReadString();
            break;
          }
          case 40: {
            DiamondPrice = input.ReadInt32();
            break;
          }
          case 50: {
            PopupImage = input.ReadString();
            break;
          }
          case 58: {
            Name = input.ReadString();
            break;
          }
          case 64: {
            GoldPrice = input.ReadInt32();
            break;
          }
          case 72: {
            DropId = input.ReadInt32();
            break;
          }
          case 82: {
            Icon = input.ReadString();
            break;
          }
          case 88: {
            Diamond = input.ReadInt32();
            break;
          }
          case 96: {
            DiamondPlus = input.ReadInt32();
            break;
          }
          case 104: {
            IsAvailable = input.ReadInt32();
            break;
          }
          case 114: {
            SubName = input.ReadString();
            break;
          }
          case 125: {
            Dollar = input.ReadFloat();
            break;
          }
          // ReadTag returns the whole decoded varint, so the two-byte tag of field 16 arrives as
          // the single value 128.
          case 128: {
            IsHot = input.ReadBool();
            break;
          }
          case 138: {
            ProductIdRenew = input.ReadString();
            break;
          }
          case 144: {
            ShowValuePercent = input.ReadInt32();
            break;
          }
          case 152: {
            IsShowTime = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds a list of RewardInfo messages and four integers. Because it owns a mutable collection,
  /// copying, merging and hashing handle that field differently from the scalar fields.
  /// </summary>
  public sealed class RecruitPanelInfo : pb::IMessage<RecruitPanelInfo>, pb::IMessage, global::System.IEquatable<RecruitPanelInfo>, pb::IDeepCloneable<RecruitPanelInfo> {
    private static readonly pb::MessageParser<RecruitPanelInfo> _parser = new pb::MessageParser<RecruitPanelInfo>(() => new RecruitPanelInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RecruitPanelInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Fetches the descriptor at position 110 of the same ModelsReflection list, so this index
      // must also change if that list is reordered.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[110]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RecruitPanelInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RecruitPanelInfo(RecruitPanelInfo other) : this() {
      // Clones the list so that changing the copy's Rewards does not affect the source. The
      // integers are copied directly.
      rewards_ = other.rewards_.Clone();
      isHasFreeTime_ = other.isHasFreeTime_;
      nextFreeTime_ = other.nextFreeTime_;
      usedFreeTimes_ = other.usedFreeTimes_;
      pondId_ = other.pondId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RecruitPanelInfo Clone() {
      return new RecruitPanelInfo(this);
    }

    public const int RewardsFieldNumber = 1;
    /// <summary>
    /// Codec for field 1 with tag 10 (1×8+2, length-delimited). It writes and reads each RewardInfo
    /// as its own tagged, length-prefixed entry, using RewardInfo.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.RewardInfo> _repeated_rewards_codec
        = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.RewardInfo.Parser);
    /// <summary>
    /// Readonly with no setter, so callers change the contents through Rewards but cannot replace
    /// the list, and it is never null.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo> rewards_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo> Rewards {
      get { return rewards_; }
    }

    public const int IsHasFreeTimeFieldNumber = 2;
    private int isHasFreeTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsHasFreeTime {
      get { return isHasFreeTime_; }
      set {
        isHasFreeTime_ = value;
      }
    }

    public const int NextFreeTimeFieldNumber = 3;
    private int nextFreeTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int NextFreeTime {
      get { return nextFreeTime_; }
      set {
        nextFreeTime_ = value;
      }
    }

    public const int UsedFreeTimesFieldNumber = 4;
    private int usedFreeTimes_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UsedFreeTimes {
      get { return usedFreeTimes_; }
      set {
        usedFreeTimes_ = value;
      }
    }

    public const int PondIdFieldNumber = 5;
    private int pondId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PondId {
      get { return pondId_; }
      set {
        pondId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RecruitPanelInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RecruitPanelInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares the elements one by one in order, so the same rewards in a
      // different order make the messages unequal.
      if(!rewards_.Equals(other.rewards_)) return false;
      if (IsHasFreeTime != other.IsHasFreeTime) return false;
      if (NextFreeTime != other.NextFreeTime) return false;
      if (UsedFreeTimes != other.UsedFreeTimes) return false;
      if (PondId != other.PondId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list hash is always mixed in, even for an empty list, unlike the scalar fields, which
      // are skipped at zero.
      hash ^= rewards_.GetHashCode();
      if (IsHasFreeTime != 0) hash ^= IsHasFreeTime.GetHashCode();
      if (NextFreeTime != 0) hash ^= NextFreeTime.GetHashCode();
      if (UsedFreeTimes != 0) hash ^= UsedFreeTimes.GetHashCode();
      if (PondId != 0) hash ^= PondId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Rewards are written first, one tagged entry per element. An empty list writes nothing.
      rewards_.WriteTo(output, _repeated_rewards_codec);
      if (IsHasFreeTime != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(IsHasFreeTime);
      }
      if (NextFreeTime != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(NextFreeTime);
      }
      if (UsedFreeTimes != 0) {
        // UsedFreeTimes is field 4 in this message, so its tag is 32. Tags only have meaning
        // within one message: 40 is PondId here but DiamondPrice in IapItemGds.
        output.WriteRawTag(32);
        output.WriteInt32(UsedFreeTimes);
      }
      if (PondId != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(PondId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Adds the tag, length prefix and body of each RewardInfo; an empty list adds zero.
      size += rewards_.CalculateSize(_repeated_rewards_codec);
      if (IsHasFreeTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsHasFreeTime);
      }
      if (NextFreeTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NextFreeTime);
      }
      if (UsedFreeTimes != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UsedFreeTimes);
      }
      if (PondId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PondId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RecruitPanelInfo other) {
      if (other == null) {
        return;
      }
      // Appends other's rewards instead of replacing the list, so merging the same message twice
      // keeps every entry twice. The scalar fields follow the non-default rule used in IapItemGds.
      rewards_.Add(other.rewards_);
      if (other.IsHasFreeTime != 0) {
        IsHasFreeTime = other.IsHasFreeTime;
      }
      if (other.NextFreeTime != 0) {
        NextFreeTime = other.NextFreeTime;
      }
      if (other.UsedFreeTimes != 0) {
        UsedFreeTimes = other.UsedFreeTimes;
      }
      if (other.PondId != 0) {
        PondId = other.PondId;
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
            // Adds the RewardInfo entries read from the input to the list, so entries build up
            // across repeated occurrences of tag 10 and on top of any rewards already held.
            rewards_.AddEntriesFrom(input, _repeated_rewards_codec);
            break;
          }
          case 16: {
            IsHasFreeTime = input.ReadInt32();
            break;
          }
          case 24: {
            NextFreeTime = input.ReadInt32();
            break;
          }
          case 32: {
            UsedFreeTimes = input.ReadInt32();
            break;
          }
          case 40: {
            PondId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
