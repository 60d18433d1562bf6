// Config table classes in the form of the generated protobuf classes beside them.
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
namespace UFramework {

  /// <summary>
  /// The whole HeroTalent table: its rows in file order.
  /// </summary>
  public sealed class HeroTalent_ARRAY : pb::IMessage<HeroTalent_ARRAY> {
    /// <summary>
    /// One parser instance is shared by the type; its factory lambda creates an empty
    /// HeroTalent_ARRAY, and the parser then fills it through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<HeroTalent_ARRAY> _parser = new pb::MessageParser<HeroTalent_ARRAY>(() => new HeroTalent_ARRAY());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<HeroTalent_ARRAY> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 selects the second message type in HeroTalentReflection's file descriptor. It has
      // to agree with the order in which that holder registers its types, or reflection and JSON
      // output would describe the wrong message.
      get { return global::UFramework.HeroTalentReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HeroTalent_ARRAY() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HeroTalent_ARRAY(HeroTalent_ARRAY other) : this() {
      // Clone gives the copy its own RepeatedField, so adding or removing rows on either instance
      // leaves the other's list as it was.
      items_ = other.items_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HeroTalent_ARRAY Clone() {
      return new HeroTalent_ARRAY(this);
    }

    /// <summary>Field number for the "Items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2, that is (1 &lt;&lt; 3) | 2, so each row is written and
    /// read as a length-delimited HeroTalent under its own tag.
    /// </summary>
    private static readonly pb::FieldCodec<global::UFramework.HeroTalent> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::UFramework.HeroTalent.Parser);
    private readonly pbc::RepeatedField<global::UFramework.HeroTalent> items_ = new pbc::RepeatedField<global::UFramework.HeroTalent>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::UFramework.HeroTalent> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as HeroTalent_ARRAY);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(HeroTalent_ARRAY other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares element by element in order, so the same rows in a
      // different order make two tables unequal.
      if(!items_.Equals(other.items_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= items_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      items_.WriteTo(output, _repeated_items_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each row costs its tag byte plus a varint length plus the row's own size. An empty list
      // adds nothing, so an empty table serializes to zero bytes.
      size += items_.CalculateSize(_repeated_items_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(HeroTalent_ARRAY other) {
      if (other == null) {
        return;
      }
      // Appends the other table's rows after the current ones, keeping their order; no row is
      // dropped as a duplicate.
      items_.Add(other.items_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Calling this on a table
      // that already has rows appends to them rather than replacing them.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped, so input that holds fields this class does not know still
            // parses.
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

#endregion Designer generated code
