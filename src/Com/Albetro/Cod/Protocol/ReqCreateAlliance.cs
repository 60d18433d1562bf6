/*
 * Describes a request made of five scalar fields (desc, flagId, language, name and nickname) and a
 * titleName map from int32 keys to string values, as a Protocol Buffers message. The scalars
 * follow the default-is-absent rule: empty strings and a zero flag id are never written, hashed or
 * merged. WriteTo, CalculateSize and the stream MergeFrom all pass the shared static
 * _map_titleName_codec to MapField, so that each map entry is encoded as its own field-6
 * submessage. The map is readonly and exposed only by reference, so callers change its contents in
 * place.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ReqCreateAlliance : pb::IMessage<ReqCreateAlliance> {
    private static readonly pb::MessageParser<ReqCreateAlliance> _parser = new pb::MessageParser<ReqCreateAlliance>(() => new ReqCreateAlliance());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqCreateAlliance> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 240 of CommandsReflection's message types; it must line up with this type's position
      // in that descriptor.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[240]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqCreateAlliance() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqCreateAlliance(ReqCreateAlliance other) : this() {
      desc_ = other.desc_;
      flagId_ = other.flagId_;
      language_ = other.language_;
      name_ = other.name_;
      nickname_ = other.nickname_;
      // The map is cloned rather than shared, so editing TitleName on the copy leaves the source
      // untouched; the strings can be shared because they are immutable.
      titleName_ = other.titleName_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqCreateAlliance Clone() {
      return new ReqCreateAlliance(this);
    }

    /// <summary>Field number for the "desc" field.</summary>
    public const int DescFieldNumber = 1;
    private string desc_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Desc {
      get { return desc_; }
      set {
        desc_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "flagId" field.</summary>
    public const int FlagIdFieldNumber = 2;
    private int flagId_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FlagId {
      get { return flagId_; }
      set {
        flagId_ = value;
      }
    }

    /// <summary>Field number for the "language" field.</summary>
    public const int LanguageFieldNumber = 3;
    private string language_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Language {
      get { return language_; }
      set {
        language_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 4;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // Like the other string setters, this rejects null, so every string field stays non-null
        // and the Length tests elsewhere cannot throw.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "nickname" field.</summary>
    public const int NicknameFieldNumber = 5;
    private string nickname_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Nickname {
      get { return nickname_; }
      set {
        nickname_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "titleName" field.</summary>
    public const int TitleNameFieldNumber = 6;
    /// <summary>
    /// Each map entry goes out as a length-delimited field 6 (tag 50 = (6 &lt;&lt; 3) | 2), whose
    /// body holds the key under tag 8 (field 1, varint) and the value under tag 18 (field 2,
    /// length-delimited).
    /// </summary>
    private static readonly pbc::MapField<int, string>.Codec _map_titleName_codec
        = new pbc::MapField<int, string>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForString(18), 50);
    /// <summary>
    /// Never null and has no setter; to replace the whole map, clear it and refill it.
    /// </summary>
    private readonly pbc::MapField<int, string> titleName_ = new pbc::MapField<int, string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, string> TitleName {
      get { return titleName_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqCreateAlliance);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqCreateAlliance other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Desc != other.Desc) return false;
      if (FlagId != other.FlagId) return false;
      if (Language != other.Language) return false;
      if (Name != other.Name) return false;
      if (Nickname != other.Nickname) return false;
      // MapField.Equals compares the entries by key and value, not by the order in which they were
      // inserted.
      if (!TitleName.Equals(other.TitleName)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Desc.Length != 0) hash ^= Desc.GetHashCode();
      if (FlagId != 0) hash ^= FlagId.GetHashCode();
      if (Language.Length != 0) hash ^= Language.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Nickname.Length != 0) hash ^= Nickname.GetHashCode();
      // The map's hash is always mixed in; an empty map contributes the same value every time, so
      // two otherwise empty messages still hash alike.
      hash ^= TitleName.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Desc.Length != 0) {
        // Tag 10 is field 1, length-delimited. The fields go out in field-number order, and the
        // map comes last.
        output.WriteRawTag(10);
        output.WriteString(Desc);
      }
      if (FlagId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(FlagId);
      }
      if (Language.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Language);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Name);
      }
      if (Nickname.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Nickname);
      }
      // Writes one tag-50 entry per key; an empty map writes nothing.
      titleName_.WriteTo(output, _map_titleName_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Desc.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Desc);
      }
      if (FlagId != 0) {
        // ComputeInt32Size gives 1 byte for a flag id of 5, but 10 bytes for any negative value,
        // because int32 varints are sign-extended to 64 bits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FlagId);
      }
      if (Language.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Language);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Nickname.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Nickname);
      }
      // Adds the encoded size of every entry, including each entry's tag and length prefix; this
      // has to stay in step with the map write in WriteTo.
      size += titleName_.CalculateSize(_map_titleName_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqCreateAlliance other) {
      if (other == null) {
        return;
      }
      if (other.Desc.Length != 0) {
        Desc = other.Desc;
      }
      if (other.FlagId != 0) {
        FlagId = other.FlagId;
      }
      if (other.Language.Length != 0) {
        Language = other.Language;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Nickname.Length != 0) {
        Nickname = other.Nickname;
      }
      // Copies every entry of the other message's map into this map.
      titleName_.Add(other.titleName_);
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
            Desc = input.ReadString();
            break;
          }
          case 16: {
            // ReadInt32 reads a varint and truncates it to 32 bits, which restores negative ids
            // that were written as 10-byte values.
            FlagId = input.ReadInt32();
            break;
          }
          case 26: {
            Language = input.ReadString();
            break;
          }
          case 34: {
            Name = input.ReadString();
            break;
          }
          case 42: {
            Nickname = input.ReadString();
            break;
          }
          case 50: {
            // AddEntriesFrom keeps reading while the next tag is also 50 and stores each entry
            // through the indexer, so a key that appears twice keeps its last value.
            titleName_.AddEntriesFrom(input, _map_titleName_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
