/*
 * Carries one repeated field 1 of CommissionTaskInfo messages and has no other state. Encoding
 * runs through CalculateSize and WriteTo, and decoding runs through Parser into
 * MergeFrom(CodedInputStream). Both directions use the same static codec keyed on tag 10.
 * Equality, hashing, cloning and merging all come down to operations on the single RepeatedField.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace Com.Albetro.Cod.Protocol {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class PushCommissionTaskInfo : pb::IMessage<PushCommissionTaskInfo>, pb::IDeepCloneable<PushCommissionTaskInfo>, pb::IMessage {
        /// <summary>
        /// Shared parser whose factory makes a blank instance; parsing then fills it through
        /// MergeFrom(CodedInputStream).
        /// </summary>
        private static readonly pb::MessageParser<PushCommissionTaskInfo> _parser = new pb::MessageParser<PushCommissionTaskInfo>(() => new PushCommissionTaskInfo());
        public const int CommissionInfosFieldNumber = 1;
        /// <summary>
        /// Tag 10 is field 1 with wire type 2 (length-delimited), since (1 &lt;&lt; 3) | 2 = 10.
        /// Each entry goes out as its own tagged, length-prefixed record.
        /// </summary>
        private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.CommissionTaskInfo> _repeated_commissionInfos_codec
            = pb::FieldCodec.ForMessage(10, global::Com.Albetro.Cod.Protocol.CommissionTaskInfo.Parser);
        /// <summary>
        /// Never null: it is created here and replaced only in the copy constructor, so callers
        /// fill or clear the list through CommissionInfos instead of assigning it.
        /// </summary>
        private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.CommissionTaskInfo> commissionInfos_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.CommissionTaskInfo>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public PushCommissionTaskInfo() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public PushCommissionTaskInfo(PushCommissionTaskInfo other) : this() {
            // Clones the list together with its message elements, so edits to the copy do not
            // reach the source.
            commissionInfos_ = other.commissionInfos_.Clone();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<PushCommissionTaskInfo> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
            // Index 145 selects this type from the shared file descriptor's message list. It must
            // match the order of messages there, or reflection and diagnostic JSON describe the
            // wrong type.
            get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[145]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public PushCommissionTaskInfo Clone() {
            return new PushCommissionTaskInfo(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.CommissionTaskInfo> CommissionInfos {
            get { return commissionInfos_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
            return Equals(other as PushCommissionTaskInfo);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(PushCommissionTaskInfo other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // Compares count and then each element in order, so the same entries in a different
            // order are unequal.
            if(!commissionInfos_.Equals(other.commissionInfos_)) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
            int hash = 1;
            hash ^= commissionInfos_.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void WriteTo(pb::CodedOutputStream output) {
            // An empty list writes nothing, so an empty message encodes to zero bytes.
            commissionInfos_.WriteTo(output, _repeated_commissionInfos_codec);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
            int size = 0;
            size += commissionInfos_.CalculateSize(_repeated_commissionInfos_codec);
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(PushCommissionTaskInfo other) {
            if (other == null) {
                return;
            }
            // Appends the other message's entries after the existing ones, so merging the same
            // source twice duplicates them.
            commissionInfos_.Add(other.commissionInfos_);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            // ReadTag returns 0 at the end of the input or the current length limit, which ends
            // the loop.
            while ((tag = input.ReadTag()) != 0) {
              switch(tag) {
                default:
                  // Unrecognised fields are consumed and not kept, so re-encoding a parsed message
                  // drops them.
                  input.SkipLastField();
                  break;
                case 10: {
                  // Each tag-10 record adds one entry, and records spread across the stream
                  // accumulate in arrival order.
                  commissionInfos_.AddEntriesFrom(input, _repeated_commissionInfos_codec);
                  break;
                }
              }
            }
        }
    }
}
