/*
 * Carries two boolean filters and a name as a protobuf message, all fields optional with proto3
 * defaults. The static Parser creates an instance and fills it from a CodedInputStream, one tag at
 * a time, while WriteTo emits only the fields that differ from their defaults. CalculateSize must
 * predict exactly the bytes WriteTo produces. false and the empty string mean unset in every
 * method, so they are never written, hashed or merged, and the Name setter refuses null so that
 * Name.Length can be read without a null check.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class ReqRecommendAlliance : pb::IMessage<ReqRecommendAlliance> {
    private static readonly pb::MessageParser<ReqRecommendAlliance> _parser = new pb::MessageParser<ReqRecommendAlliance>(() => new ReqRecommendAlliance());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReqRecommendAlliance> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[306]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqRecommendAlliance() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqRecommendAlliance(ReqRecommendAlliance other) : this() {
      isOnlyCondition_ = other.isOnlyCondition_;
      isOnlyNoApply_ = other.isOnlyNoApply_;
      // Shares the string reference. .NET strings are immutable, so the clone still cannot be
      // changed through the original.
      name_ = other.name_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReqRecommendAlliance Clone() {
      return new ReqRecommendAlliance(this);
    }

    /// <summary>Field number for the "isOnlyCondition" field.</summary>
    public const int IsOnlyConditionFieldNumber = 1;
    private bool isOnlyCondition_ = false;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsOnlyCondition {
      get { return isOnlyCondition_; }
      set {
        isOnlyCondition_ = value;
      }
    }

    /// <summary>Field number for the "isOnlyNoApply" field.</summary>
    public const int IsOnlyNoApplyFieldNumber = 2;
    private bool isOnlyNoApply_ = false;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsOnlyNoApply {
      get { return isOnlyNoApply_; }
      set {
        isOnlyNoApply_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 3;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, which keeps Name non-null. That is
        // why the Length checks below need no null test.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReqRecommendAlliance);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReqRecommendAlliance other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (IsOnlyCondition != other.IsOnlyCondition) return false;
      if (IsOnlyNoApply != other.IsOnlyNoApply) return false;
      // String comparison here is ordinal and case-sensitive, so "Ab" and "ab" are not equal.
      if (Name != other.Name) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A true bool hashes to 1. With both flags true the hash is 1 ^ 1 ^ 1 = 1, the same as a
      // default instance, so Equals still has to compare the fields.
      if (IsOnlyCondition != false) hash ^= IsOnlyCondition.GetHashCode();
      if (IsOnlyNoApply != false) hash ^= IsOnlyNoApply.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (IsOnlyCondition != false) {
        output.WriteRawTag(8);
        output.WriteBool(IsOnlyCondition);
      }
      if (IsOnlyNoApply != false) {
        // Tag 16 is field 2 with the varint wire type (2 << 3 | 0).
        output.WriteRawTag(16);
        output.WriteBool(IsOnlyNoApply);
      }
      if (Name.Length != 0) {
        // Tag 26 is field 3 with the length-delimited wire type (3 << 3 | 2), which is the type
        // strings use.
        output.WriteRawTag(26);
        output.WriteString(Name);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (IsOnlyCondition != false) {
        // A true bool always costs one tag byte and one value byte.
        size += 1 + 1;
      }
      if (IsOnlyNoApply != false) {
        size += 1 + 1;
      }
      if (Name.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes. "abc" gives 1 + 3 = 4,
        // which becomes 5 with the tag.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReqRecommendAlliance other) {
      if (other == null) {
        return;
      }
      // A false in other never clears a true here, so merging can only turn a flag on.
      if (other.IsOnlyCondition != false) {
        IsOnlyCondition = other.IsOnlyCondition;
      }
      if (other.IsOnlyNoApply != false) {
        IsOnlyNoApply = other.IsOnlyNoApply;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Fields may arrive in any order, and a repeated tag keeps its last value. Anything that is
      // not tag 8, 16 or 26 is skipped.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            IsOnlyCondition = input.ReadBool();
            break;
          }
          case 16: {
            IsOnlyNoApply = input.ReadBool();
            break;
          }
          case 26: {
            Name = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
