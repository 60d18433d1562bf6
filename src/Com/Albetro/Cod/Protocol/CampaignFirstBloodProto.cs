/*
 * Pairs a campaign id (field 2) with an optional nested PlayerExposeData message (field 4) as a
 * protobuf message. For the nested field, null is the unset state. Every path checks firstBlood_
 * for null before using it. Both merge paths create an empty PlayerExposeData when needed and
 * merge into it instead of replacing it. Copying goes through the nested message's Clone, so a
 * cloned instance does not hold its source's nested reference.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class CampaignFirstBloodProto : pb::IMessage<CampaignFirstBloodProto> {
    private static readonly pb::MessageParser<CampaignFirstBloodProto> _parser = new pb::MessageParser<CampaignFirstBloodProto>(() => new CampaignFirstBloodProto());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CampaignFirstBloodProto> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is taken by position 92 in the models descriptor set, so this index must
      // follow that set's message order.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[92]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CampaignFirstBloodProto() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CampaignFirstBloodProto(CampaignFirstBloodProto other) : this() {
      campaignId_ = other.campaignId_;
      // This goes through the nested Clone instead of copying the reference, so the copy gets its
      // own PlayerExposeData. A null source stays null.
      FirstBlood = other.firstBlood_ != null ? other.FirstBlood.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CampaignFirstBloodProto Clone() {
      return new CampaignFirstBloodProto(this);
    }

    /// <summary>Field number for the "campaignId" field.</summary>
    public const int CampaignIdFieldNumber = 2;
    private int campaignId_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CampaignId {
      get { return campaignId_; }
      set {
        campaignId_ = value;
      }
    }

    /// <summary>Field number for the "firstBlood" field.</summary>
    public const int FirstBloodFieldNumber = 4;
    /// <summary>
    /// Null means absent. The setter accepts null, which clears the field and leaves it out of
    /// WriteTo, CalculateSize and the hash.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.PlayerExposeData firstBlood_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.PlayerExposeData FirstBlood {
      get { return firstBlood_; }
      set {
        firstBlood_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CampaignFirstBloodProto);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CampaignFirstBloodProto other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CampaignId != other.CampaignId) return false;
      // object.Equals treats two nulls as equal and null against non-null as unequal. Otherwise it
      // defers to the nested message's own Equals.
      if (!object.Equals(FirstBlood, other.FirstBlood)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (CampaignId != 0) hash ^= CampaignId.GetHashCode();
      if (firstBlood_ != null) hash ^= FirstBlood.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (CampaignId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(CampaignId);
      }
      if (firstBlood_ != null) {
        // Tag 34 is field 4 with wire type 2 (length-delimited): (4 << 3) | 2. WriteMessage puts
        // the nested size in front of the nested bytes. An empty but non-null FirstBlood therefore
        // still writes the tag and a zero length, two bytes, which keeps it distinct from null
        // after a round trip.
        output.WriteRawTag(34);
        output.WriteMessage(FirstBlood);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CampaignId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CampaignId);
      }
      if (firstBlood_ != null) {
        // ComputeMessageSize includes the length prefix. With the tag byte, a nested message of 10
        // bytes costs 1 + 1 + 10 = 12.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(FirstBlood);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CampaignFirstBloodProto other) {
      if (other == null) {
        return;
      }
      if (other.CampaignId != 0) {
        CampaignId = other.CampaignId;
      }
      if (other.firstBlood_ != null) {
        // When other has a nested message and this one does not, an empty target is created first
        // and then merged field by field. Nested fields set here but unset in other survive.
        if (firstBlood_ == null) {
          firstBlood_ = new global::Com.Albetro.Cod.Protocol.PlayerExposeData();
        }
        FirstBlood.MergeFrom(other.FirstBlood);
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
          case 16: {
            CampaignId = input.ReadInt32();
            break;
          }
          // If field 4 occurs several times in one stream, each occurrence is merged into the same
          // instance instead of replacing it.
          case 34: {
            if (firstBlood_ == null) {
              firstBlood_ = new global::Com.Albetro.Cod.Protocol.PlayerExposeData();
            }
            input.ReadMessage(firstBlood_);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
