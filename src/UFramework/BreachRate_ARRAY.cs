/*
 * Holds a list of BreachRate messages and converts it to and from the protobuf wire format.
 * MergeFrom reads each field-1 entry from a CodedInputStream and appends it to Items. WriteTo
 * writes every item back with the same codec, and CalculateSize uses that codec too, so the
 * computed size matches the bytes written. Equality and hashing are based only on the list
 * contents. The message schema is the second message type in BreachRateReflection's file
 * descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using System.Diagnostics;

namespace UFramework {
  public sealed class BreachRate_ARRAY : pb::IMessage<BreachRate_ARRAY>{
    private static readonly pb::MessageParser<BreachRate_ARRAY> _parser = new pb::MessageParser<BreachRate_ARRAY>(() => new BreachRate_ARRAY());
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 ((1 &lt;&lt; 3) | 2), so each BreachRate is stored as a
    /// length-prefixed submessage, and BreachRate.Parser decodes each one.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.BreachRate> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.BreachRate.Parser);
    private readonly pbc::RepeatedField<global::UFramework.BreachRate> items_ = new pbc::RepeatedField<global::UFramework.BreachRate>();

    [DebuggerNonUserCode]
    public BreachRate_ARRAY() {
    }

    [DebuggerNonUserCode]
    public BreachRate_ARRAY(BreachRate_ARRAY other) : this() {
      // Cloning the list lets the copy's Items be added to or cleared without changing the
      // source's list.
      items_ = other.items_.Clone();
    }

    [DebuggerNonUserCode]
    public static pb::MessageParser<BreachRate_ARRAY> Parser { get { return _parser; } }

    [DebuggerNonUserCode]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::UFramework.BreachRateReflection.Descriptor.MessageTypes[1]; }
    }

    [DebuggerNonUserCode]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [DebuggerNonUserCode]
    public BreachRate_ARRAY Clone() {
      return new BreachRate_ARRAY(this);
    }

    /// <summary>Field number for the "items" field.</summary>
    public const int ItemsFieldNumber = 1;
    [DebuggerNonUserCode]
    public pbc::RepeatedField<global::UFramework.BreachRate> Items {
      get { return items_; }
    }

    [DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as BreachRate_ARRAY);
    }

    [DebuggerNonUserCode]
    public bool Equals(BreachRate_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [DebuggerNonUserCode]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= items_.GetHashCode();
      return hash;
    }

    [DebuggerNonUserCode]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [DebuggerNonUserCode]
    public void WriteTo(pb::CodedOutputStream output) {
      items_.WriteTo(output, _repeated_items_codec);
    }

    [DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [DebuggerNonUserCode]
    public void MergeFrom(BreachRate_ARRAY other) {
      if (other == null) {
        return;
      }
      // Items are appended, not replaced: merging a 2-item list into a 3-item one leaves 5 items,
      // and duplicates are kept.
      items_.Add(other.items_);
    }

    [DebuggerNonUserCode]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag other than 10 is skipped and not stored, so fields this class does not know
            // are lost when a message is read and then written again.
            input.SkipLastField();
            break;
          case 10: {
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }
  }
}

#pragma warning restore 1591, 0612, 3021
#endregion Designer generated code
