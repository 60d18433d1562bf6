/*
 * Request message pairing one int64 EntityId (field 1) with a list of int64 HeroEntityId values
 * (field 2). EntityId follows the zero-means-absent rule everywhere, while the list is always
 * compared, hashed, cloned and merged as a whole through RepeatedField. The list is written packed
 * under tag 18. The reader accepts both packed (18) and one-value-per-tag (16) input, so either
 * sender style decodes to the same list.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace Com.Albetro.Cod.Protocol {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class ReqStartCommissionTask : pb::IMessage<ReqStartCommissionTask>, pb::IDeepCloneable<ReqStartCommissionTask>, pb::IMessage {
        private static readonly pb::MessageParser<ReqStartCommissionTask> _parser = new pb::MessageParser<ReqStartCommissionTask>(() => new ReqStartCommissionTask());
        public const int EntityIdFieldNumber = 1;
        private long entityId_;
        public const int HeroEntityIdFieldNumber = 2;
        private static readonly pb::FieldCodec<long> _repeated_heroEntityId_codec
            = pb::FieldCodec.ForInt64(18);
        /// <summary>
        /// Never null, and callers fill it through HeroEntityId. Order and duplicate ids are kept
        /// exactly as added.
        /// </summary>
        private readonly pbc::RepeatedField<long> heroEntityId_ = new pbc::RepeatedField<long>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ReqStartCommissionTask() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ReqStartCommissionTask(ReqStartCommissionTask other) : this() {
            entityId_ = other.entityId_;
            // Copies the id and clones the list, so adding ids to the copy leaves the source's
            // list unchanged.
            heroEntityId_ = other.heroEntityId_.Clone();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<ReqStartCommissionTask> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
            // Index 150 into the shared descriptor's message list, which must follow the schema's
            // message order.
            get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[150]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ReqStartCommissionTask Clone() {
            return new ReqStartCommissionTask(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public long EntityId {
            get { return entityId_; }
            set {
                entityId_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public pbc::RepeatedField<long> HeroEntityId {
            get { return heroEntityId_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
            return Equals(other as ReqStartCommissionTask);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(ReqStartCommissionTask other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (EntityId != other.EntityId) return false;
            // Order-sensitive comparison: lists [1, 2] and [2, 1] make the messages unequal.
            if(!heroEntityId_.Equals(other.heroEntityId_)) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
            int hash = 1;
            if (EntityId != 0L) hash ^= EntityId.GetHashCode();
            // The list hash is always mixed in, even when the list is empty, unlike EntityId,
            // which is skipped at zero.
            hash ^= heroEntityId_.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void WriteTo(pb::CodedOutputStream output) {
            if (EntityId != 0L) {
                output.WriteRawTag(8);
                output.WriteInt64(EntityId);
            }
            // An empty list writes nothing. For values 5 and 7 the codec writes tag 18, length 2,
            // then the bytes 05 and 07, which is 4 bytes in all.
            heroEntityId_.WriteTo(output, _repeated_heroEntityId_codec);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
            int size = 0;
            if (EntityId != 0L) {
                size += 1 + pb::CodedOutputStream.ComputeInt64Size(EntityId);
            }
            // Covers the tag, the length prefix and the packed varints, so the list {5, 7} adds 4
            // and an empty list adds 0.
            size += heroEntityId_.CalculateSize(_repeated_heroEntityId_codec);
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(ReqStartCommissionTask other) {
            if (other == null) {
                return;
            }
            if (other.EntityId != 0L) {
                EntityId = other.EntityId;
            }
            // Appends the source's ids after the existing ones with no deduplication, so merging
            // the same source twice repeats its ids.
            heroEntityId_.Add(other.heroEntityId_);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
              switch(tag) {
                default:
                  input.SkipLastField();
                  break;
                case 8: {
                  EntityId = input.ReadInt64();
                  break;
                }
                // Tag 16 arrives when a sender writes one varint per tag; the codec reads that
                // single value and appends it.
                case 16:
                // Tag 18 carries a packed block, and AddEntriesFrom keeps reading varints until
                // the block's length is used up.
                case 18: {
                  heroEntityId_.AddEntriesFrom(input, _repeated_heroEntityId_codec);
                  break;
                }
              }
            }
        }
    }
}
