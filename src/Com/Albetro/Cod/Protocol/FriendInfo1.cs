/*
 * Holds a player record as a protobuf message: an id, three strings, a power value, a login time
 * and two flags. It converts the record to and from the protobuf wire format. Every field is a
 * scalar or a string, and each is written only when it differs from its default (0, "" or false),
 * so a default field costs no bytes. The string setters reject null, which keeps the Length checks
 * used across the class from throwing. WriteTo, CalculateSize and both MergeFrom methods walk the
 * eight fields in the same order with matching tags.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class FriendInfo1 : pb::IMessage<FriendInfo1> {
    private static readonly pb::MessageParser<FriendInfo1> _parser = new pb::MessageParser<FriendInfo1>(() => new FriendInfo1());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<FriendInfo1> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 115 is this message's position in the ModelsReflection descriptor's message list. It
      // must match that order.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[115]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FriendInfo1() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FriendInfo1(FriendInfo1 other) : this() {
      playerId_ = other.playerId_;
      // .NET strings are immutable, so sharing the references between the copy and the source is
      // enough.
      nickName_ = other.nickName_;
      icon_ = other.icon_;
      characterImage_ = other.characterImage_;
      power_ = other.power_;
      loginTime_ = other.loginTime_;
      isOnline_ = other.isOnline_;
      isSendGift_ = other.isSendGift_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FriendInfo1 Clone() {
      return new FriendInfo1(this);
    }

    /// <summary>Field number for the "playerId" field.</summary>
    public const int PlayerIdFieldNumber = 1;
    private long playerId_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long PlayerId {
      get { return playerId_; }
      set {
        playerId_ = value;
      }
    }

    /// <summary>Field number for the "nickName" field.</summary>
    public const int NickNameFieldNumber = 2;
    private string nickName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string NickName {
      get { return nickName_; }
      set {
        // CheckNotNull throws ArgumentNullException on null. As a result, the empty string is the
        // only "unset" value, and the Length checks elsewhere can assume a non-null string.
        nickName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "icon" field.</summary>
    public const int IconFieldNumber = 3;
    private string icon_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Icon {
      get { return icon_; }
      set {
        icon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "characterImage" field.</summary>
    public const int CharacterImageFieldNumber = 4;
    private string characterImage_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CharacterImage {
      get { return characterImage_; }
      set {
        characterImage_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "power" field.</summary>
    public const int PowerFieldNumber = 5;
    private long power_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Power {
      get { return power_; }
      set {
        power_ = value;
      }
    }

    /// <summary>Field number for the "loginTime" field.</summary>
    public const int LoginTimeFieldNumber = 6;
    private long loginTime_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long LoginTime {
      get { return loginTime_; }
      set {
        loginTime_ = value;
      }
    }

    /// <summary>Field number for the "isOnline" field.</summary>
    public const int IsOnlineFieldNumber = 7;
    private bool isOnline_ = false;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsOnline {
      get { return isOnline_; }
      set {
        isOnline_ = value;
      }
    }

    /// <summary>Field number for the "isSendGift" field.</summary>
    public const int IsSendGiftFieldNumber = 8;
    private bool isSendGift_ = false;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsSendGift {
      get { return isSendGift_; }
      set {
        isSendGift_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as FriendInfo1);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(FriendInfo1 other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PlayerId != other.PlayerId) return false;
      // String != here is an ordinal comparison, so names that differ only in case are not equal.
      if (NickName != other.NickName) return false;
      if (Icon != other.Icon) return false;
      if (CharacterImage != other.CharacterImage) return false;
      if (Power != other.Power) return false;
      if (LoginTime != other.LoginTime) return false;
      if (IsOnline != other.IsOnline) return false;
      if (IsSendGift != other.IsSendGift) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (PlayerId != 0L) hash ^= PlayerId.GetHashCode();
      // Only non-default fields are mixed in. For example, a record with only PlayerId 5 hashes to
      // 1 ^ (5L).GetHashCode().
      if (NickName.Length != 0) hash ^= NickName.GetHashCode();
      if (Icon.Length != 0) hash ^= Icon.GetHashCode();
      if (CharacterImage.Length != 0) hash ^= CharacterImage.GetHashCode();
      if (Power != 0L) hash ^= Power.GetHashCode();
      if (LoginTime != 0L) hash ^= LoginTime.GetHashCode();
      if (IsOnline != false) hash ^= IsOnline.GetHashCode();
      if (IsSendGift != false) hash ^= IsSendGift.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (PlayerId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(PlayerId);
      }
      if (NickName.Length != 0) {
        // Tag 18 is field 2, length-delimited. The string is written as its UTF-8 byte count
        // followed by the bytes.
        output.WriteRawTag(18);
        output.WriteString(NickName);
      }
      if (Icon.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Icon);
      }
      if (CharacterImage.Length != 0) {
        // Tag 34 is field 4, length-delimited, encoded the same way as the other two strings.
        output.WriteRawTag(34);
        output.WriteString(CharacterImage);
      }
      if (Power != 0L) {
        output.WriteRawTag(40);
        // Tag 40 is field 5 as a varint. A negative Power takes ten bytes.
        output.WriteInt64(Power);
      }
      if (LoginTime != 0L) {
        output.WriteRawTag(48);
        // Tag 48 is field 6 as a varint.
        output.WriteInt64(LoginTime);
      }
      if (IsOnline != false) {
        output.WriteRawTag(56);
        // Tags 56 and 64 are fields 7 and 8 as varints. Since only true is written, each flag
        // always encodes as the single byte 1.
        output.WriteBool(IsOnline);
      }
      if (IsSendGift != false) {
        output.WriteRawTag(64);
        output.WriteBool(IsSendGift);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (PlayerId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(PlayerId);
      }
      if (NickName.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes. For example, "Ann" is 1
        // tag + 1 length + 3 bytes = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(NickName);
      }
      if (Icon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Icon);
      }
      if (CharacterImage.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CharacterImage);
      }
      if (Power != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Power);
      }
      if (LoginTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(LoginTime);
      }
      if (IsOnline != false) {
        // A bool varint is always one byte, so the size is fixed at tag plus value.
        size += 1 + 1;
      }
      if (IsSendGift != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(FriendInfo1 other) {
      if (other == null) {
        return;
      }
      if (other.PlayerId != 0L) {
        PlayerId = other.PlayerId;
      }
      // Empty strings, zeros and false in other never overwrite. A merge can therefore not clear a
      // name or switch IsOnline back to false.
      if (other.NickName.Length != 0) {
        NickName = other.NickName;
      }
      if (other.Icon.Length != 0) {
        Icon = other.Icon;
      }
      if (other.CharacterImage.Length != 0) {
        CharacterImage = other.CharacterImage;
      }
      if (other.Power != 0L) {
        Power = other.Power;
      }
      if (other.LoginTime != 0L) {
        LoginTime = other.LoginTime;
      }
      if (other.IsOnline != false) {
        IsOnline = other.IsOnline;
      }
      if (other.IsSendGift != false) {
        IsSendGift = other.IsSendGift;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and dropped, so fields beyond these eight do not survive a
            // parse.
            input.SkipLastField();
            break;
          case 8: {
            PlayerId = input.ReadInt64();
            break;
          }
          case 18: {
            // ReadString decodes the UTF-8 bytes. The result passes through the null-checking
            // setter, which always succeeds here.
            NickName = input.ReadString();
            break;
          }
          case 26: {
            Icon = input.ReadString();
            break;
          }
          case 34: {
            CharacterImage = input.ReadString();
            break;
          }
          case 40: {
            Power = input.ReadInt64();
            break;
          }
          case 48: {
            LoginTime = input.ReadInt64();
            break;
          }
          case 56: {
            IsOnline = input.ReadBool();
            break;
          }
          case 64: {
            IsSendGift = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
