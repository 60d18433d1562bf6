/*
 * Pairs an optional medal sub-message (field 1) with a list of achievement entries (field 2), both
 * length-delimited protobuf fields. Unlike the scalar messages, copying and merging recurse into
 * nested messages. The medal is cloned or merged field by field, and list entries are cloned or
 * appended. WriteTo emits the medal only when it is non-null, then every list entry under its own
 * tag. CalculateSize counts the same bytes, including each entry's length prefix. Parsing through
 * Parser reaches MergeFrom(CodedInputStream), which builds the medal on first sight and appends
 * each list entry it reads.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class OtherAchievementMedalInfo : pb::IMessage<OtherAchievementMedalInfo> {
    private static readonly pb::MessageParser<OtherAchievementMedalInfo> _parser = new pb::MessageParser<OtherAchievementMedalInfo>(() => new OtherAchievementMedalInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<OtherAchievementMedalInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Uses the models descriptor, not the commands one. Index 107 must be this message's
      // position in that list.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[107]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OtherAchievementMedalInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OtherAchievementMedalInfo(OtherAchievementMedalInfo other) : this() {
      // A null medal stays null. Otherwise it is cloned so later edits to either message do not
      // reach the other.
      AchievementMedal = other.achievementMedal_ != null ? other.AchievementMedal.Clone() : null;
      // Produces a new list, so adding to or removing from one message's list leaves the other's
      // alone.
      achievement_ = other.achievement_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OtherAchievementMedalInfo Clone() {
      return new OtherAchievementMedalInfo(this);
    }

    /// <summary>Field number for the "achievementMedal" field.</summary>
    public const int AchievementMedalFieldNumber = 1;
    /// <summary>
    /// Null means the field is absent. It is then neither written nor counted in the size.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.AchievementMedalInfo achievementMedal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.AchievementMedalInfo AchievementMedal {
      get { return achievementMedal_; }
      set {
        achievementMedal_ = value;
      }
    }

    /// <summary>Field number for the "achievement" field.</summary>
    public const int AchievementFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with the length-delimited wire type (2 &lt;&lt; 3 | 2). The codec uses
    /// AchievementInfo.Parser to read each entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.AchievementInfo> _repeated_achievement_codec
        = pb::FieldCodec.ForMessage(18, global::Com.Albetro.Cod.Protocol.AchievementInfo.Parser);
    /// <summary>
    /// Readonly with a getter only, so callers change the contents in place and can never set the
    /// list to null.
    /// </summary>
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AchievementInfo> achievement_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AchievementInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.AchievementInfo> Achievement {
      get { return achievement_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as OtherAchievementMedalInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(OtherAchievementMedalInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals handles a null on either side before delegating to the medal's own Equals.
      if (!object.Equals(AchievementMedal, other.AchievementMedal)) return false;
      // RepeatedField equality compares length and then the entries in order, so the same entries
      // in a different order are unequal.
      if(!achievement_.Equals(other.achievement_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (achievementMedal_ != null) hash ^= AchievementMedal.GetHashCode();
      // The list hash is always mixed in, even for an empty list.
      hash ^= achievement_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (achievementMedal_ != null) {
        // Tag 10 is field 1, length-delimited. WriteMessage writes the medal's byte length before
        // its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(AchievementMedal);
      }
      // Writes each entry as tag 18 plus its length-prefixed bytes. An empty list writes nothing.
      achievement_.WriteTo(output, _repeated_achievement_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (achievementMedal_ != null) {
        // ComputeMessageSize includes the varint length prefix as well as the nested message's own
        // size.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AchievementMedal);
      }
      size += achievement_.CalculateSize(_repeated_achievement_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(OtherAchievementMedalInfo other) {
      if (other == null) {
        return;
      }
      // The medal is merged into, not replaced. A medal is created first if this message has none,
      // so fields that other leaves unset keep their current values.
      if (other.achievementMedal_ != null) {
        if (achievementMedal_ == null) {
          achievementMedal_ = new global::Com.Albetro.Cod.Protocol.AchievementMedalInfo();
        }
        AchievementMedal.MergeFrom(other.AchievementMedal);
      }
      // Entries are appended after the existing ones. Merging the same message twice doubles the
      // list.
      achievement_.Add(other.achievement_);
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
            // If tag 10 appears more than once, each occurrence merges into the same medal
            // instance, which matches protobuf's rule for repeated singular messages.
            if (achievementMedal_ == null) {
              achievementMedal_ = new global::Com.Albetro.Cod.Protocol.AchievementMedalInfo();
            }
            input.ReadMessage(achievementMedal_);
            break;
          }
          case 18: {
            // Reads one entry per tag 18 occurrence and appends it, keeping the wire order.
            achievement_.AddEntriesFrom(input, _repeated_achievement_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
