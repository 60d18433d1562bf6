/*
 * Holds one friend's profile entry, a 64-bit player id and five text fields, and converts it to
 * and from the protobuf binary format with Google.Protobuf. WriteTo and CalculateSize walk the
 * fields in field-number order and skip any field still at its default of 0 or the empty string.
 * Both must test the same conditions, or a length prefix computed for an enclosing message would
 * disagree with the bytes actually written. Reading goes through the static Parser, which creates
 * an empty instance and fills it with MergeFrom(CodedInputStream). MergeFrom(FriendInfo2) overlays
 * another instance in memory under the same skip-defaults rule.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class FriendInfo2 : pb::IMessage<FriendInfo2> {
    /// <summary>
    /// Shared parser whose factory returns a fresh empty instance, so every parse starts from
    /// all-default fields.
    /// </summary>
    private static readonly pb::MessageParser<FriendInfo2> _parser = new pb::MessageParser<FriendInfo2>(() => new FriendInfo2());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<FriendInfo2> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the descriptor up by position in the ModelsReflection file descriptor, so that
      // position must stay in step with the message order there.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[117]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FriendInfo2() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FriendInfo2(FriendInfo2 other) : this() {
      // Copies every field; strings are immutable, so sharing their references still gives an
      // independent copy.
      playerId_ = other.playerId_;
      nickName_ = other.nickName_;
      icon_ = other.icon_;
      characterImage_ = other.characterImage_;
      allianceShortName_ = other.allianceShortName_;
      flagIcon_ = other.flagIcon_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FriendInfo2 Clone() {
      return new FriendInfo2(this);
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
        // Null is rejected here, which keeps the non-null invariant that WriteTo, CalculateSize,
        // GetHashCode and MergeFrom rely on when they read Length without a null check.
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

    /// <summary>Field number for the "allianceShortName" field.</summary>
    public const int AllianceShortNameFieldNumber = 5;
    private string allianceShortName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AllianceShortName {
      get { return allianceShortName_; }
      set {
        allianceShortName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "flagIcon" field.</summary>
    public const int FlagIconFieldNumber = 6;
    private string flagIcon_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string FlagIcon {
      get { return flagIcon_; }
      set {
        flagIcon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // An argument of any other type becomes null through the as-cast and so compares unequal.
      return Equals(other as FriendInfo2);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(FriendInfo2 other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Strings are compared by ordinal value with ==, so two names that differ only in letter
      // case are unequal.
      if (PlayerId != other.PlayerId) return false;
      if (NickName != other.NickName) return false;
      if (Icon != other.Icon) return false;
      if (CharacterImage != other.CharacterImage) return false;
      if (AllianceShortName != other.AllianceShortName) return false;
      if (FlagIcon != other.FlagIcon) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // An all-default instance hashes to 1; each field feeds in only when non-default and XOR
      // ignores order, so instances that are Equals always hash alike.
      int hash = 1;
      if (PlayerId != 0L) hash ^= PlayerId.GetHashCode();
      if (NickName.Length != 0) hash ^= NickName.GetHashCode();
      if (Icon.Length != 0) hash ^= Icon.GetHashCode();
      if (CharacterImage.Length != 0) hash ^= CharacterImage.GetHashCode();
      if (AllianceShortName.Length != 0) hash ^= AllianceShortName.GetHashCode();
      if (FlagIcon.Length != 0) hash ^= FlagIcon.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text of the fields for logs and debugging, not the wire bytes.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag is (field number << 3) | wire type: field 1 as a varint gives 8, and the string
      // fields, wire type 2, give 18, 26, 34, 42 and 50 for fields 2 to 6.
      if (PlayerId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(PlayerId);
      }
      if (NickName.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(NickName);
      }
      if (Icon.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Icon);
      }
      if (CharacterImage.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(CharacterImage);
      }
      if (AllianceShortName.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(AllianceShortName);
      }
      if (FlagIcon.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(FlagIcon);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors WriteTo: one tag byte plus the encoded value per present field. For example,
      // PlayerId 300 needs a two-byte varint, so 3 bytes; NickName "abc" needs a one-byte length
      // plus 3 UTF-8 bytes, so 5 bytes; a negative PlayerId always costs 1 + 10.
      int size = 0;
      if (PlayerId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(PlayerId);
      }
      if (NickName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(NickName);
      }
      if (Icon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Icon);
      }
      if (CharacterImage.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CharacterImage);
      }
      if (AllianceShortName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AllianceShortName);
      }
      if (FlagIcon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FlagIcon);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(FriendInfo2 other) {
      // A null source leaves this instance unchanged.
      if (other == null) {
        return;
      }
      // Only non-default values are copied, so a merge can never clear a field back to 0 or empty;
      // assign the property directly for that.
      if (other.PlayerId != 0L) {
        PlayerId = other.PlayerId;
      }
      if (other.NickName.Length != 0) {
        NickName = other.NickName;
      }
      if (other.Icon.Length != 0) {
        Icon = other.Icon;
      }
      if (other.CharacterImage.Length != 0) {
        CharacterImage = other.CharacterImage;
      }
      if (other.AllianceShortName.Length != 0) {
        AllianceShortName = other.AllianceShortName;
      }
      if (other.FlagIcon.Length != 0) {
        FlagIcon = other.FlagIcon;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop; if a tag appears twice, the
      // later value overwrites the earlier, so the last occurrence wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognized tags are skipped without being stored, so a parse-then-write round trip
            // drops them.
            input.SkipLastField();
            break;
          case 8: {
            PlayerId = input.ReadInt64();
            break;
          }
          case 18: {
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
          case 42: {
            AllianceShortName = input.ReadString();
            break;
          }
          case 50: {
            FlagIcon = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
