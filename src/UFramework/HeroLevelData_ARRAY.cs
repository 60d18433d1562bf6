/*
 * Wraps a repeated list of HeroLevelData messages as one protobuf message so a whole table can be
 * read or written at once. Incoming bytes pass through MergeFrom(CodedInputStream), which fills
 * the items_ list through a shared field codec. WriteTo and CalculateSize use that same codec to
 * go back to bytes. Equality and hashing both depend only on that list, so two instances with
 * equal items compare equal.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace UFramework {
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
public sealed class HeroLevelData_ARRAY : pb::IMessage<HeroLevelData_ARRAY> {
  /// <summary>
  /// The factory creates an empty instance, which the parser then fills by calling MergeFrom.
  /// </summary>
  private static readonly pb::MessageParser<HeroLevelData_ARRAY> _parser = new pb::MessageParser<HeroLevelData_ARRAY>(() => new HeroLevelData_ARRAY());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public HeroLevelData_ARRAY() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public HeroLevelData_ARRAY(HeroLevelData_ARRAY other) : this() {
    // RepeatedField.Clone returns a new list object, so the copy never shares items_ with the
    // source.
    items_ = other.items_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<HeroLevelData_ARRAY> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 1 is this message's position among the messages declared in the HeroLevelData
    // descriptor file.
    get { return global::UFramework.HeroLevelDataReflection.Descriptor.MessageTypes[1]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public HeroLevelData_ARRAY Clone() {
    return new HeroLevelData_ARRAY(this);
  }

  /// <summary>Field number for the "items" field.</summary>
  public const int ItemsFieldNumber = 1;
  /// <summary>
  /// Tag 10 is field number 1 with wire type 2, length-delimited: (1 &lt;&lt; 3) | 2 = 10. It must
  /// equal the case label in MergeFrom(CodedInputStream).
  /// </summary>
  private static readonly pb::FieldCodec<global::UFramework.HeroLevelData> _repeated_items_codec
      = pb::FieldCodec.ForMessage(10, global::UFramework.HeroLevelData.Parser);
  private readonly pbc::RepeatedField<global::UFramework.HeroLevelData> items_ = new pbc::RepeatedField<global::UFramework.HeroLevelData>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::UFramework.HeroLevelData> Items {
    // There is no setter, so callers change the list in place. The same list object lasts for the
    // life of the message.
    get { return items_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as HeroLevelData_ARRAY);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(HeroLevelData_ARRAY other) {
    // Null never equals an instance. The reference check that follows skips the element comparison
    // when an object is compared with itself.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if(!items_.Equals(other.items_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // The seed 1 is XORed with the list's hash, so messages that are equal under Equals also hash
    // alike.
    hash ^= items_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    items_.WriteTo(output, _repeated_items_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    size += items_.CalculateSize(_repeated_items_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(HeroLevelData_ARRAY other) {
    if (other == null) {
      return;
    }
    // Merging appends the other message's items after the existing ones rather than replacing
    // them. A null argument leaves this message unchanged.
    items_.Add(other.items_);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of input, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Fields this message does not know are skipped and discarded, not kept.
          input.SkipLastField();
          break;
        case 10: {
          // Each occurrence of tag 10 reads one length-delimited HeroLevelData and appends it to
          // the list.
          items_.AddEntriesFrom(input, _repeated_items_codec);
          break;
        }
      }
    }
  }

}
}
