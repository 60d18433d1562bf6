/*
 * Carries a chapter id, a chapter state and a list of TaskInfo messages as protobuf fields 1, 2
 * and 3. Both ints follow proto3 scalar rules: a value of 0 is never written, and after parsing it
 * cannot be told apart from a missing field. Every method branches on that rule the same way:
 * equality, hashing, sizing, writing and merging. The TaskInfo list is readonly and only grows
 * through merging or parsing. Writing puts the fields out in ascending field order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PushChapterTaskInfo : pb::IMessage<PushChapterTaskInfo> {
    private static readonly pb::MessageParser<PushChapterTaskInfo> _parser = new pb::MessageParser<PushChapterTaskInfo>(() => new PushChapterTaskInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushChapterTaskInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[111]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushChapterTaskInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushChapterTaskInfo(PushChapterTaskInfo other) : this() {
      // The ints are copied by value. The list is cloned element by element, so the two messages
      // share no TaskInfo instance.
      chapterId_ = other.chapterId_;
      chapterState_ = other.chapterState_;
      taskInfos_ = other.taskInfos_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushChapterTaskInfo Clone() {
      return new PushChapterTaskInfo(this);
    }

    /// <summary>Field number for the "chapterId" field.</summary>
    public const int ChapterIdFieldNumber = 1;
    private int chapterId_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ChapterId {
      get { return chapterId_; }
      set {
        chapterId_ = value;
      }
    }

    /// <summary>Field number for the "chapterState" field.</summary>
    public const int ChapterStateFieldNumber = 2;
    private int chapterState_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ChapterState {
      get { return chapterState_; }
      set {
        chapterState_ = value;
      }
    }

    /// <summary>Field number for the "taskInfos" field.</summary>
    public const int TaskInfosFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3 with the length-delimited wire type, (3 &lt;&lt; 3) | 2. Each TaskInfo is
    /// written under its own tag.
    /// </summary>
    private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.TaskInfo> _repeated_taskInfos_codec
        = pb::FieldCodec.ForMessage(26, global::Com.Albetro.Cod.Protocol.TaskInfo.Parser);
    private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.TaskInfo> taskInfos_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.TaskInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.TaskInfo> TaskInfos {
      get { return taskInfos_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushChapterTaskInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushChapterTaskInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the ints first, then the lists in element order.
      if (ChapterId != other.ChapterId) return false;
      if (ChapterState != other.ChapterState) return false;
      if(!taskInfos_.Equals(other.taskInfos_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero fields are left out of the hash, the same way they are left out of the wire. An empty
      // message hashes to 1.
      if (ChapterId != 0) hash ^= ChapterId.GetHashCode();
      if (ChapterState != 0) hash ^= ChapterState.GetHashCode();
      hash ^= taskInfos_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ChapterId != 0) {
        // Tag 8 is field 1 with the varint wire type. A ChapterId of 5 is written as the two bytes
        // 08 05.
        output.WriteRawTag(8);
        output.WriteInt32(ChapterId);
      }
      if (ChapterState != 0) {
        // Tag 16 is field 2 with the varint wire type.
        output.WriteRawTag(16);
        output.WriteInt32(ChapterState);
      }
      taskInfos_.WriteTo(output, _repeated_taskInfos_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ChapterId != 0) {
        // One tag byte plus the varint length. Values 0 to 127 take 1 byte, and a negative int32
        // takes 10 bytes, so ChapterId 5 costs 2 bytes and -1 costs 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChapterId);
      }
      if (ChapterState != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChapterState);
      }
      size += taskInfos_.CalculateSize(_repeated_taskInfos_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushChapterTaskInfo other) {
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so merging can never reset ChapterId or ChapterState back
      // to 0.
      if (other.ChapterId != 0) {
        ChapterId = other.ChapterId;
      }
      if (other.ChapterState != 0) {
        ChapterState = other.ChapterState;
      }
      // TaskInfos are appended, not replaced, so merging the same source twice duplicates its
      // tasks.
      taskInfos_.Add(other.taskInfos_);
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
            // A later tag 8 overwrites an earlier one, so the last value in the stream wins.
            ChapterId = input.ReadInt32();
            break;
          }
          case 16: {
            ChapterState = input.ReadInt32();
            break;
          }
          case 26: {
            // Each tag 26 appends one TaskInfo. Tags for fields 1 to 3 may arrive in any order.
            taskInfos_.AddEntriesFrom(input, _repeated_taskInfos_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
