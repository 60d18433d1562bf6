/*
 * Holds one alliance message-board post as a protobuf message: an alliance id, a player id, the
 * text content and a creation time. It converts the post to and from the protobuf binary wire
 * format. Parser and MergeFrom(CodedInputStream) read tagged fields into an instance, while
 * WriteTo writes back only fields that differ from 0 or the empty string.
 * MergeFrom(AllianceMessageboardInfo) follows the same rule, so default values in the source never
 * overwrite this object.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class AllianceMessageboardInfo : pb::IMessage<AllianceMessageboardInfo> {
    /// <summary>
    /// Each parse fills a new instance whose fields all start at their defaults.
    /// </summary>
    private static readonly pb::MessageParser<AllianceMessageboardInfo> _parser = new pb::MessageParser<AllianceMessageboardInfo>(() => new AllianceMessageboardInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AllianceMessageboardInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Picks this type's metadata from ModelsReflection by position. Reflection-based formatting
      // needs the index to match this message.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[78]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceMessageboardInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceMessageboardInfo(AllianceMessageboardInfo other) : this() {
      // Every field is a value type or an immutable string, so a field-by-field copy gives an
      // independent clone.
      allianceId_ = other.allianceId_;
      playerId_ = other.playerId_;
      content_ = other.content_;
      createTime_ = other.createTime_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AllianceMessageboardInfo Clone() {
      return new AllianceMessageboardInfo(this);
    }

    /// <summary>Field number for the "allianceId" field.</summary>
    public const int AllianceIdFieldNumber = 1;
    private long allianceId_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long AllianceId {
      get { return allianceId_; }
      set {
        allianceId_ = value;
      }
    }

    /// <summary>Field number for the "playerId" field.</summary>
    public const int PlayerIdFieldNumber = 2;
    private long playerId_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long PlayerId {
      get { return playerId_; }
      set {
        playerId_ = value;
      }
    }

    /// <summary>Field number for the "content" field.</summary>
    public const int ContentFieldNumber = 3;
    /// <summary>
    /// Starts empty and can't hold null, because the setter throws on null through CheckNotNull.
    /// </summary>
    private string content_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Content {
      get { return content_; }
      set {
        content_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "createTime" field.</summary>
    public const int CreateTimeFieldNumber = 4;
    private long createTime_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long CreateTime {
      get { return createTime_; }
      set {
        createTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Non-matching types and null both become null and compare as unequal.
      return Equals(other as AllianceMessageboardInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AllianceMessageboardInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (AllianceId != other.AllianceId) return false;
      if (PlayerId != other.PlayerId) return false;
      // Content is compared ordinally, so differences in case or whitespace make posts unequal.
      if (Content != other.Content) return false;
      if (CreateTime != other.CreateTime) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Defaults are left out of the hash, so a post with all fields at default hashes to 1.
      int hash = 1;
      if (AllianceId != 0L) hash ^= AllianceId.GetHashCode();
      if (PlayerId != 0L) hash ^= PlayerId.GetHashCode();
      if (Content.Length != 0) hash ^= Content.GetHashCode();
      if (CreateTime != 0L) hash ^= CreateTime.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (AllianceId != 0L) {
        // Tag 8 is field 1 as a varint. Tag 16 below is field 2, and tag 32 is field 4.
        output.WriteRawTag(8);
        output.WriteInt64(AllianceId);
      }
      if (PlayerId != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(PlayerId);
      }
      if (Content.Length != 0) {
        // Tag 26 is field 3, length-delimited. The content is written as its UTF-8 byte length
        // followed by the bytes.
        output.WriteRawTag(26);
        output.WriteString(Content);
      }
      if (CreateTime != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(CreateTime);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each present field adds one tag byte plus its varint size. A CreateTime below 128 costs 2
      // bytes in total.
      if (AllianceId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(AllianceId);
      }
      if (PlayerId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(PlayerId);
      }
      if (Content.Length != 0) {
        // The size uses UTF-8 bytes, not characters. "héllo" is 6 bytes, so the field costs 1 + 1
        // + 6 = 8.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Content);
      }
      if (CreateTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(CreateTime);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AllianceMessageboardInfo other) {
      if (other == null) {
        return;
      }
      // A zero in the source is treated as absent and can't reset a value already set.
      if (other.AllianceId != 0L) {
        AllianceId = other.AllianceId;
      }
      if (other.PlayerId != 0L) {
        PlayerId = other.PlayerId;
      }
      if (other.Content.Length != 0) {
        Content = other.Content;
      }
      if (other.CreateTime != 0L) {
        CreateTime = other.CreateTime;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag reports the end of the input with 0.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags this type doesn't know are skipped and lost.
            input.SkipLastField();
            break;
          case 8: {
            AllianceId = input.ReadInt64();
            break;
          }
          case 16: {
            PlayerId = input.ReadInt64();
            break;
          }
          case 26: {
            // Goes through the setter. ReadString always returns a string, never null.
            Content = input.ReadString();
            break;
          }
          case 32: {
            CreateTime = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
