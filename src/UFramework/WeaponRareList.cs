/*
 * Defines WeaponRareList, a protobuf record of two ints (Id and AddtiveAtbNum), and
 * WeaponRareList_ARRAY, which holds a list of those records as one message.
 * WeaponRareListReflection builds the shared file descriptor from embedded bytes in its static
 * constructor, and both message types read their schema from it by index: 0 for the record and 1
 * for the list. The list writes and reads each record through a tag-10 message codec that uses the
 * record's own WriteTo, CalculateSize and Parser, so the record's zero-skipping rules apply to
 * each element.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace UFramework {
    /// <summary>Holder for reflection information generated from xlsx_proto/WeaponRareList.proto</summary>
    public static class WeaponRareListReflection {
        #region Descriptor
        /// <summary>
        /// Assigned once by the static constructor and only read after that, through Descriptor.
        /// </summary>
        private static pbr::FileDescriptor descriptor;

        public static pbr::FileDescriptor Descriptor {
            get { return descriptor; }
        }

        /// <summary>
        /// Runs before the first access to any static member, so the message types' Descriptor
        /// getters can reach it lazily. The descriptor depends on no other file, hence the empty
        /// FileDescriptor array.
        /// </summary>
        static WeaponRareListReflection() {
            byte[] descriptorData = global::System.Convert.FromBase64String(
                string.Concat(
                "Ch94bHN4X3Byb3RvL1dlYXBvblJhcmVMaXN0LnByb3RvEgp1RnJhbWV3b3Jr",
                "IjMKDldlYXBvblJhcmVMaXN0EgoKAklkGAEgASgFEhUKDUFkZHRpdmVBdGJO",
                "dW0YAiABKAUiQQoUV2VhcG9uUmFyZUxpc3RfQVJSQVkSKQoFaXRlbXMYASAD",
                "KAsyGi51RnJhbWV3b3JrLldlYXBvblJhcmVMaXN0YgZwcm90bzM="));
            // The type list must follow the descriptor's message order, and each name array must
            // list that message's properties in field order; otherwise reflection binds the wrong
            // members.
            descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
                new pbr::FileDescriptor[] { },
                new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
                    new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.WeaponRareList), global::UFramework.WeaponRareList.Parser, new[]{ "Id", "AddtiveAtbNum" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.WeaponRareList_ARRAY), global::UFramework.WeaponRareList_ARRAY.Parser, new[]{ "Items" }, null, null, null)
                }));
        }
        #endregion
    }
    #region Messages
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class WeaponRareList : pb::IMessage<WeaponRareList> {
        /// <summary>
        /// The factory gives each parse a fresh record with both fields at 0.
        /// </summary>
        private static readonly pb::MessageParser<WeaponRareList> _parser = new pb::MessageParser<WeaponRareList>(() => new WeaponRareList());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public WeaponRareList() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public WeaponRareList(WeaponRareList other) : this() {
            // Both fields are plain ints, so copying the values makes a fully independent copy.
            id_ = other.id_;
            addtiveAtbNum_ = other.addtiveAtbNum_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<WeaponRareList> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
            // Index 0 is the first message type, matching the first entry passed to
            // FromGeneratedCode.
            get { return global::UFramework.WeaponRareListReflection.Descriptor.MessageTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public WeaponRareList Clone() {
            return new WeaponRareList(this);
        }

        /// <summary>Field number for the "Id" field.</summary>
        public const int IdFieldNumber = 1;
        /// <summary>
        /// Zero is the proto3 default: a zero Id is not written by WriteTo and is not copied by
        /// MergeFrom.
        /// </summary>
        private int id_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int Id {
            get { return id_; }
            set {
                id_ = value;
            }
        }

        /// <summary>Field number for the "AddtiveAtbNum" field.</summary>
        public const int AddtiveAtbNumFieldNumber = 2;
        /// <summary>
        /// Any int is accepted; WriteInt32 encodes a negative value as a 10-byte varint.
        /// </summary>
        private int addtiveAtbNum_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int AddtiveAtbNum {
            get { return addtiveAtbNum_; }
            set {
                addtiveAtbNum_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
            return Equals(other as WeaponRareList);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(WeaponRareList other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // Both fields are compared by value; the reference check above only short-cuts
            // comparing an instance with itself.
            if (Id != other.Id) return false;
            if (AddtiveAtbNum != other.AddtiveAtbNum) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
            int hash = 1;
            // Zero fields are skipped, and because an int's hash is its value, skipping 0 leaves
            // the result unchanged, so equal records hash alike.
            if (Id != 0) hash ^= Id.GetHashCode();
            if (AddtiveAtbNum != 0) hash ^= AddtiveAtbNum.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void WriteTo(pb::CodedOutputStream output) {
            // Tag 8 is field 1 as a varint (1 << 3 | 0). With both fields zero nothing is written,
            // so a default record is zero bytes long.
            if (Id != 0) {
                output.WriteRawTag(8);
                output.WriteInt32(Id);
            }
            if (AddtiveAtbNum != 0) {
                // Tag 16 is field 2 as a varint (2 << 3 | 0).
                output.WriteRawTag(16);
                output.WriteInt32(AddtiveAtbNum);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
            int size = 0;
            if (Id != 0) {
                // One tag byte plus the varint: Id 5 adds 2 bytes, Id 300 adds 3, and a negative
                // Id adds 11. These conditions must mirror WriteTo.
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
            }
            if (AddtiveAtbNum != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(AddtiveAtbNum);
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(WeaponRareList other) {
            if (other == null) {
                return;
            }
            // Only non-zero values overwrite, so a merge can never reset a field back to 0.
            if (other.Id != 0) {
                Id = other.Id;
            }
            if (other.AddtiveAtbNum != 0) {
                AddtiveAtbNum = other.AddtiveAtbNum;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
                default:
                input.SkipLastField();
                break;
                // If a field appears twice in the stream, the last value read wins.
                case 8: {
                    Id = input.ReadInt32();
                    break;
                }
                case 16: {
                    AddtiveAtbNum = input.ReadInt32();
                    break;
                }
            }
            }
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class WeaponRareList_ARRAY : pb::IMessage<WeaponRareList_ARRAY> {
        private static readonly pb::MessageParser<WeaponRareList_ARRAY> _parser = new pb::MessageParser<WeaponRareList_ARRAY>(() => new WeaponRareList_ARRAY());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public WeaponRareList_ARRAY() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public WeaponRareList_ARRAY(WeaponRareList_ARRAY other) : this() {
            // The copy gets its own list, so changing its Items does not change the source.
            items_ = other.items_.Clone();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<WeaponRareList_ARRAY> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
            // Index 1 is the second message type, matching the second entry passed to
            // FromGeneratedCode.
            get { return global::UFramework.WeaponRareListReflection.Descriptor.MessageTypes[1]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public WeaponRareList_ARRAY Clone() {
            return new WeaponRareList_ARRAY(this);
        }

        /// <summary>Field number for the "Items" field.</summary>
        public const int ItemsFieldNumber = 1;
        /// <summary>
        /// Tag 10 is field 1, length-delimited. A record with Id 5 and AddtiveAtbNum 2 encodes as 4
        /// bytes (08 05 10 02), so as an element it costs 1 tag byte, 1 length byte and 4 body
        /// bytes, 6 in all.
        /// </summary>
        private static readonly pb::FieldCodec<global::UFramework.WeaponRareList> _repeated_items_codec
            = pb::FieldCodec.ForMessage(10, global::UFramework.WeaponRareList.Parser);
        private readonly pbc::RepeatedField<global::UFramework.WeaponRareList> items_ = new pbc::RepeatedField<global::UFramework.WeaponRareList>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public pbc::RepeatedField<global::UFramework.WeaponRareList> Items {
            get { return items_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
            return Equals(other as WeaponRareList_ARRAY);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(WeaponRareList_ARRAY other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // The lists must have the same count and equal records in the same order.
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
            // An empty list writes nothing, so the message is zero bytes long.
            items_.WriteTo(output, _repeated_items_codec);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
            int size = 0;
            // Must give the same total that WriteTo produces: per element, the tag, the length
            // varint and the record size.
            size += items_.CalculateSize(_repeated_items_codec);
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(WeaponRareList_ARRAY other) {
            if (other == null) {
                return;
            }
            // Appends other's records after the existing ones, without replacing or deduplicating.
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
                    // Each tag-10 record is parsed with WeaponRareList.Parser and appended in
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
