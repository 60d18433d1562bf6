/*
 * Wraps a list of HeroList messages as one protobuf message whose single field, number 1, is a
 * repeated embedded message. All reading and writing goes through one shared codec. WriteTo and
 * CalculateSize pass the list to that codec. MergeFrom(CodedInputStream) feeds every tag-10 record
 * to it and reads past any other tag. Copying, equality and hashing all defer to the
 * RepeatedField, so two instances match exactly when their lists hold equal elements in the same
 * order.
 */
using System.Diagnostics.CodeAnalysis;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using System;

namespace UFramework
{
    /// <summary>
    ///  英雄列表
    /// </summary>
    public sealed class HeroList_ARRAY : pb::IMessage<HeroList_ARRAY>
    {
        /// <summary>
        /// Shared by every caller. Its factory makes an empty instance, which parsing then fills
        /// through MergeFrom(CodedInputStream).
        /// </summary>
        private static readonly pb::MessageParser<HeroList_ARRAY> _parser = new pb::MessageParser<HeroList_ARRAY>(() => new HeroList_ARRAY());

        /// <summary>Field number for the "items" field.</summary>
        public const int ItemsFieldNumber = 1;
        /// <summary>
        /// Tag 10 is field 1 with wire type 2 (1 &lt;&lt; 3 | 2 = 10), the length-prefixed form
        /// each nested HeroList is written in. Elements read back are built with HeroList.Parser.
        /// </summary>
        private static readonly pb::FieldCodec<global::UFramework.HeroList> _repeated_items_codec
            = pb::FieldCodec.ForMessage(10, global::UFramework.HeroList.Parser);
        /// <summary>
        /// The list is never swapped out after construction, so Items always returns this same
        /// instance and callers edit it in place.
        /// </summary>
        private readonly pbc::RepeatedField<global::UFramework.HeroList> items_ = new pbc::RepeatedField<global::UFramework.HeroList>();

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public HeroList_ARRAY()
        {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public HeroList_ARRAY(HeroList_ARRAY other) : this()
        {
            // Clones the list rather than sharing it, so adding to or removing from the copy's
            // Items leaves the source unchanged.
            items_ = other.items_.Clone();
        }

        /// <summary>
        /// Parser for HeroList_ARRAY instances.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<HeroList_ARRAY> Parser { get { return _parser; } }

        /// <summary>
        /// Descriptor for this message.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor
        {
            // Position 1 in the message list of HeroListReflection's file descriptor; this index
            // has to track the message's place in that descriptor.
            get { return global::UFramework.HeroListReflection.Descriptor.MessageTypes[1]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public HeroList_ARRAY Clone()
        {
            return new HeroList_ARRAY(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<global::UFramework.HeroList> Items
        {
            get { return items_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other)
        {
            return Equals(other as HeroList_ARRAY);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(HeroList_ARRAY other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }

            if (ReferenceEquals(other, this))
            {
                return true;
            }
            // Compares the lists element by element in order, so the same elements in a different
            // order make the messages unequal.
            if (!items_.Equals(other.items_)) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode()
        {
            int hash = 1;
            // Mixes in only the list hash on top of the seed 1, so lists that are equal under
            // Equals give equal hashes.
            hash ^= items_.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString()
        {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output)
        {
            // Writes each element as tag 10, then a length, then its bytes. An empty list writes
            // nothing at all.
            items_.WriteTo(output, _repeated_items_codec);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize()
        {
            int size = 0;
            // Must equal the byte count WriteTo produces, because this figure is what a length
            // prefix or buffer would be sized from.
            size += items_.CalculateSize(_repeated_items_codec);
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(HeroList_ARRAY other)
        {
            if (other == null)
            {
                return;
            }
            // Appends the other list's elements after the current ones. Nothing is replaced or
            // removed, and duplicates are kept.
            items_.Add(other.items_);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input)
        {
            uint tag;
            // ReadTag yields 0 when the input or the current length limit is exhausted, which is
            // what ends the loop.
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        // Any tag other than 10 is read past and dropped, so it is not kept for a
                        // later WriteTo.
                        input.SkipLastField();
                        break;
                    case 10:
                        {
                            // Each tag-10 record adds one element. Repeated records accumulate
                            // rather than overwrite.
                            items_.AddEntriesFrom(input, _repeated_items_codec);
                            break;
                        }
                }
            }
        }

        #region Nested types

        #endregion

    }

}
