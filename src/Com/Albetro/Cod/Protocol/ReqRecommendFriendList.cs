/*
 * Carries two 32-bit integers, Count and Index, as a protobuf message. Parsing starts from the
 * static Parser's empty instance and fills it by tag in MergeFrom(CodedInputStream). Serialization
 * calls CalculateSize and WriteTo, which must emit the same bytes and both leave out any field
 * equal to 0. Hashing, equality and merging follow the same rule, so 0 cannot be told apart from
 * not set, and a merge cannot reset either field to 0.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ReqRecommendFriendList : pb::IMessage<ReqRecommendFriendList> {
    private static readonly pb::MessageParser<ReqRecommendFriendList> _parser = new pb::MessageParser<ReqRecommendFriendList>(() => new ReqRecommendFriendList());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqRecommendFriendList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[307]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqRecommendFriendList() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqRecommendFriendList(ReqRecommendFriendList other) : this() {
      count_ = other.count_;
      // Both ints are copied by value, so Clone yields an independent instance.
      index_ = other.index_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqRecommendFriendList Clone() {
      return new ReqRecommendFriendList(this);
    }

    /// <summary>Field number for the "count" field.</summary>
    public const int CountFieldNumber = 1;
    private int count_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Count {
      get { return count_; }
      set {
        count_ = value;
      }
    }

    /// <summary>Field number for the "index" field.</summary>
    public const int IndexFieldNumber = 2;
    private int index_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Index {
      get { return index_; }
      set {
        index_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqRecommendFriendList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqRecommendFriendList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Count != other.Count) return false;
      // Equals needs both fields to match. Count 5 with Index 0 is different from Count 0 with
      // Index 5.
      if (Index != other.Index) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An int hashes to its own value. Count 10 and Index 10 give 1 ^ 10 ^ 10 = 1, the same hash
      // as a default instance, and swapping the two values leaves the hash unchanged.
      if (Count != 0) hash ^= Count.GetHashCode();
      if (Index != 0) hash ^= Index.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Count != 0) {
        output.WriteRawTag(8);
        // Tag 8 marks field 1, and tag 16 marks field 2, both varints.
        output.WriteInt32(Count);
      }
      if (Index != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Index);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Count != 0) {
        // A negative Int32 is sign-extended to ten varint bytes. Count 20 costs 1 + 1 = 2, but
        // Count -1 costs 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Count);
      }
      if (Index != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Index);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqRecommendFriendList other) {
      if (other == null) {
        return;
      }
      // Each field is merged on its own, so other can fill in Index while Count keeps its current
      // value.
      if (other.Count != 0) {
        Count = other.Count;
      }
      if (other.Index != 0) {
        Index = other.Index;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop ends when ReadTag gives 0. A repeated tag keeps the last value, and other tags
      // are skipped.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Count = input.ReadInt32();
            break;
          }
          case 16: {
            Index = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
