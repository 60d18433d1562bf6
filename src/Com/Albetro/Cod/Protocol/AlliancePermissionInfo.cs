/*
 * Holds one alliance permission record and converts it to and from the protobuf binary wire
 * format. The record is an alliance id, a title enum, a name and a list of integer permission
 * codes. WriteTo and CalculateSize must cover the same fields in the same way, or any
 * length-prefixed output built from this message goes wrong. Both skip fields at their default
 * value. MergeFrom(CodedInputStream) reads tags until the input ends, and MergeFrom(other)
 * overlays only non-default values, so neither path can reset a field to its default.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class AlliancePermissionInfo : pb::IMessage<AlliancePermissionInfo> {
    private static readonly pb::MessageParser<AlliancePermissionInfo> _parser = new pb::MessageParser<AlliancePermissionInfo>(() => new AlliancePermissionInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AlliancePermissionInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the descriptor up by its position in the models message list, so this index has to
      // match the message's place in that schema.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[76]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AlliancePermissionInfo() {
    }

    /// <summary>
    /// Scalars and the immutable name string are assigned directly, but the permission list is
    /// cloned, so a copy and its source never share one mutable list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AlliancePermissionInfo(AlliancePermissionInfo other) : this() {
      allianceId_ = other.allianceId_;
      title_ = other.title_;
      name_ = other.name_;
      permission_ = other.permission_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AlliancePermissionInfo Clone() {
      return new AlliancePermissionInfo(this);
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

    /// <summary>Field number for the "title" field.</summary>
    public const int TitleFieldNumber = 2;
    private global::Com.Albetro.Cod.Protocol.AllianceTitleType title_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.AllianceTitleType Title {
      get { return title_; }
      set {
        title_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 3;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so Name is never null; the empty
        // string is the default and is omitted on the wire.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "permission" field.</summary>
    public const int PermissionFieldNumber = 4;
    /// <summary>
    /// Codec for field 4 in packed form: 34 is (4 &lt;&lt; 3) | 2, the length-delimited wire type,
    /// so all permission values go out as one length-prefixed run of varints.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_permission_codec
        = pb::FieldCodec.ForInt32(34);
    /// <summary>
    /// Read-only with no setter; callers edit the list in place, and it is never null.
    /// </summary>
    private readonly pbc::RepeatedField<int> permission_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Permission {
      get { return permission_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AlliancePermissionInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AlliancePermissionInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (AllianceId != other.AllianceId) return false;
      if (Title != other.Title) return false;
      if (Name != other.Name) return false;
      // RepeatedField equality compares count and each element in order, so [1,2] and [2,1] are
      // unequal.
      if(!permission_.Equals(other.permission_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Fields at their default are left out, the same way WriteTo omits them; an all-default
      // instance hashes to 1.
      if (AllianceId != 0L) hash ^= AllianceId.GetHashCode();
      if (Title != 0) hash ^= Title.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      hash ^= permission_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (AllianceId != 0L) {
        // Tag 8 is (1 << 3) | 0, field 1 as a varint. An AllianceId of 300 needs 2 varint bytes,
        // so this field counts 3 bytes in CalculateSize.
        output.WriteRawTag(8);
        output.WriteInt64(AllianceId);
      }
      if (Title != 0) {
        output.WriteRawTag(16);
        // The enum goes out as its int value, so values with no declared name still round-trip.
        output.WriteEnum((int) Title);
      }
      if (Name.Length != 0) {
        // Tag 26 is (3 << 3) | 2: the name is written as a length prefix followed by its UTF-8
        // bytes.
        output.WriteRawTag(26);
        output.WriteString(Name);
      }
      permission_.WriteTo(output, _repeated_permission_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (AllianceId != 0L) {
        // Every field number here is at most 15, so each tag fits in the single byte counted by
        // the leading 1.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(AllianceId);
      }
      if (Title != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Title);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      size += permission_.CalculateSize(_repeated_permission_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AlliancePermissionInfo other) {
      if (other == null) {
        return;
      }
      if (other.AllianceId != 0L) {
        AllianceId = other.AllianceId;
      }
      if (other.Title != 0) {
        Title = other.Title;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      // Entries from other are appended after the existing ones and never deduplicated: merging
      // [1,2] into [2] gives [2,1,2].
      permission_.Add(other.permission_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and dropped, so they are not kept for re-serialisation.
            input.SkipLastField();
            break;
          case 8: {
            AllianceId = input.ReadInt64();
            break;
          }
          case 16: {
            // Assigns the field directly; any int read is kept even when no enum name matches it.
            title_ = (global::Com.Albetro.Cod.Protocol.AllianceTitleType) input.ReadEnum();
            break;
          }
          case 26: {
            Name = input.ReadString();
            break;
          }
          // Both encodings of field 4 are accepted: 32 is one unpacked varint and 34 a packed run,
          // and AddEntriesFrom reads according to the tag just seen.
          case 32:
          case 34: {
            permission_.AddEntriesFrom(input, _repeated_permission_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
