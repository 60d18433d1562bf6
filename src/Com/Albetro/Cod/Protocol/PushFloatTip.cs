/*
 * Carries a string key, a list of string parameters and a FloatTipType value as protobuf fields 1,
 * 2 and 3, and converts them to and from the wire format. Key and TipType follow proto3 defaults
 * and are left out when empty or zero. Params is written element by element and is always appended
 * to on merge or parse. WriteTo emits the fields in field-number order, and CalculateSize applies
 * the same omission rules, so the computed size matches the bytes written.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Albetro.Cod.Protocol {

  #region Messages
  public sealed class PushFloatTip : pb::IMessage<PushFloatTip> {
    private static readonly pb::MessageParser<PushFloatTip> _parser = new pb::MessageParser<PushFloatTip>(() => new PushFloatTip());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushFloatTip> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 179 into the message types that CommandsReflection registers; it must match this
      // message's position there.
      get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[179]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushFloatTip() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushFloatTip(PushFloatTip other) : this() {
      key_ = other.key_;
      // Only the list needs its own copy; strings cannot be changed in place and tipType_ is a
      // value, so sharing them does not tie the two messages together.
      params_ = other.params_.Clone();
      tipType_ = other.tipType_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushFloatTip Clone() {
      return new PushFloatTip(this);
    }

    /// <summary>Field number for the "key" field.</summary>
    public const int KeyFieldNumber = 1;
    private string key_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Key {
      get { return key_; }
      set {
        // Null is rejected with ArgumentNullException; an empty string clears the key instead, and
        // an empty key is left out of the output.
        key_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "params" field.</summary>
    public const int ParamsFieldNumber = 2;
    private static readonly pb::FieldCodec<string> _repeated_params_codec
        = pb::FieldCodec.ForString(18);
    private readonly pbc::RepeatedField<string> params_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<string> Params {
      get { return params_; }
    }

    /// <summary>Field number for the "tipType" field.</summary>
    public const int TipTypeFieldNumber = 3;
    /// <summary>
    /// 0 is the default value and is never written.
    /// </summary>
    private global::Com.Albetro.Cod.Protocol.FloatTipType tipType_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Com.Albetro.Cod.Protocol.FloatTipType TipType {
      get { return tipType_; }
      set {
        tipType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushFloatTip);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushFloatTip other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Params is compared element by element in order, so the same strings in a different order
      // are unequal.
      if (Key != other.Key) return false;
      if(!params_.Equals(other.params_)) return false;
      if (TipType != other.TipType) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Key.Length != 0) hash ^= Key.GetHashCode();
      hash ^= params_.GetHashCode();
      if (TipType != 0) hash ^= TipType.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Key.Length != 0) {
        output.WriteRawTag(10);
        // WriteString writes the UTF-8 byte length and then the bytes: Key "hi" costs 1 tag + 1
        // length + 2 = 4 bytes.
        output.WriteString(Key);
      }
      params_.WriteTo(output, _repeated_params_codec);
      if (TipType != 0) {
        output.WriteRawTag(24);
        // Tag 24 is field 3 as a varint; the enum goes out as its int value, so a negative value
        // takes ten bytes.
        output.WriteEnum((int) TipType);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Key.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Key);
      }
      size += params_.CalculateSize(_repeated_params_codec);
      if (TipType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) TipType);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushFloatTip other) {
      if (other == null) {
        return;
      }
      // Only a non-empty key and a nonzero type overwrite, while params are appended: merging
      // ["x"] into ["a"] gives ["a", "x"].
      if (other.Key.Length != 0) {
        Key = other.Key;
      }
      params_.Add(other.params_);
      if (other.TipType != 0) {
        TipType = other.TipType;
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
            Key = input.ReadString();
            break;
          }
          case 18: {
            params_.AddEntriesFrom(input, _repeated_params_codec);
            break;
          }
          case 24: {
            // The cast does no range check, so a number with no named FloatTipType member is kept
            // as that raw number.
            tipType_ = (global::Com.Albetro.Cod.Protocol.FloatTipType) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
