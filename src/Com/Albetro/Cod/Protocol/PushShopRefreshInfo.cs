/*
 * Carries two plain numbers, a 64-bit RefreshCDTime as field 1 and a 32-bit RefreshNum as field 2,
 * and converts them to and from the wire format. Zero is the default for both. A zero field is not
 * written, adds nothing to the size or the hash, and cannot be told apart from an unset field
 * after a round trip. CalculateSize and WriteTo apply the same zero checks, so the computed size
 * matches the bytes written. Merging copies only nonzero values, while parsing assigns whatever
 * the stream holds, so the two MergeFrom overloads treat zero differently.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PushShopRefreshInfo : pb::IMessage<PushShopRefreshInfo> {
    private static readonly pb::MessageParser<PushShopRefreshInfo> _parser = new pb::MessageParser<PushShopRefreshInfo>(() => new PushShopRefreshInfo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushShopRefreshInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[209]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushShopRefreshInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushShopRefreshInfo(PushShopRefreshInfo other) : this() {
      // Both fields are value types, so direct assignment fully separates the copy.
      refreshCDTime_ = other.refreshCDTime_;
      refreshNum_ = other.refreshNum_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushShopRefreshInfo Clone() {
      return new PushShopRefreshInfo(this);
    }

    /// <summary>Field number for the "refreshCDTime" field.</summary>
    public const int RefreshCDTimeFieldNumber = 1;
    private long refreshCDTime_ = 0L;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long RefreshCDTime {
      get { return refreshCDTime_; }
      set {
        refreshCDTime_ = value;
      }
    }

    /// <summary>Field number for the "refreshNum" field.</summary>
    public const int RefreshNumFieldNumber = 2;
    private int refreshNum_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RefreshNum {
      get { return refreshNum_; }
      set {
        refreshNum_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushShopRefreshInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushShopRefreshInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both values must match. A default zero compares equal to a zero set explicitly.
      if (RefreshCDTime != other.RefreshCDTime) return false;
      if (RefreshNum != other.RefreshNum) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero fields are skipped, so a default instance hashes to 1. RefreshNum 3 alone gives 1 ^ 3
      // = 2.
      if (RefreshCDTime != 0L) hash ^= RefreshCDTime.GetHashCode();
      if (RefreshNum != 0) hash ^= RefreshNum.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RefreshCDTime != 0L) {
        // Tag 8 is field 1 as a varint, and tag 16 below is field 2 as a varint, (2 << 3) | 0.
        output.WriteRawTag(8);
        output.WriteInt64(RefreshCDTime);
      }
      if (RefreshNum != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(RefreshNum);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RefreshCDTime != 0L) {
        // One tag byte plus the varint length. RefreshCDTime 300 needs two varint bytes, giving 3.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(RefreshCDTime);
      }
      if (RefreshNum != 0) {
        // A negative RefreshNum is sign-extended to 64 bits on the wire, so it takes ten varint
        // bytes and sizes to 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RefreshNum);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushShopRefreshInfo other) {
      if (other == null) {
        return;
      }
      // Only nonzero values overwrite, so a merge can never reset a field to zero. Merging
      // RefreshNum 0 onto RefreshNum 5 keeps 5.
      if (other.RefreshCDTime != 0L) {
        RefreshCDTime = other.RefreshCDTime;
      }
      if (other.RefreshNum != 0) {
        RefreshNum = other.RefreshNum;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags other than 8 and 16 are skipped and dropped.
            input.SkipLastField();
            break;
          case 8: {
            // A later tag 8 in the stream overwrites an earlier one, so the last value wins, even
            // when it is zero.
            RefreshCDTime = input.ReadInt64();
            break;
          }
          case 16: {
            RefreshNum = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
