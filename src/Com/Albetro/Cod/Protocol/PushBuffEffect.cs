/*
 * Wraps one optional EffectDataInfo message as field 1 of a protobuf message that can be read from
 * and written to the wire format. A null field means the effect is absent. WriteTo, CalculateSize,
 * GetHashCode and both MergeFrom methods test for null before using it, so a fresh instance writes
 * zero bytes. Merging never replaces an existing effect object; it creates an empty one when
 * needed and merges into that.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PushBuffEffect : pb::IMessage<PushBuffEffect> {
    private static readonly pb::MessageParser<PushBuffEffect> _parser = new pb::MessageParser<PushBuffEffect>(() => new PushBuffEffect());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushBuffEffect> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[157]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushBuffEffect() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushBuffEffect(PushBuffEffect other) : this() {
      // Copies through the property setter using a clone of the source's effect, so the two
      // messages do not share one instance; a null effect is copied as null.
      BuffEffect = other.buffEffect_ != null ? other.BuffEffect.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushBuffEffect Clone() {
      return new PushBuffEffect(this);
    }

    /// <summary>Field number for the "buffEffect" field.</summary>
    public const int BuffEffectFieldNumber = 1;
    /// <summary>
    /// Null is the unset state; outside the copy constructor and the setter, only the two MergeFrom
    /// methods create an instance.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.EffectDataInfo buffEffect_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.EffectDataInfo BuffEffect {
      get { return buffEffect_; }
      set {
        // Stores the reference given, so the caller still shares it; assigning null clears the
        // field.
        buffEffect_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushBuffEffect);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushBuffEffect other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two absent effects are equal; otherwise the nested messages' Equals decides.
      if (!object.Equals(BuffEffect, other.BuffEffect)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An absent effect leaves the hash at 1.
      if (buffEffect_ != null) hash ^= BuffEffect.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (buffEffect_ != null) {
        // Tag 10 is field 1 with wire type 2, followed by the length and bytes of the effect.
        output.WriteRawTag(10);
        output.WriteMessage(BuffEffect);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (buffEffect_ != null) {
        // For an effect whose body is 20 bytes, this is 1 tag byte + 1 length byte + 20 = 22.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BuffEffect);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushBuffEffect other) {
      if (other == null) {
        return;
      }
      if (other.buffEffect_ != null) {
        // Creating an empty effect first lets MergeFrom copy only the fields the other message
        // sets, leaving the rest of an existing effect untouched.
        if (buffEffect_ == null) {
          buffEffect_ = new global::Com.Albetro.Cod.Protocol.EffectDataInfo();
        }
        BuffEffect.MergeFrom(other.BuffEffect);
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
          case 10: {
            // Reuses any effect already present, so an effect spread over several tag 10 entries
            // in the input is combined into one.
            if (buffEffect_ == null) {
              buffEffect_ = new global::Com.Albetro.Cod.Protocol.EffectDataInfo();
            }
            input.ReadMessage(buffEffect_);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
