/*
 * Holds an ordered list of WeaponParts messages as one protobuf message, so that a whole set can
 * be written to or read from a single byte stream. WriteTo and CalculateSize walk Items with the
 * same static codec, and MergeFrom(CodedInputStream) reads the stream back through that codec,
 * appending to Items. Parser creates a fresh instance for each parse and merges the input into it,
 * and the schema comes from entry 1 of the WeaponPartsReflection descriptor.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace UFramework {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class WeaponParts_ARRAY : pb::IMessage<WeaponParts_ARRAY> {
        /// <summary>
        /// Shared by all parses; the factory gives each parse a new empty instance, so parsed
        /// messages do not share an Items list.
        /// </summary>
        private static readonly pb::MessageParser<WeaponParts_ARRAY> _parser = new pb::MessageParser<WeaponParts_ARRAY>(() => new WeaponParts_ARRAY());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public WeaponParts_ARRAY() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public WeaponParts_ARRAY(WeaponParts_ARRAY other) : this() {
            // RepeatedField.Clone gives the copy its own list, so adding or removing items on the
            // copy leaves the source's Items unchanged.
            items_ = other.items_.Clone();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<WeaponParts_ARRAY> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
            // Index 1 selects the second message type in WeaponPartsReflection's descriptor, and
            // ToString's JSON output depends on it, so the index must follow that descriptor's
            // message order.
            get { return global::UFramework.WeaponPartsReflection.Descriptor.MessageTypes[1]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public WeaponParts_ARRAY Clone() {
            return new WeaponParts_ARRAY(this);
        }

        /// <summary>Field number for the "Items" field.</summary>
        public const int ItemsFieldNumber = 1;
        /// <summary>
        /// Tag 10 is field 1 with wire type 2 (length-delimited). Each element is written as byte
        /// 10, then its length as a varint, then its bytes, so a 4-byte element costs 6 bytes.
        /// </summary>
        private static readonly pb::FieldCodec<global::UFramework.WeaponParts> _repeated_items_codec
            = pb::FieldCodec.ForMessage(10, global::UFramework.WeaponParts.Parser);
        /// <summary>
        /// Readonly and never null; the Items getter returns this same list, so callers edit the
        /// message in place.
        /// </summary>
        private readonly pbc::RepeatedField<global::UFramework.WeaponParts> items_ = new pbc::RepeatedField<global::UFramework.WeaponParts>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public pbc::RepeatedField<global::UFramework.WeaponParts> Items {
            get { return items_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
            return Equals(other as WeaponParts_ARRAY);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(WeaponParts_ARRAY other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // RepeatedField equality checks the count and then each element in order, so the same
            // items in a different order are not equal.
            if(!items_.Equals(other.items_)) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
            int hash = 1;
            hash ^= items_.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void WriteTo(pb::CodedOutputStream output) {
            // An empty list writes nothing, so an empty message serializes to zero bytes.
            items_.WriteTo(output, _repeated_items_codec);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
            int size = 0;
            // Must match WriteTo exactly: it counts one tag byte, the length varint and the body
            // size for each element.
            size += items_.CalculateSize(_repeated_items_codec);
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(WeaponParts_ARRAY other) {
            if (other == null) {
                return;
            }
            // Appends other's items after the existing ones; nothing is replaced or deduplicated.
            items_.Add(other.items_);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            // ReadTag returns 0 at the end of the input, and that ends the loop.
            while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
                default:
                // Unknown tags are skipped and not kept, so they are absent from any later
                // WriteTo.
                input.SkipLastField();
                break;
                case 10: {
                    // Each tag-10 record adds one element, so several records keep appending in
                    // stream order.
                    items_.AddEntriesFrom(input, _repeated_items_codec);
                    break;
                }
            }
            }
        }
    }
}
