/*
 * Holds two text fields, DeviceToken and Platform, and converts them to and from the protobuf
 * binary wire format. Serialization runs through CalculateSize and WriteTo, and parsing runs
 * through Parser or MergeFrom(CodedInputStream); both use tag 10 for field 1 and tag 18 for field
 * 2. Strings default to empty, are never null and are left off the wire when empty, so an unset
 * field and an empty field look identical after a round trip. Equality, hashing and merging
 * compare or copy the same two strings.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class NotifyRegisterdPushAccount : pb::IMessage<NotifyRegisterdPushAccount> {
    private static readonly pb::MessageParser<NotifyRegisterdPushAccount> _parser = new pb::MessageParser<NotifyRegisterdPushAccount>(() => new NotifyRegisterdPushAccount());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<NotifyRegisterdPushAccount> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Takes position 126 of the CommandsReflection descriptor list; reflection-based output such
      // as ToString depends on this entry describing DeviceToken and Platform.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[126]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyRegisterdPushAccount() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyRegisterdPushAccount(NotifyRegisterdPushAccount other) : this() {
      // Strings are immutable, so sharing the references still yields an independent message.
      deviceToken_ = other.deviceToken_;
      platform_ = other.platform_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyRegisterdPushAccount Clone() {
      return new NotifyRegisterdPushAccount(this);
    }

    /// <summary>Field number for the "deviceToken" field.</summary>
    public const int DeviceTokenFieldNumber = 1;
    private string deviceToken_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string DeviceToken {
      get { return deviceToken_; }
      set {
        // CheckNotNull throws on null, which keeps the field non-null for the Length checks used
        // throughout the class; to clear the field, assign an empty string.
        deviceToken_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "platform" field.</summary>
    public const int PlatformFieldNumber = 2;
    private string platform_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Platform {
      get { return platform_; }
      set {
        platform_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as NotifyRegisterdPushAccount);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NotifyRegisterdPushAccount other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (DeviceToken != other.DeviceToken) return false;
      if (Platform != other.Platform) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Empty values are left out of the hash, consistent with WriteTo omitting them, so a default
      // message hashes to 1.
      if (DeviceToken.Length != 0) hash ^= DeviceToken.GetHashCode();
      if (Platform.Length != 0) hash ^= Platform.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (DeviceToken.Length != 0) {
        // Tag 10 is field 1 shifted left three bits (8) plus wire type 2, length-delimited; a
        // length prefix and the UTF-8 bytes follow.
        output.WriteRawTag(10);
        output.WriteString(DeviceToken);
      }
      if (Platform.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Platform);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (DeviceToken.Length != 0) {
        // The 1 is the single tag byte; ComputeStringSize adds the length varint and the UTF-8
        // byte count, so a 3-character ASCII token costs 1 + 1 + 3 = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DeviceToken);
      }
      if (Platform.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Platform);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NotifyRegisterdPushAccount other) {
      if (other == null) {
        return;
      }
      // Only non-empty values are copied, so merging in a message with an empty DeviceToken keeps
      // the current token.
      if (other.DeviceToken.Length != 0) {
        DeviceToken = other.DeviceToken;
      }
      if (other.Platform.Length != 0) {
        Platform = other.Platform;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags this class does not know are skipped, so the read continues past fields it
            // cannot interpret.
            input.SkipLastField();
            break;
          case 10: {
            DeviceToken = input.ReadString();
            break;
          }
          case 18: {
            // A repeated occurrence of field 2 overwrites the earlier one, so the last Platform
            // read wins.
            Platform = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
