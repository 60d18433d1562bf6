/*
 * Holds four scalar values (a 64-bit Id, a 32-bit Config, a 64-bit Time and the IsNew flag) and
 * converts them to and from the protobuf binary wire format. WriteTo and CalculateSize must agree
 * byte for byte, because the library uses the computed size to length-prefix a message nested
 * inside another. Both skip any field left at zero or false, so such a field costs no bytes and
 * reads back as its default. Reading goes through Parser, which creates an empty instance and
 * passes the stream to MergeFrom. Equality, hashing and cloning all cover the same four fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class AchievementMedalInfo : pb::IMessage<AchievementMedalInfo> {
    private static readonly pb::MessageParser<AchievementMedalInfo> _parser = new pb::MessageParser<AchievementMedalInfo>(() => new AchievementMedalInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AchievementMedalInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is found by its position in the models reflection file's message list, so
      // index 106 must stay in step with the order of that list.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[106]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AchievementMedalInfo() {
    }

    /// <summary>
    /// All four fields are value types, so the copy shares no state with the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AchievementMedalInfo(AchievementMedalInfo other) : this() {
      id_ = other.id_;
      config_ = other.config_;
      time_ = other.time_;
      isNew_ = other.isNew_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AchievementMedalInfo Clone() {
      return new AchievementMedalInfo(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private long id_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "config" field.</summary>
    public const int ConfigFieldNumber = 2;
    private int config_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Config {
      get { return config_; }
      set {
        config_ = value;
      }
    }

    /// <summary>Field number for the "time" field.</summary>
    public const int TimeFieldNumber = 3;
    private long time_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Time {
      get { return time_; }
      set {
        time_ = value;
      }
    }

    /// <summary>Field number for the "isNew" field.</summary>
    public const int IsNewFieldNumber = 4;
    private bool isNew_ = false;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsNew {
      get { return isNew_; }
      set {
        isNew_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AchievementMedalInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AchievementMedalInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (Config != other.Config) return false;
      if (Time != other.Time) return false;
      if (IsNew != other.IsNew) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in only the fields that are not at their defaults. An instance with
    /// every field at its default therefore hashes to 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0L) hash ^= Id.GetHashCode();
      if (Config != 0) hash ^= Config.GetHashCode();
      if (Time != 0L) hash ^= Time.GetHashCode();
      if (IsNew != false) hash ^= IsNew.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Each present field is written as a one-byte tag, (field number &lt;&lt; 3) | wire type,
    /// followed by its varint value. Id gives 1&lt;&lt;3|0 = 8, Config gives 16, Time gives 24 and
    /// IsNew gives 32. A fresh instance writes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(Id);
      }
      if (Config != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Config);
      }
      if (Time != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(Time);
      }
      if (IsNew != false) {
        output.WriteRawTag(32);
        output.WriteBool(IsNew);
      }
    }

    /// <summary>
    /// Mirrors WriteTo: each field costs one tag byte plus the varint length of its value. For Id =
    /// 300 that is 1 + 2 = 3 bytes. A negative Config is sign-extended and costs 1 + 10 bytes.
    /// IsNew costs 1 + 1 bytes when true.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Id);
      }
      if (Config != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Config);
      }
      if (Time != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Time);
      }
      if (IsNew != false) {
        size += 1 + 1;
      }
      return size;
    }

    /// <summary>
    /// Copies only the fields of other that are not at their defaults, so a merge can never reset a
    /// field here to zero or false. A null other leaves this instance unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AchievementMedalInfo other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0L) {
        Id = other.Id;
      }
      if (other.Config != 0) {
        Config = other.Config;
      }
      if (other.Time != 0L) {
        Time = other.Time;
      }
      if (other.IsNew != false) {
        IsNew = other.IsNew;
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of the input. Unrecognised tags are skipped
    /// rather than rejected, so input that carries extra fields still parses. When a tag appears
    /// twice, the last value wins.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt64();
            break;
          }
          case 16: {
            Config = input.ReadInt32();
            break;
          }
          case 24: {
            Time = input.ReadInt64();
            break;
          }
          case 32: {
            IsNew = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
