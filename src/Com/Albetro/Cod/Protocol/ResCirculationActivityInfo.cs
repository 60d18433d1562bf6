/*
 * Holds at most one nested CirculationActivityInfo message in field 1, and null means the field is
 * absent. Copying clones the nested message, so a copy can be changed without touching the
 * original. Merging instead folds data into the existing nested instance and creates that instance
 * only on first need. WriteTo, CalculateSize, Equals and GetHashCode all key off whether the
 * reference is null, so assigning null through the setter removes the field from the output.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ResCirculationActivityInfo : pb::IMessage<ResCirculationActivityInfo> {
    private static readonly pb::MessageParser<ResCirculationActivityInfo> _parser = new pb::MessageParser<ResCirculationActivityInfo>(() => new ResCirculationActivityInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResCirculationActivityInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[357]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResCirculationActivityInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResCirculationActivityInfo(ResCirculationActivityInfo other) : this() {
      // Calling Clone on the nested object makes the copy deep. Sharing the reference would let
      // edits made through one message show up in the other.
      ActivityInfo = other.activityInfo_ != null ? other.ActivityInfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResCirculationActivityInfo Clone() {
      return new ResCirculationActivityInfo(this);
    }

    /// <summary>Field number for the "activityInfo" field.</summary>
    public const int ActivityInfoFieldNumber = 1;
    private global::Com.Albetro.Cod.Protocol.CirculationActivityInfo activityInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.CirculationActivityInfo ActivityInfo {
      get { return activityInfo_; }
      set {
        activityInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResCirculationActivityInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResCirculationActivityInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals returns true when both sides are null and false when only one is. Otherwise
      // it defers to the nested message's own Equals.
      if (!object.Equals(ActivityInfo, other.ActivityInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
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
        // Tag 10 is field 1 with wire type 2, length-delimited: (1 << 3) | 2. WriteMessage emits
        // the nested message's length before its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(ActivityInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (activityInfo_ != null) {
        // ComputeMessageSize counts both the length prefix and the body. A 20-byte nested message
        // therefore costs 1 + 1 + 20 = 22 bytes here.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ActivityInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResCirculationActivityInfo other) {
      if (other == null) {
        return;
      }
      if (other.activityInfo_ != null) {
        // Merging into a fresh instance, rather than adopting other's reference, keeps the two
        // messages from sharing one nested object. It also keeps any nested fields already set
        // here that other leaves unset.
        if (activityInfo_ == null) {
          activityInfo_ = new global::Com.Albetro.Cod.Protocol.CirculationActivityInfo();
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
            // If tag 10 occurs more than once in the input, each occurrence merges into the same
            // nested instance instead of replacing it.
            if (activityInfo_ == null) {
              activityInfo_ = new global::Com.Albetro.Cod.Protocol.CirculationActivityInfo();
            }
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
