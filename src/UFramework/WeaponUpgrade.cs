/*
 * Defines WeaponUpgrade, a protobuf record with three ints, a repeated int list PartsQuality and a
 * float Dismantleparameter, plus WeaponUpgrade_ARRAY, which holds a list of such records as one
 * message. WeaponUpgradeReflection builds the shared descriptor in its static constructor, and the
 * two types look up their schema at index 0 and 1. Scalar fields are written and merged only when
 * non-zero. PartsQuality is written packed, is read in either packed or unpacked form, and is
 * appended rather than replaced on merge. WriteTo and CalculateSize use the same field order and
 * conditions.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace UFramework {
    /// <summary>Holder for reflection information generated from xlsx_proto/WeaponUpgrade.proto</summary>
    public static class WeaponUpgradeReflection {
        #region Descriptor
        /// <summary>
        /// Assigned once by the static constructor and only read after that, through Descriptor.
        /// </summary>
        private static pbr::FileDescriptor descriptor;

        public static pbr::FileDescriptor Descriptor {
            get { return descriptor; }
        }

        /// <summary>
        /// Runs before the first access to a static member, and the descriptor depends on no other
        /// file.
        /// </summary>
        static WeaponUpgradeReflection() {
            byte[] descriptorData = global::System.Convert.FromBase64String(
                string.Concat(
                "Ch54bHN4X3Byb3RvL1dlYXBvblVwZ3JhZGUucHJvdG8SCnVGcmFtZXdvcmsi",
                "ewoNV2VhcG9uVXBncmFkZRIKCgJJZBgBIAEoBRIWCg5FbmNoYW5jZUVmZmVj",
                "dBgCIAEoBRIUCgxFbmNoYW5jZU5lZWQYAyABKAUSFAoMUGFydHNRdWFsaXR5",
                "GAQgAygFEhoKEkRpc21hbnRsZXBhcmFtZXRlchgFIAEoAiI/ChNXZWFwb25V",
                "cGdyYWRlX0FSUkFZEigKBWl0ZW1zGAEgAygLMhkudUZyYW1ld29yay5XZWFw",
                "b25VcGdyYWRlYgZwcm90bzM="));
            // The name array for WeaponUpgrade must list its five properties in field order, and
            // the two type entries must follow the descriptor's message order.
            descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
                new pbr::FileDescriptor[] { },
                new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
                    new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.WeaponUpgrade), global::UFramework.WeaponUpgrade.Parser, new[]{ "Id", "EnchanceEffect", "EnchanceNeed", "PartsQuality", "Dismantleparameter" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.WeaponUpgrade_ARRAY), global::UFramework.WeaponUpgrade_ARRAY.Parser, new[]{ "Items" }, null, null, null)
                }));
        }
        #endregion
    }
    #region Messages
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class WeaponUpgrade : pb::IMessage<WeaponUpgrade> {
        /// <summary>
        /// The factory gives each parse a fresh record with zero scalars and an empty PartsQuality.
        /// </summary>
        private static readonly pb::MessageParser<WeaponUpgrade> _parser = new pb::MessageParser<WeaponUpgrade>(() => new WeaponUpgrade());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public WeaponUpgrade() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public WeaponUpgrade(WeaponUpgrade other) : this() {
            // The scalar fields are copied by value.
            id_ = other.id_;
            enchanceEffect_ = other.enchanceEffect_;
            enchanceNeed_ = other.enchanceNeed_;
            // PartsQuality gets its own list, so the copy and the source can be edited
            // independently.
            partsQuality_ = other.partsQuality_.Clone();
            dismantleparameter_ = other.dismantleparameter_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<WeaponUpgrade> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
            // Index 0 matches the first entry passed to FromGeneratedCode.
            get { return global::UFramework.WeaponUpgradeReflection.Descriptor.MessageTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public WeaponUpgrade Clone() {
            return new WeaponUpgrade(this);
        }

        /// <summary>Field number for the "Id" field.</summary>
        public const int IdFieldNumber = 1;
        /// <summary>
        /// Zero is the proto3 default for each int field here, so it is not written and does not
        /// overwrite during a merge.
        /// </summary>
        private int id_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int Id {
            get { return id_; }
            set {
                id_ = value;
            }
        }

        /// <summary>Field number for the "EnchanceEffect" field.</summary>
        public const int EnchanceEffectFieldNumber = 2;
        private int enchanceEffect_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int EnchanceEffect {
            get { return enchanceEffect_; }
            set {
                enchanceEffect_ = value;
            }
        }

        /// <summary>Field number for the "EnchanceNeed" field.</summary>
        public const int EnchanceNeedFieldNumber = 3;
        private int enchanceNeed_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int EnchanceNeed {
            get { return enchanceNeed_; }
            set {
                enchanceNeed_ = value;
            }
        }

        /// <summary>Field number for the "PartsQuality" field.</summary>
        public const int PartsQualityFieldNumber = 4;
        /// <summary>
        /// Tag 34 is field 4 with wire type 2, so the list is written packed. For example, [1, 2,
        /// 3] becomes byte 34, length 3, then 1, 2, 3: five bytes in all.
        /// </summary>
        private static readonly pb::FieldCodec<int> _repeated_partsQuality_codec
            = pb::FieldCodec.ForInt32(34);
        /// <summary>
        /// Readonly and never null, with no setter; callers fill it through the PartsQuality
        /// getter.
        /// </summary>
        private readonly pbc::RepeatedField<int> partsQuality_ = new pbc::RepeatedField<int>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public pbc::RepeatedField<int> PartsQuality {
            get { return partsQuality_; }
        }

        /// <summary>Field number for the "Dismantleparameter" field.</summary>
        public const int DismantleparameterFieldNumber = 5;
        /// <summary>
        /// Sent as a 4-byte fixed-width float rather than a varint, so its encoded size does not
        /// depend on the value.
        /// </summary>
        private float dismantleparameter_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public float Dismantleparameter {
            get { return dismantleparameter_; }
            set {
                dismantleparameter_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
            return Equals(other as WeaponUpgrade);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(WeaponUpgrade other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (Id != other.Id) return false;
            if (EnchanceEffect != other.EnchanceEffect) return false;
            if (EnchanceNeed != other.EnchanceNeed) return false;
            // PartsQuality must match element by element and in the same order.
            if(!partsQuality_.Equals(other.partsQuality_)) return false;
            if (Dismantleparameter != other.Dismantleparameter) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
            int hash = 1;
            if (Id != 0) hash ^= Id.GetHashCode();
            if (EnchanceEffect != 0) hash ^= EnchanceEffect.GetHashCode();
            if (EnchanceNeed != 0) hash ^= EnchanceNeed.GetHashCode();
            hash ^= partsQuality_.GetHashCode();
            // The list hash is always mixed in, while the scalars only add to the hash when
            // non-zero, and that leaves the result of equal records unchanged.
            if (Dismantleparameter != 0F) hash ^= Dismantleparameter.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void WriteTo(pb::CodedOutputStream output) {
            // Fields are written in ascending field number, and CalculateSize checks the same
            // conditions in the same order.
            if (Id != 0) {
                output.WriteRawTag(8);
                output.WriteInt32(Id);
            }
            if (EnchanceEffect != 0) {
                output.WriteRawTag(16);
                output.WriteInt32(EnchanceEffect);
            }
            if (EnchanceNeed != 0) {
                // Tag 24 is field 3 as a varint (3 << 3 | 0).
                output.WriteRawTag(24);
                output.WriteInt32(EnchanceNeed);
            }
            // An empty list writes nothing; otherwise one tag, one length and the packed varints
            // are written.
            partsQuality_.WriteTo(output, _repeated_partsQuality_codec);
            if (Dismantleparameter != 0F) {
                // Tag 45 is field 5 with wire type 5, a fixed 32-bit value (5 << 3 | 5).
                output.WriteRawTag(45);
                output.WriteFloat(Dismantleparameter);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
            int size = 0;
            if (Id != 0) {
                // With Id 1, PartsQuality [1, 2, 3] and Dismantleparameter 0.5, the total is 2 + 5
                // + 5 = 12 bytes.
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
            }
            if (EnchanceEffect != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(EnchanceEffect);
            }
            if (EnchanceNeed != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(EnchanceNeed);
            }
            // Adds the tag, the length varint and the packed values, or 0 for an empty list.
            size += partsQuality_.CalculateSize(_repeated_partsQuality_codec);
            if (Dismantleparameter != 0F) {
                // One tag byte plus four fixed bytes, whatever the float's value.
                size += 1 + 4;
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(WeaponUpgrade other) {
            if (other == null) {
                return;
            }
            // Only non-zero scalars overwrite, so merging cannot clear a field back to 0.
            if (other.Id != 0) {
                Id = other.Id;
            }
            if (other.EnchanceEffect != 0) {
                EnchanceEffect = other.EnchanceEffect;
            }
            if (other.EnchanceNeed != 0) {
                EnchanceNeed = other.EnchanceNeed;
            }
            // Appends rather than replaces: merging [1, 2] into [3] gives [3, 1, 2].
            partsQuality_.Add(other.partsQuality_);
            if (other.Dismantleparameter != 0F) {
                Dismantleparameter = other.Dismantleparameter;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            // ReadTag returns 0 at the end of the input, which ends the loop.
            while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
                default:
                input.SkipLastField();
                break;
                // If a scalar appears more than once, the last value read wins.
                case 8: {
                    Id = input.ReadInt32();
                    break;
                }
                case 16: {
                    EnchanceEffect = input.ReadInt32();
                    break;
                }
                case 24: {
                    EnchanceNeed = input.ReadInt32();
                    break;
                }
                // Tag 34 is the packed form (one length-prefixed run of varints) and tag 32 the
                // unpacked form (one tag per value). AddEntriesFrom accepts either and appends, so
                // one stream may mix both.
                case 34:
                case 32: {
                    partsQuality_.AddEntriesFrom(input, _repeated_partsQuality_codec);
                    break;
                }
                case 45: {
                    // Reads the four fixed bytes written under tag 45.
                    Dismantleparameter = input.ReadFloat();
                    break;
                }
            }
            }
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class WeaponUpgrade_ARRAY : pb::IMessage<WeaponUpgrade_ARRAY> {
        /// <summary>
        /// The factory gives each parse a new empty list message.
        /// </summary>
        private static readonly pb::MessageParser<WeaponUpgrade_ARRAY> _parser = new pb::MessageParser<WeaponUpgrade_ARRAY>(() => new WeaponUpgrade_ARRAY());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public WeaponUpgrade_ARRAY() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public WeaponUpgrade_ARRAY(WeaponUpgrade_ARRAY other) : this() {
            // The copy gets its own list, so edits to its Items do not reach the source.
            items_ = other.items_.Clone();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<WeaponUpgrade_ARRAY> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
            // Index 1 matches the second entry passed to FromGeneratedCode.
            get { return global::UFramework.WeaponUpgradeReflection.Descriptor.MessageTypes[1]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public WeaponUpgrade_ARRAY Clone() {
            return new WeaponUpgrade_ARRAY(this);
        }

        /// <summary>Field number for the "Items" field.</summary>
        public const int ItemsFieldNumber = 1;
        /// <summary>
        /// Tag 10 is field 1, length-delimited; each record costs 1 tag byte, a length varint and
        /// its body. The 12-byte record above therefore takes 14 bytes.
        /// </summary>
        private static readonly pb::FieldCodec<global::UFramework.WeaponUpgrade> _repeated_items_codec
            = pb::FieldCodec.ForMessage(10, global::UFramework.WeaponUpgrade.Parser);
        /// <summary>
        /// Readonly and never null; edited in place through the Items getter.
        /// </summary>
        private readonly pbc::RepeatedField<global::UFramework.WeaponUpgrade> items_ = new pbc::RepeatedField<global::UFramework.WeaponUpgrade>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public pbc::RepeatedField<global::UFramework.WeaponUpgrade> Items {
            get { return items_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
            return Equals(other as WeaponUpgrade_ARRAY);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(WeaponUpgrade_ARRAY other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // The lists must hold equal records in the same order.
            if(!items_.Equals(other.items_)) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
            int hash = 1;
            // Starts at 1 and XORs in the list hash, so lists that are equal hash alike.
            hash ^= items_.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void WriteTo(pb::CodedOutputStream output) {
            // An empty list writes nothing, so the message is zero bytes long.
            items_.WriteTo(output, _repeated_items_codec);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
            int size = 0;
            // Must total exactly what WriteTo emits for the same list.
            size += items_.CalculateSize(_repeated_items_codec);
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(WeaponUpgrade_ARRAY other) {
            if (other == null) {
                return;
            }
            // Appends other's records after the existing ones; nothing is replaced.
            items_.Add(other.items_);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
                default:
                // Unknown fields are skipped and discarded.
                input.SkipLastField();
                break;
                case 10: {
                    // Each tag-10 record is parsed with WeaponUpgrade.Parser and appended in
                    // stream order.
                    items_.AddEntriesFrom(input, _repeated_items_codec);
                    break;
                }
            }
            }
        }
    }

    #endregion

}
