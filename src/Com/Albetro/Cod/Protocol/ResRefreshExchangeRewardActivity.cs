/*
 * Defines ResRefreshExchangeRewardActivity, a Protocol Buffers message with two int64 values,
 * ActivityConfigId and OldTaskId, and an optional nested TaskInfo, NewTask. The scalars follow the
 * proto3 rule that zero is the default: zero is never written, so a zero on the wire and an absent
 * field read back the same. NewTask is marked absent by null rather than by a default value. Both
 * merge paths build an empty TaskInfo on demand and merge into it instead of replacing it. WriteTo
 * and CalculateSize test the same conditions in the same order, so the computed size matches the
 * bytes written.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ResRefreshExchangeRewardActivity : pb::IMessage<ResRefreshExchangeRewardActivity> {
    private static readonly pb::MessageParser<ResRefreshExchangeRewardActivity> _parser = new pb::MessageParser<ResRefreshExchangeRewardActivity>(() => new ResRefreshExchangeRewardActivity());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResRefreshExchangeRewardActivity> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[383]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResRefreshExchangeRewardActivity() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResRefreshExchangeRewardActivity(ResRefreshExchangeRewardActivity other) : this() {
      activityConfigId_ = other.activityConfigId_;
      // Deep-copies NewTask through its own Clone, so edits to the copy's task never reach the
      // source; a null task stays null.
      NewTask = other.newTask_ != null ? other.NewTask.Clone() : null;
      oldTaskId_ = other.oldTaskId_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResRefreshExchangeRewardActivity Clone() {
      return new ResRefreshExchangeRewardActivity(this);
    }

    /// <summary>Field number for the "activityConfigId" field.</summary>
    public const int ActivityConfigIdFieldNumber = 1;
    private long activityConfigId_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long ActivityConfigId {
      get { return activityConfigId_; }
      set {
        activityConfigId_ = value;
      }
    }

    /// <summary>Field number for the "newTask" field.</summary>
    public const int NewTaskFieldNumber = 2;
    /// <summary>
    /// Null means the task is absent; this is the only field whose absence is tracked apart from
    /// its value.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.TaskInfo newTask_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.TaskInfo NewTask {
      get { return newTask_; }
      set {
        // Stores the reference as given, with no null check, so assigning null clears the field
        // and assigning an object shares it with the caller.
        newTask_ = value;
      }
    }

    /// <summary>Field number for the "oldTaskId" field.</summary>
    public const int OldTaskIdFieldNumber = 3;
    private long oldTaskId_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long OldTaskId {
      get { return oldTaskId_; }
      set {
        oldTaskId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResRefreshExchangeRewardActivity);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResRefreshExchangeRewardActivity other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ActivityConfigId != other.ActivityConfigId) return false;
      // object.Equals treats two nulls as equal and a null against a present task as unequal, then
      // falls back to TaskInfo's own equality.
      if (!object.Equals(NewTask, other.NewTask)) return false;
      if (OldTaskId != other.OldTaskId) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero and null fields are left out of the XOR, so equal messages hash alike whether a value
      // was set to its default or never set.
      if (ActivityConfigId != 0L) hash ^= ActivityConfigId.GetHashCode();
      if (newTask_ != null) hash ^= NewTask.GetHashCode();
      if (OldTaskId != 0L) hash ^= OldTaskId.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ActivityConfigId != 0L) {
        // Tag 8 is field 1 as a varint. Below, tag 18 is field 2 length-delimited and tag 24 is
        // field 3 as a varint.
        output.WriteRawTag(8);
        output.WriteInt64(ActivityConfigId);
      }
      if (newTask_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(NewTask);
      }
      if (OldTaskId != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(OldTaskId);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ActivityConfigId != 0L) {
        // Each present field costs one tag byte plus its varint. For example, 300 takes 2 bytes,
        // so the field adds 3. Any negative int64 takes 10 bytes, so the field adds 11.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(ActivityConfigId);
      }
      if (newTask_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(NewTask);
      }
      if (OldTaskId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(OldTaskId);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResRefreshExchangeRewardActivity other) {
      if (other == null) {
        return;
      }
      // Only nonzero values override, so merging can never reset a field to zero.
      if (other.ActivityConfigId != 0L) {
        ActivityConfigId = other.ActivityConfigId;
      }
      if (other.newTask_ != null) {
        // Creates an empty task first, so the other task's fields merge into it rather than the
        // other task object being stored here.
        if (newTask_ == null) {
          newTask_ = new global::Com.Albetro.Cod.Protocol.TaskInfo();
        }
        NewTask.MergeFrom(other.NewTask);
      }
      if (other.OldTaskId != 0L) {
        OldTaskId = other.OldTaskId;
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
          case 8: {
            ActivityConfigId = input.ReadInt64();
            break;
          }
          case 18: {
            // A repeated tag 18 merges into the task already read instead of discarding it, so a
            // later occurrence overrides only the fields it carries.
            if (newTask_ == null) {
              newTask_ = new global::Com.Albetro.Cod.Protocol.TaskInfo();
            }
            input.ReadMessage(newTask_);
            break;
          }
          case 24: {
            OldTaskId = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
