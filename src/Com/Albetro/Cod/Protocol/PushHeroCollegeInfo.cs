/*
 * Wraps one optional HeroCollegeInfo message as protobuf field 1, with parsing, serialization,
 * copying, merging and equality. Parser creates a blank instance and feeds it to
 * MergeFrom(CodedInputStream), which loops over keys until the input ends. CalculateSize must
 * return exactly what WriteTo emits. A null nested message means the field is absent: it is not
 * written, it adds nothing to the size, and it leaves the hash at its start value.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PushHeroCollegeInfo : pb::IMessage<PushHeroCollegeInfo> {
    private static readonly pb::MessageParser<PushHeroCollegeInfo> _parser = new pb::MessageParser<PushHeroCollegeInfo>(() => new PushHeroCollegeInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushHeroCollegeInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor comes from a fixed slot in CommandsReflection's message list, so this index
      // must stay in step with that list's order.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[182]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushHeroCollegeInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushHeroCollegeInfo(PushHeroCollegeInfo other) : this() {
      // A null source field stays null; otherwise the copy gets the result of the nested message's
      // Clone rather than the same reference.
      HeroCollegeInfo = other.heroCollegeInfo_ != null ? other.HeroCollegeInfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushHeroCollegeInfo Clone() {
      return new PushHeroCollegeInfo(this);
    }

    /// <summary>Field number for the "heroCollegeInfo" field.</summary>
    public const int HeroCollegeInfoFieldNumber = 1;
    private global::Com.Albetro.Cod.Protocol.HeroCollegeInfo heroCollegeInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.HeroCollegeInfo HeroCollegeInfo {
      get { return heroCollegeInfo_; }
      set {
        // Accepts null, which simply marks the field as absent for writing, sizing and hashing.
        heroCollegeInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushHeroCollegeInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushHeroCollegeInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both null counts as equal and exactly one null as unequal; otherwise the nested message
      // decides.
      if (!object.Equals(HeroCollegeInfo, other.HeroCollegeInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // With the field absent the hash stays 1, so all empty instances hash alike.
      if (heroCollegeInfo_ != null) hash ^= HeroCollegeInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (heroCollegeInfo_ != null) {
        // Key 10 is field number 1 shifted left by 3, combined with wire type 2 for a
        // length-delimited message.
        output.WriteRawTag(10);
        output.WriteMessage(HeroCollegeInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (heroCollegeInfo_ != null) {
        // For a 20-byte nested message this is 1 key byte + 1 length byte + 20 = 22.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(HeroCollegeInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushHeroCollegeInfo other) {
      if (other == null) {
        return;
      }
      if (other.heroCollegeInfo_ != null) {
        if (heroCollegeInfo_ == null) {
          // An empty target is created so the incoming fields have somewhere to merge; existing
          // fields not set in the other message are kept.
          heroCollegeInfo_ = new global::Com.Albetro.Cod.Protocol.HeroCollegeInfo();
        }
        HeroCollegeInfo.MergeFrom(other.HeroCollegeInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag yields 0 at the end of input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            if (heroCollegeInfo_ == null) {
              heroCollegeInfo_ = new global::Com.Albetro.Cod.Protocol.HeroCollegeInfo();
            }
            // ReadMessage reads the length prefix and fills the existing instance, so a repeated
            // field 1 merges rather than replaces.
            input.ReadMessage(heroCollegeInfo_);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
