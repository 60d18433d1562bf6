/*
 * Holds a protobuf message with an int-to-int map in field 1 and a string in field 2, and converts
 * it to and from the protobuf wire format. WriteTo writes only the fields that differ from their
 * defaults, and CalculateSize must predict exactly those bytes. MergeFrom(CodedInputStream) reads
 * the fields back by tag, so all three must change together when a field is added or renumbered.
 * Clone, Equals and GetHashCode cover the same two fields, and the static Parser builds fresh
 * instances for decoding.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  public sealed class NotifyGuideInfo : pb::IMessage<NotifyGuideInfo> {
    private static readonly pb::MessageParser<NotifyGuideInfo> _parser = new pb::MessageParser<NotifyGuideInfo>(() => new NotifyGuideInfo());
    /// <summary>
    /// Each map entry is written as a nested message: the key under tag 8 (field 1, varint), the
    /// value under tag 16 (field 2, varint), and the whole entry under tag 10 (field 1,
    /// length-delimited). For key 3 and value 7 that is 0A 04 08 03 10 07, six bytes.
    /// </summary>
    private static readonly pbc::MapField<int, int>.Codec _map_guideId_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 10);
    private readonly pbc::MapField<int, int> guideId_ = new pbc::MapField<int, int>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyGuideInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyGuideInfo(NotifyGuideInfo other) : this() {
      // The map is copied with MapField.Clone, so later edits to either message's map leave the
      // other unchanged.
      guideId_ = other.guideId_.Clone();
      version_ = other.version_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<NotifyGuideInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 51 must match this type's position among the schema's message types, or reflection
      // and the diagnostic JSON in ToString describe the wrong message.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[51]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public NotifyGuideInfo Clone() {
      return new NotifyGuideInfo(this);
    }

    /// <summary>Field number for the "GuideId" field.</summary>
    public const int GuideIdFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> GuideId {
      get { return guideId_; }
    }

    /// <summary>Field number for the "Version" field.</summary>
    public const int VersionFieldNumber = 2;
    private string version_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Version {
      get { return version_; }
      set {
        // A null Version is rejected with an exception, so version_ is never null and the Length
        // checks below cannot fail on it.
        version_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as NotifyGuideInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(NotifyGuideInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!GuideId.Equals(other.GuideId)) return false;
      if (Version != other.Version) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= GuideId.GetHashCode();
      // An empty Version adds nothing, so the hash matches that of a message whose Version was
      // never set.
      if (Version.Length != 0) hash ^= Version.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      guideId_.WriteTo(output, _map_guideId_codec);
      // An empty string is the default and is omitted, so an unset Version costs no bytes and
      // reads back as "".
      if (Version.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Version);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += guideId_.CalculateSize(_map_guideId_codec);
      if (Version.Length != 0) {
        // One byte for tag 18, plus the length prefix and the UTF-8 bytes; for "ab" that is 1 + 1
        // + 2 = 4.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Version);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(NotifyGuideInfo other) {
      if (other == null) {
        return;
      }
      // Entries from other are added into this map rather than replacing it.
      guideId_.Add(other.guideId_);
      // An empty Version in other leaves the current value in place, so a merge cannot clear it.
      if (other.Version.Length != 0) {
        Version = other.Version;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognized tags are skipped and not stored, so those fields are lost if this
            // message is written out again.
            input.SkipLastField();
            break;
          case 10: {
            // Each tag-10 record decodes one entry; when a key repeats, the later value wins, as
            // protobuf map rules require.
            guideId_.AddEntriesFrom(input, _map_guideId_codec);
            break;
          }
          case 18: {
            Version = input.ReadString();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
