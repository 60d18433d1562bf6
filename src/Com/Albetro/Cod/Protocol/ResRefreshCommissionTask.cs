/*
 * Response message carrying at most one CommissionTaskInfo as field 1, with null meaning absent.
 * Each method checks that reference first: null is not written, sized or hashed, and Equals
 * compares through object.Equals so two nulls match. Merging, from another instance or from the
 * wire, creates the nested message on demand and then merges into it. As a result, values from
 * several sources combine instead of replacing one another.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace Com.Albetro.Cod.Protocol {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class ResRefreshCommissionTask : pb::IMessage<ResRefreshCommissionTask>, pb::IDeepCloneable<ResRefreshCommissionTask>, pb::IMessage {
        private static readonly pb::MessageParser<ResRefreshCommissionTask> _parser = new pb::MessageParser<ResRefreshCommissionTask>(() => new ResRefreshCommissionTask());
        public const int CommissionInfoFieldNumber = 1;
        /// <summary>
        /// Null until it is set, merged or parsed. The getter does not create it, so readers must
        /// check for null before use.
        /// </summary>
        private global::Com.Albetro.Cod.Protocol.CommissionTaskInfo commissionInfo_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ResRefreshCommissionTask() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ResRefreshCommissionTask(ResRefreshCommissionTask other) : this() {
            // Deep-clones the nested message when one is present, so the copy owns its own
            // instance; a null source stays null.
            CommissionInfo = other.commissionInfo_ != null ? other.CommissionInfo.Clone() : null;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<ResRefreshCommissionTask> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
            // Index 147 into the shared descriptor's message list, which must follow the schema's
            // message order.
            get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[147]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ResRefreshCommissionTask Clone() {
            return new ResRefreshCommissionTask(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::Com.Albetro.Cod.Protocol.CommissionTaskInfo CommissionInfo {
            get { return commissionInfo_; }
            set {
                commissionInfo_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
            return Equals(other as ResRefreshCommissionTask);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(ResRefreshCommissionTask other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // object.Equals handles null on either side and otherwise defers to
            // CommissionTaskInfo's own equality, so two distinct but equal nested objects match.
            if (!object.Equals(CommissionInfo, other.CommissionInfo)) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
            int hash = 1;
            // With no nested message the hash stays at the seed of 1.
            if (commissionInfo_ != null) hash ^= CommissionInfo.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void WriteTo(pb::CodedOutputStream output) {
            if (commissionInfo_ != null) {
                // Tag 10 is field 1, length-delimited. WriteMessage then writes the nested
                // message's size followed by its body.
                output.WriteRawTag(10);
                output.WriteMessage(CommissionInfo);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
            int size = 0;
            if (commissionInfo_ != null) {
                // The size is one tag byte, plus the length-prefix varint, plus the nested size.
                // An empty nested message still costs 2 bytes, so on the wire a set but empty
                // CommissionInfo differs from null.
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(CommissionInfo);
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(ResRefreshCommissionTask other) {
            if (other == null) {
                return;
            }
            if (other.commissionInfo_ != null) {
                // An existing nested instance is kept, so set values from the other message
                // overlay it while values the other lacks remain.
                if (commissionInfo_ == null) {
                    CommissionInfo = new global::Com.Albetro.Cod.Protocol.CommissionTaskInfo();
                }
                // Merges into this message's own instance rather than adopting the other's object
                // reference.
                CommissionInfo.MergeFrom(other.CommissionInfo);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
              switch(tag) {
                default:
                  // Unknown fields are skipped and not retained.
                  input.SkipLastField();
                  break;
                case 10: {
                  // If tag 10 appears more than once, later records merge into the same instance
                  // instead of replacing it.
                  if (commissionInfo_ == null) {
                    CommissionInfo = new global::Com.Albetro.Cod.Protocol.CommissionTaskInfo();
                  }
                  // ReadMessage reads the length prefix and confines the nested parse to that many
                  // bytes, then restores the outer limit.
                  input.ReadMessage(CommissionInfo);
                  break;
                }
              }
            }
        }
    }
}
