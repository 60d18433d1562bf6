/*
 * Carries one optional CampaignFirstBloodProto submessage as field 1 and gives it the usual
 * protobuf operations: parsing, writing, sizing, deep cloning, merging and value equality. A null
 * field means absent. That one null check runs through every method: write and size skip it, merge
 * ignores it, equality and hashing treat it as a value. A parse or merge creates the submessage
 * only when the incoming data has one, so a message that never sees field 1 keeps it null.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PushCampaignFirstBlood : pb::IMessage<PushCampaignFirstBlood> {
    private static readonly pb::MessageParser<PushCampaignFirstBlood> _parser = new pb::MessageParser<PushCampaignFirstBlood>(() => new PushCampaignFirstBlood());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushCampaignFirstBlood> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up this message's descriptor by index in the CommandsReflection descriptor, so the
      // index has to follow that descriptor's message order.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[161]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // The explicit IMessage descriptor hands back the same static descriptor, so typed code and
      // reflection see one description.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushCampaignFirstBlood() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushCampaignFirstBlood(PushCampaignFirstBlood other) : this() {
      // Goes through the property setter with a cloned submessage, so the copy and the original
      // never share a CampaignFirstBloodProto.
      CampaignFirstBlood = other.campaignFirstBlood_ != null ? other.CampaignFirstBlood.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushCampaignFirstBlood Clone() {
      return new PushCampaignFirstBlood(this);
    }

    /// <summary>Field number for the "campaignFirstBlood" field.</summary>
    public const int CampaignFirstBloodFieldNumber = 1;
    private global::Com.Albetro.Cod.Protocol.CampaignFirstBloodProto campaignFirstBlood_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.CampaignFirstBloodProto CampaignFirstBlood {
      get { return campaignFirstBlood_; }
      set {
        // No null check: assigning null clears the field, and it is then not written.
        campaignFirstBlood_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushCampaignFirstBlood);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushCampaignFirstBlood other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // A null field on only one side makes the messages unequal, and two nulls are equal.
      if (!object.Equals(CampaignFirstBlood, other.CampaignFirstBlood)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Skips the field when it is null, so an empty message hashes to 1.
      if (campaignFirstBlood_ != null) hash ^= CampaignFirstBlood.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (campaignFirstBlood_ != null) {
        // The tag 10 marks field 1 as length-delimited, and WriteMessage puts the body's length in
        // front of the body.
        output.WriteRawTag(10);
        output.WriteMessage(CampaignFirstBlood);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (campaignFirstBlood_ != null) {
        // Must count exactly what WriteTo emits: one tag byte, the length varint and the body. If
        // the two differ, a parent's length prefix will be wrong.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CampaignFirstBlood);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushCampaignFirstBlood other) {
      if (other == null) {
        return;
      }
      if (other.campaignFirstBlood_ != null) {
        if (campaignFirstBlood_ == null) {
          // A fresh submessage is made only when other has one, so merging an empty message
          // changes nothing.
          campaignFirstBlood_ = new global::Com.Albetro.Cod.Protocol.CampaignFirstBloodProto();
        }
        // Merges field by field into the existing submessage instead of swapping it.
        CampaignFirstBlood.MergeFrom(other.CampaignFirstBlood);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags other than 10 are skipped and lost, which keeps parsing going when the sender
            // has more fields.
            input.SkipLastField();
            break;
          case 10: {
            if (campaignFirstBlood_ == null) {
              campaignFirstBlood_ = new global::Com.Albetro.Cod.Protocol.CampaignFirstBloodProto();
            }
            // Reads the length prefix and merges only that many bytes into the submessage.
            input.ReadMessage(campaignFirstBlood_);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
