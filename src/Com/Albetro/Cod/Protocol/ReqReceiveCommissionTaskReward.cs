/*
 * Request message holding one signed 64-bit value, EntityId, as field 1. Zero is treated as absent
 * on every path: WriteTo and CalculateSize skip it, GetHashCode leaves it out, and
 * MergeFrom(other) does not copy it. Decoding goes through Parser into
 * MergeFrom(CodedInputStream), which keeps the last value read for tag 8.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace Com.Albetro.Cod.Protocol {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class ReqReceiveCommissionTaskReward : pb::IMessage<ReqReceiveCommissionTaskReward>, pb::IDeepCloneable<ReqReceiveCommissionTaskReward>, pb::IMessage {
        private static readonly pb::MessageParser<ReqReceiveCommissionTaskReward> _parser = new pb::MessageParser<ReqReceiveCommissionTaskReward>(() => new ReqReceiveCommissionTaskReward());
        public const int EntityIdFieldNumber = 1;
        /// <summary>
        /// There is no separate presence flag, so an explicit zero cannot be told apart from a
        /// field that was never set.
        /// </summary>
        private long entityId_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ReqReceiveCommissionTaskReward() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ReqReceiveCommissionTaskReward(ReqReceiveCommissionTaskReward other) : this() {
            entityId_ = other.entityId_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<ReqReceiveCommissionTaskReward> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
            // Index 148 into the shared descriptor's message list. It must match the schema's
            // message order for reflection and ToString to describe this type.
            get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[148]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ReqReceiveCommissionTaskReward Clone() {
            return new ReqReceiveCommissionTaskReward(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public long EntityId {
            get { return entityId_; }
            set {
                entityId_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
            return Equals(other as ReqReceiveCommissionTaskReward);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(ReqReceiveCommissionTaskReward other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (EntityId != other.EntityId) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
            int hash = 1;
            // Leaving out the zero case keeps the hash consistent with Equals, because an unset id
            // and a zero id compare equal and both hash to 1.
            if (EntityId != 0L) hash ^= EntityId.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void WriteTo(pb::CodedOutputStream output) {
            // Tag 8 is field 1 with wire type 0 (varint), since (1 << 3) | 0 = 8.
            if (EntityId != 0L) {
                output.WriteRawTag(8);
                output.WriteInt64(EntityId);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
            int size = 0;
            if (EntityId != 0L) {
                // The size is one tag byte plus the varint length. For EntityId = 300 that is 1 +
                // 2 = 3 bytes, and any negative id costs 1 + 10 = 11 because int64 varints carry
                // the full sign-extended value.
                size += 1 + pb::CodedOutputStream.ComputeInt64Size(EntityId);
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(ReqReceiveCommissionTaskReward other) {
            if (other == null) {
                return;
            }
            // A zero in the source never overwrites a set id, so a merge cannot reset the field
            // back to zero.
            if (other.EntityId != 0L) {
                EntityId = other.EntityId;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            // Ends when ReadTag returns 0 at the end of the input.
            while ((tag = input.ReadTag()) != 0) {
              switch(tag) {
                default:
                  // Any other tag is skipped and its data discarded.
                  input.SkipLastField();
                  break;
                case 8: {
                  // If tag 8 appears more than once, each read overwrites the previous one, so the
                  // last value wins.
                  EntityId = input.ReadInt64();
                  break;
                }
              }
            }
        }
    }
}
