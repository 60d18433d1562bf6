/*
 * Request message carrying EntityId (int64, field 1) and RefreshType (int32, field 2). Both fields
 * follow the same rule: zero means absent, so it is not encoded, counted in the size, hashed or
 * merged from another instance. Parsing reads them from tags 8 and 16, and the last occurrence of
 * each tag wins. WriteTo emits the fields in field-number order, and CalculateSize mirrors it
 * exactly so the two stay in agreement.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace Com.Albetro.Cod.Protocol {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class ReqRefreshCommissionTask : pb::IMessage<ReqRefreshCommissionTask>, pb::IDeepCloneable<ReqRefreshCommissionTask>, pb::IMessage {
        private static readonly pb::MessageParser<ReqRefreshCommissionTask> _parser = new pb::MessageParser<ReqRefreshCommissionTask>(() => new ReqRefreshCommissionTask());
        public const int EntityIdFieldNumber = 1;
        private long entityId_;
        public const int RefreshTypeFieldNumber = 2;
        /// <summary>
        /// Stored as a plain int with no range check here, so any int32 value, negatives included,
        /// round-trips through encode and parse.
        /// </summary>
        private int refreshType_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ReqRefreshCommissionTask() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ReqRefreshCommissionTask(ReqRefreshCommissionTask other) : this() {
            entityId_ = other.entityId_;
            refreshType_ = other.refreshType_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pb::MessageParser<ReqRefreshCommissionTask> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static pbr::MessageDescriptor Descriptor {
            // Index 146 into the shared descriptor's message list, which must follow the schema's
            // message order.
            get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[146]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ReqRefreshCommissionTask Clone() {
            return new ReqRefreshCommissionTask(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public long EntityId {
            get { return entityId_; }
            set {
                entityId_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int RefreshType {
            get { return refreshType_; }
            set {
                refreshType_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override bool Equals(object other) {
            return Equals(other as ReqRefreshCommissionTask);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool Equals(ReqRefreshCommissionTask other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (EntityId != other.EntityId) return false;
            // Both fields must match; because unset is simply zero, an instance with no fields set
            // equals a freshly constructed one.
            if (RefreshType != other.RefreshType) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetHashCode() {
            int hash = 1;
            if (EntityId != 0L) hash ^= EntityId.GetHashCode();
            // Each field is XORed into the seed only when non-zero. With EntityId = 0 and
            // RefreshType = 0 the hash stays 1, matching the Equals view that those instances are
            // equal.
            if (RefreshType != 0) hash ^= RefreshType.GetHashCode();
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
            if (RefreshType != 0) {
                // Tag 16 is field 2 with varint wire type, since (2 << 3) | 0 = 16.
                output.WriteRawTag(16);
                output.WriteInt32(RefreshType);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CalculateSize() {
            int size = 0;
            if (EntityId != 0L) {
                size += 1 + pb::CodedOutputStream.ComputeInt64Size(EntityId);
            }
            if (RefreshType != 0) {
                // ComputeInt32Size sign-extends negatives to ten bytes. RefreshType = 3 therefore
                // costs 1 + 1 = 2 bytes, while RefreshType = -1 costs 1 + 10 = 11.
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(RefreshType);
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(ReqRefreshCommissionTask other) {
            if (other == null) {
                return;
            }
            if (other.EntityId != 0L) {
                EntityId = other.EntityId;
            }
            // Each field merges on its own, so a source with only RefreshType set leaves this
            // instance's EntityId unchanged.
            if (other.RefreshType != 0) {
                RefreshType = other.RefreshType;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
              switch(tag) {
                default:
                  // Unknown tags are skipped and dropped. This includes field 2 sent with a
                  // length-delimited wire type (tag 18).
                  input.SkipLastField();
                  break;
                case 8: {
                  EntityId = input.ReadInt64();
                  break;
                }
                case 16: {
                  // A later tag 16 replaces an earlier one, so the last value wins.
                  RefreshType = input.ReadInt32();
                  break;
                }
              }
            }
        }
    }
}
