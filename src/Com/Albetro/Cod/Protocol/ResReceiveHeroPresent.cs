/*
 * Carries one optional RewardInfo sub-message at field 1 and converts it to and from the wire
 * format. An unset field is null: WriteTo and CalculateSize skip it and it adds nothing to the
 * hash. When reading or merging, a fresh RewardInfo is created before data is merged into it.
 * Copying clones the sub-message, so a copy and its source never share it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  public sealed class ResReceiveHeroPresent : pb::IMessage<ResReceiveHeroPresent> {
    private static readonly pb::MessageParser<ResReceiveHeroPresent> _parser = new pb::MessageParser<ResReceiveHeroPresent>(() => new ResReceiveHeroPresent());
    public static pb::MessageParser<ResReceiveHeroPresent> Parser { get { return _parser; } }
    
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[482]; }
    }
    
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    
    public ResReceiveHeroPresent() {
    }
    
    public ResReceiveHeroPresent(ResReceiveHeroPresent other) : this() {
      // Assigns through the property setter, which stores the cloned value (or null) as it is.
      RewardInfo = other.rewardInfo_ != null ? other.RewardInfo.Clone() : null;
    }
    
    public ResReceiveHeroPresent Clone() {
      return new ResReceiveHeroPresent(this);
    }
    
    /// <summary>Field number for the "rewardInfo" field.</summary>
    public const int RewardInfoFieldNumber = 1;
    private global::Com.Albetro.Cod.Protocol.RewardInfo rewardInfo_;
    public global::Com.Albetro.Cod.Protocol.RewardInfo RewardInfo {
      get { return rewardInfo_; }
      set {
        rewardInfo_ = value;
      }
    }
    
    public override bool Equals(object other) {
      return Equals(other as ResReceiveHeroPresent);
    }
    public bool Equals(ResReceiveHeroPresent other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two unset fields are equal, but an unset field never equals a set one, even if that one is
      // an empty RewardInfo.
      if (!object.Equals(RewardInfo, other.RewardInfo)) return false;
      return true;
    }
    
    public override int GetHashCode() {
      int hash = 1;
      if (rewardInfo_ != null) hash ^= RewardInfo.GetHashCode();
      return hash;
    }
    
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    
    public void WriteTo(pb::CodedOutputStream output) {
      if (rewardInfo_ != null) {
        // Tag 10 is field 1 with wire type 2, and WriteMessage follows it with the length and then
        // the body.
        output.WriteRawTag(10);
        output.WriteMessage(RewardInfo);
      }
    }
    
    public int CalculateSize() {
      int size = 0;
      if (rewardInfo_ != null) {
        // ComputeMessageSize includes the length prefix, so a 200-byte RewardInfo needs a 2-byte
        // length varint, giving 1 + 2 + 200 = 203.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RewardInfo);
      }
      return size;
    }
    
    public void MergeFrom(ResReceiveHeroPresent other) {
      if (other == null) {
        return;
      }
      if (other.rewardInfo_ != null) {
        if (rewardInfo_ == null) {
          rewardInfo_ = new global::Com.Albetro.Cod.Protocol.RewardInfo();
        }
        // Merges into the existing RewardInfo rather than replacing it.
        RewardInfo.MergeFrom(other.RewardInfo);
      }
    }
    
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags this message does not know are skipped and not kept.
            input.SkipLastField();
            break;
          case 10: {
            if (rewardInfo_ == null) {
              rewardInfo_ = new global::Com.Albetro.Cod.Protocol.RewardInfo();
            }
            // Several field-1 entries in one input merge into the same RewardInfo instance.
            input.ReadMessage(rewardInfo_);
            break;
          }
        }
      }
    }
    
  }
}

#endregion Designer generated code
