/*
 * Holds two int32 values, CfgId and RemainNum, as a protobuf message and converts it to and from
 * the wire format. WriteTo and CalculateSize emit only fields that are not zero, each as a
 * one-byte tag followed by a varint. MergeFrom(CodedInputStream) reads the same tags back, so a
 * round trip restores both values. The static Parser builds empty instances for the library to
 * fill through MergeFrom. Descriptor ties the type to entry 3 of the Models.proto file descriptor
 * held by ModelsReflection.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
namespace Com.Albetro.Cod.Protocol {

  /// <summary>
  ///资源
  /// </summary>
  public sealed partial class ResourceFieldMsg : pb::IMessage<ResourceFieldMsg> {
    /// <summary>
    /// The factory gives the library a fresh empty instance, which parsing then fills through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<ResourceFieldMsg> _parser = new pb::MessageParser<ResourceFieldMsg>(() => new ResourceFieldMsg());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResourceFieldMsg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 is this message's position among the top-level messages of Models.proto, and it
      // must stay in step with that descriptor's message order.
      get { return ModelsReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResourceFieldMsg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResourceFieldMsg(ResourceFieldMsg other) : this() {
      // Both fields are value types, so the copy is independent of the source.
      cfgId_ = other.cfgId_;
      remainNum_ = other.remainNum_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResourceFieldMsg Clone() {
      return new ResourceFieldMsg(this);
    }

    /// <summary>Field number for the "CfgId" field.</summary>
    public const int CfgIdFieldNumber = 1;
    private int cfgId_;

    /// <summary>Field number for the "RemainNum" field.</summary>
    public const int RemainNumFieldNumber = 2;
    private int remainNum_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CfgId {
      get { return cfgId_; }
      set {
        cfgId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RemainNum {
      get { return remainNum_; }
      set {
        remainNum_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A null argument, or one of another type, becomes null through the as cast and so compares
      // unequal.
      return Equals(other as ResourceFieldMsg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResourceFieldMsg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CfgId != other.CfgId) return false;
      if (RemainNum != other.RemainNum) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in only fields that are not zero, so an empty message hashes
      // to 1. CfgId 5 with RemainNum 5 also gives 1 ^ 5 ^ 5 = 1.
      int hash = 1;
      if (CfgId != 0) hash ^= CfgId.GetHashCode();
      if (RemainNum != 0) hash ^= RemainNum.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Zero is the proto3 default and is not written. Tag 8 is field 1 with varint wire type (1
      // << 3 | 0), and tag 16 is field 2 (2 << 3 | 0).
      if (CfgId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(CfgId);
      }
      if (RemainNum != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(RemainNum);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CfgId != 0) {
        // Each field costs one tag byte plus its varint length. CfgId 300 adds 1 + 2 = 3, while a
        // negative value is sign-extended to 10 bytes and adds 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CfgId);
      }
      if (RemainNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RemainNum);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResourceFieldMsg other) {
      if (other == null) {
        return;
      }
      // Only fields that are not zero overwrite, so a merge cannot reset a field back to 0.
      if (other.CfgId != 0) {
        CfgId = other.CfgId;
      }
      if (other.RemainNum != 0) {
        RemainNum = other.RemainNum;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. If a tag appears more than
      // once, the last value read wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown fields are skipped and not kept, so they are absent when the message is
            // written again.
            input.SkipLastField();
            break;
          case 8: {
            CfgId = input.ReadInt32();
            break;
          }
          case 16: {
            RemainNum = input.ReadInt32();
            break;
          }
        }
      }
    }
  }
}

#endregion
