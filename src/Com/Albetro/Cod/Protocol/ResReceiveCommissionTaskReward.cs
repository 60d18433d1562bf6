/*
 * Response message holding only a repeated field 1 of RewardInfo messages. A codec keyed on tag 10
 * drives WriteTo, CalculateSize and AddEntriesFrom. Equality, hashing, cloning and merging each
 * delegate to the RepeatedField. An empty list encodes to zero bytes and parses back as an empty
 * list, so "no rewards" and "field missing" look the same to a receiver.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace Com.Albetro.Cod.Protocol {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class ResReceiveCommissionTaskReward : pb::IMessage<ResReceiveCommissionTaskReward>, pb::IDeepCloneable<ResReceiveCommissionTaskReward>, pb::IMessage {
        private static readonly pb::MessageParser<ResReceiveCommissionTaskReward> _parser = new pb::MessageParser<ResReceiveCommissionTaskReward>(() => new ResReceiveCommissionTaskReward());
        public const int RewardsFieldNumber = 1;
        /// <summary>
        /// Each RewardInfo is written as tag 10, a length prefix, then its own encoding. The
        /// element parser reads each record back into a new RewardInfo.
        /// </summary>
        private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.RewardInfo> _repeated_rewards_codec
            = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.RewardInfo.Parser);
        /// <summary>
        /// Never null: it is created with the instance and replaced only by the copy constructor,
        /// so callers use Rewards to add or clear entries.
        /// </summary>
        private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo> rewards_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ResReceiveCommissionTaskReward() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ResReceiveCommissionTaskReward(ResReceiveCommissionTaskReward other) : this() {
            // Clones the list and, because RewardInfo is a message type, each element too, so the
            // copy and source do not share rewards.
            rewards_ = other.rewards_.Clone();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<ResReceiveCommissionTaskReward> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
            // Index 149 into the shared descriptor's message list, which must follow the schema's
            // message order.
            get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[149]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ResReceiveCommissionTaskReward Clone() {
            return new ResReceiveCommissionTaskReward(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo> Rewards {
            get { return rewards_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
            return Equals(other as ResReceiveCommissionTaskReward);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(ResReceiveCommissionTaskReward other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // Equal only when both lists have the same count and each pair of RewardInfo elements
            // in the same position is equal.
            if(!rewards_.Equals(other.rewards_)) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
            int hash = 1;
            // Starts from 1 and XORs in the list hash, which depends on every element.
            hash ^= rewards_.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void WriteTo(pb::CodedOutputStream output) {
            rewards_.WriteTo(output, _repeated_rewards_codec);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
            int size = 0;
            // The total is, for each entry, one tag byte plus its length-prefix varint plus the
            // entry's own size, summed over the list.
            size += rewards_.CalculateSize(_repeated_rewards_codec);
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(ResReceiveCommissionTaskReward other) {
            if (other == null) {
                return;
            }
            // Adds the other message's entries after the current ones. Nothing is replaced or
            // deduplicated.
            rewards_.Add(other.rewards_);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
              switch(tag) {
                default:
                  // Unrecognised fields are consumed and discarded, so they are lost on
                  // re-encoding.
                  input.SkipLastField();
                  break;
                case 10: {
                  // One RewardInfo is appended per tag-10 record, in stream order.
                  rewards_.AddEntriesFrom(input, _repeated_rewards_codec);
                  break;
                }
              }
            }
        }
    }
}
