/*
 * Wraps a single StrongestLordActivityInfo as field 1 of a message encoded with Google.Protobuf.
 * The static Parser creates an empty instance per parse and fills it through
 * MergeFrom(CodedInputStream), while CalculateSize and WriteTo together produce the encoding. A
 * null ActivityInfo means the field is absent, so it is neither written nor counted in the size or
 * hash. Copying and merging always give this message its own nested instance.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ResStrongestLordActivityInfo : pb::IMessage<ResStrongestLordActivityInfo> {
    /// <summary>
    /// One parser is shared by all callers. Its factory lambda hands each parse a fresh message, so
    /// no parse state carries between calls.
    /// </summary>
    private static readonly pb::MessageParser<ResStrongestLordActivityInfo> _parser = new pb::MessageParser<ResStrongestLordActivityInfo>(() => new ResStrongestLordActivityInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResStrongestLordActivityInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the type up by its position in the shared file descriptor. The index has to follow
      // the order in which message types are listed there.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[395]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResStrongestLordActivityInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResStrongestLordActivityInfo(ResStrongestLordActivityInfo other) : this() {
      // Clones the nested info instead of sharing it, so changing the copy leaves the source
      // untouched. A null info is copied as null.
      ActivityInfo = other.activityInfo_ != null ? other.ActivityInfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResStrongestLordActivityInfo Clone() {
      return new ResStrongestLordActivityInfo(this);
    }

    /// <summary>Field number for the "activityInfo" field.</summary>
    public const int ActivityInfoFieldNumber = 1;
    private global::Com.Albetro.Cod.Protocol.StrongestLordActivityInfo activityInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.StrongestLordActivityInfo ActivityInfo {
      get { return activityInfo_; }
      set {
        activityInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResStrongestLordActivityInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResStrongestLordActivityInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two messages with null info compare equal. A null against a set info compares unequal, and
      // two set infos defer to StrongestLordActivityInfo's Equals.
      if (!object.Equals(ActivityInfo, other.ActivityInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash starts at 1 and stays 1 while the field is unset, which matches Equals treating
      // every such message as equal.
      if (activityInfo_ != null) hash ^= ActivityInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (activityInfo_ != null) {
        // Tag 10 is field 1 with wire type 2 (length-delimited), since (1 << 3) | 2 = 10.
        output.WriteRawTag(10);
        output.WriteMessage(ActivityInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (activityInfo_ != null) {
        // For example, if the nested message encodes to 20 bytes, this adds 1 tag byte plus 1
        // length byte plus 20, which is 22.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ActivityInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResStrongestLordActivityInfo other) {
      if (other == null) {
        return;
      }
      if (other.activityInfo_ != null) {
        if (activityInfo_ == null) {
          // Without this allocation the MergeFrom call below would run on null. The new empty info
          // then takes the other side's set fields.
          activityInfo_ = new global::Com.Albetro.Cod.Protocol.StrongestLordActivityInfo();
        }
        ActivityInfo.MergeFrom(other.ActivityInfo);
      }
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
            if (activityInfo_ == null) {
              activityInfo_ = new global::Com.Albetro.Cod.Protocol.StrongestLordActivityInfo();
            }
            // Reads a length-prefixed block into the existing info. A repeated field 1 in the same
            // stream merges into it instead of replacing it.
            input.ReadMessage(activityInfo_);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
