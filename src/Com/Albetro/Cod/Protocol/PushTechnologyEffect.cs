/*
 * Wraps one optional EffectDataInfo as field 1 and serializes it with Google.Protobuf. Parser
 * hands out fresh instances for MergeFrom(CodedInputStream) to fill. WriteTo and CalculateSize
 * must agree on the bytes they count, and both emit nothing while the field is null. Copying goes
 * through EffectDataInfo.Clone and merging through EffectDataInfo.MergeFrom, so the nested object
 * is never shared by those paths.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PushTechnologyEffect : pb::IMessage<PushTechnologyEffect> {
    private static readonly pb::MessageParser<PushTechnologyEffect> _parser = new pb::MessageParser<PushTechnologyEffect>(() => new PushTechnologyEffect());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushTechnologyEffect> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 211 in CommandsReflection's message type list is this type's descriptor;
      // reordering that list breaks the lookup.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[211]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushTechnologyEffect() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushTechnologyEffect(PushTechnologyEffect other) : this() {
      // A deep copy of the nested message, or null when the source has none.
      EffectInfo = other.effectInfo_ != null ? other.EffectInfo.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushTechnologyEffect Clone() {
      return new PushTechnologyEffect(this);
    }

    /// <summary>Field number for the "effectInfo" field.</summary>
    public const int EffectInfoFieldNumber = 1;
    private global::Com.Albetro.Cod.Protocol.EffectDataInfo effectInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.EffectDataInfo EffectInfo {
      get { return effectInfo_; }
      // No copy is taken on assignment, so later changes through the caller's reference show up in
      // this message.
      set {
        effectInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushTechnologyEffect);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushTechnologyEffect other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and a null against a non-null as unequal before
      // calling the nested Equals.
      if (!object.Equals(EffectInfo, other.EffectInfo)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Hash stays 1 when the field is absent, so an empty message and one without effectInfo hash
      // alike.
      if (effectInfo_ != null) hash ^= EffectInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (effectInfo_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(EffectInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (effectInfo_ != null) {
        // For a 20-byte EffectDataInfo this adds 1 tag byte, 1 length byte and 20 body bytes, 22
        // in total.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EffectInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushTechnologyEffect other) {
      if (other == null) {
        return;
      }
      if (other.effectInfo_ != null) {
        if (effectInfo_ == null) {
          // An empty target is created first so the merge can copy only the fields the other
          // message has set.
          effectInfo_ = new global::Com.Albetro.Cod.Protocol.EffectDataInfo();
        }
        EffectInfo.MergeFrom(other.EffectInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // If field 1 appears more than once on the wire, later occurrences merge into the same
            // instance instead of replacing it.
            if (effectInfo_ == null) {
              effectInfo_ = new global::Com.Albetro.Cod.Protocol.EffectDataInfo();
            }
            input.ReadMessage(effectInfo_);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
