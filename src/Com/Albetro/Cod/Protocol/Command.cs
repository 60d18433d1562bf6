/*
 * Five protobuf message types carry hero, reward-list, talent, building and position values
 * between peers as request and response bodies. Each class keeps its fields private, exposes them
 * through properties, and implements pb::IMessage so the Google.Protobuf runtime can clone,
 * compare, size, write and parse it. Writing runs in a fixed pair: CalculateSize predicts the byte
 * count, then WriteTo emits each field that differs from its default as a wire tag followed by its
 * value. Reading goes through the static Parser, which builds an empty instance and fills it with
 * MergeFrom(CodedInputStream) until the input ends. Descriptor ties each type to its entry in
 * CommandsReflection by a fixed position.
 */
using Google.Protobuf;
using Google.Protobuf.Reflection;
using System;
using UnityEngine;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace Com.Albetro.Cod.Protocol
{
    /// <summary>
    /// Response message holding an optional ProtoHero in field 1 and a list of RewardInfo entries
    /// in field 2; a null hero means field 1 is absent, so it is neither written, counted in the
    /// size nor mixed into the hash.
    /// </summary>
    public sealed class ResHeroCompose : pb::IMessage<ResHeroCompose>
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ResHeroCompose()
        {
        }

        /// <summary>
        /// Copy constructor used by Clone: the hero is replaced by the result of its own Clone and
        /// the list by RepeatedField.Clone, so the new message does not share the source's hero or
        /// list objects.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ResHeroCompose(ResHeroCompose other) : this()
        {
            // Tests the backing field rather than the property, then assigns through the Hero
            // setter; a null source hero stays null in the copy.
            Hero = other.hero_ != null ? other.Hero.Clone() : null;
            costRewardInfos_ = other.costRewardInfos_.Clone();
        }

        /// <summary>
        /// Shared parser for this type; its factory creates an empty ResHeroCompose and fills it
        /// through MergeFrom(CodedInputStream).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<ResHeroCompose> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor
        {
            // Fetches this type's descriptor by position 88 in
            // CommandsReflection.Descriptor.MessageTypes; the index must match the order of
            // messages there, or reflection and JSON formatting would describe a different
            // message.
            get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[88]; }
        }

        /// <summary>
        /// Explicit interface member so code that holds only an IMessage reaches the same static
        /// descriptor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ResHeroCompose Clone()
        {
            return new ResHeroCompose(this);
        }

        /// <summary>Field number for the "hero" field.</summary>
        public const int HeroFieldNumber = 1;
        /// <summary>
        /// Null until assigned or until a field-1 entry is read from a stream; both MergeFrom
        /// overloads create it on demand.
        /// </summary>
        private global::Com.Albetro.Cod.Protocol.ProtoHero hero_;

        /// <summary>Field number for the "costRewardInfos" field.</summary>
        public const int CostRewardInfosFieldNumber = 2;
        /// <summary>
        /// Codec for list elements with the precomputed tag 18, which is field number 2 shifted
        /// left three bits (16) plus wire type 2 for length-delimited data; it pairs that tag with
        /// RewardInfo.Parser for both reading and writing.
        /// </summary>
        private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.RewardInfo> _repeated_costRewardInfos_codec
            = pb::FieldCodec.ForMessage(18, global::Com.Albetro.Cod.Protocol.RewardInfo.Parser);

        /// <summary>
        /// The list object is created with the message and is only replaced by the copy
        /// constructor, so callers change the rewards through CostRewardInfos instead of assigning
        /// a new list.
        /// </summary>
        private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo> costRewardInfos_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo>();


        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ProtoHero Hero
        {
            get { return hero_; }
            // Accepts null, which clears field 1; the reference is stored as given, so later
            // changes to that ProtoHero show up in this message.
            set
            {
                hero_ = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo> CostRewardInfos
        {
            get { return costRewardInfos_; }
        }

        /// <summary>
        /// The as cast turns any argument that is not a ResHeroCompose into null, so the typed
        /// overload then returns false.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other)
        {
            return Equals(other as ResHeroCompose);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(ResHeroCompose other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            // object.Equals handles one or both heroes being null before deferring to ProtoHero's
            // own Equals.
            if (!object.Equals(Hero, other.Hero)) return false;
            // RepeatedField equality compares count and then each element in order, so the same
            // rewards in a different order make the messages unequal.
            if (!costRewardInfos_.Equals(other.costRewardInfos_)) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode()
        {
            // Starts at 1 and XORs in the hash of each present field; an absent hero adds nothing,
            // which keeps equal messages on equal hashes.
            int hash = 1;
            if (hero_ != null) hash ^= Hero.GetHashCode();
            hash ^= costRewardInfos_.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString()
        {
            // Renders the message as JSON through its descriptor, for logs and debugging.
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output)
        {
            // Field 1 is written only when set; tag 10 is field 1 shifted left three bits (8) plus
            // wire type 2, followed by the hero's length prefix and bytes.
            if (hero_ != null)
            {
                output.WriteRawTag(10);
                output.WriteMessage(Hero);
            }
            // Writes each element with tag 18 and its own length prefix; an empty list writes
            // nothing.
            costRewardInfos_.WriteTo(output, _repeated_costRewardInfos_codec);
        }

        /// <summary>
        /// Must agree exactly with WriteTo, because the runtime uses this count for buffer sizes
        /// and for the length prefix when this message is nested in another.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize()
        {
            int size = 0;
            if (hero_ != null)
            {
                // One byte covers tag 10, since field numbers below 16 with any wire type fit in a
                // single varint byte; ComputeMessageSize adds the length prefix and the hero's own
                // size.
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(Hero);
            }
            size += costRewardInfos_.CalculateSize(_repeated_costRewardInfos_codec);
            return size;
        }

        /// <summary>
        /// Folds another message into this one: a present hero is merged into this hero, creating
        /// one if needed, and the other's rewards are appended after the existing ones rather than
        /// replacing them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(ResHeroCompose other)
        {
            // A null argument leaves this message unchanged.
            if (other == null)
            {
                return;
            }
            if (other.hero_ != null)
            {
                if (hero_ == null)
                {
                    hero_ = new global::Com.Albetro.Cod.Protocol.ProtoHero();
                }
                // Merges instead of assigning, so fields this hero already has survive unless the
                // other hero sets them.
                Hero.MergeFrom(other.Hero);
            }
            // Appends in order; with 2 rewards here and 3 in other, the result holds 5, the
            // original two first.
            costRewardInfos_.Add(other.costRewardInfos_);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input)
        {
            uint tag;
            // ReadTag returns 0 at the end of the input, which ends the loop; every other value is
            // the tag of one field.
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                // Tags this type does not know, such as fields from a newer peer, are skipped
                // rather than failing the parse, and their data is not kept.
                default:
                    input.SkipLastField();
                    break;
                // If field 1 appears more than once, each later occurrence merges into the same
                // hero instead of replacing it.
                case 10:
                {
                    if (hero_ == null)
                    {
                        hero_ = new global::Com.Albetro.Cod.Protocol.ProtoHero();
                    }
                    input.ReadMessage(hero_);
                    break;
                }
                // Each list element arrives with its own tag 18, and every one read is appended.
                case 18:
                {
                    costRewardInfos_.AddEntriesFrom(input, _repeated_costRewardInfos_codec);
                    break;
                }
                }
            }
        }

        /// <summary>
        /// Created once per type; each parse starts from a fresh empty instance built by the
        /// factory.
        /// </summary>
        private static readonly pb::MessageParser<ResHeroCompose> _parser = new pb::MessageParser<ResHeroCompose>(() => new ResHeroCompose());
    }

    /// <summary>
    /// Request with two numeric fields, a 64-bit HeroId and a 32-bit TalentConfigId; zero is the
    /// default for both and is never written to the wire.
    /// </summary>
    public sealed class ReqHeroTalentLearn : pb::IMessage<ReqHeroTalentLearn>
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ReqHeroTalentLearn()
        {
        }

        /// <summary>
        /// Copies the two scalar values directly; there are no references to clone.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ReqHeroTalentLearn(ReqHeroTalentLearn other) : this()
        {
            heroId_ = other.heroId_;
            talentConfigId_ = other.talentConfigId_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<ReqHeroTalentLearn> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor
        {
            // Position 89 in CommandsReflection.Descriptor.MessageTypes, directly after
            // ResHeroCompose; the same ordering rule applies.
            get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[89]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ReqHeroTalentLearn Clone()
        {
            return new ReqHeroTalentLearn(this);
        }

        /// <summary>Field number for the "heroId" field.</summary>
        public const int HeroIdFieldNumber = 1;
        /// <summary>
        /// Zero means unset: it is skipped when writing, ignored as a source by MergeFrom(other)
        /// and left out of the hash.
        /// </summary>
        private long heroId_;

        /// <summary>Field number for the "talentConfigId" field.</summary>
        public const int TalentConfigIdFieldNumber = 2;
        private int talentConfigId_;


        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public long HeroId
        {
            get { return heroId_; }
            set
            {
                heroId_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int TalentConfigId
        {
            get { return talentConfigId_; }
            set
            {
                talentConfigId_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other)
        {
            return Equals(other as ReqHeroTalentLearn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(ReqHeroTalentLearn other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            if (HeroId != other.HeroId) return false;
            if (TalentConfigId != other.TalentConfigId) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode()
        {
            int hash = 1;
            // Zero fields are skipped, so a message whose fields are all zero hashes to 1, the
            // same as a freshly constructed one.
            if (HeroId != 0L) hash ^= HeroId.GetHashCode();
            if (TalentConfigId != 0) hash ^= TalentConfigId.GetHashCode();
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
            // Tag 8 is field 1 shifted left three bits with wire type 0 (varint); nothing is
            // written for zero because a reader already starts from zero.
            if (HeroId != 0L)
            {
                output.WriteRawTag(8);
                output.WriteInt64(HeroId);
            }
            if (TalentConfigId != 0)
            {
                // Tag 16 is field 2 shifted left three bits with wire type 0.
                output.WriteRawTag(16);
                output.WriteInt32(TalentConfigId);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize()
        {
            int size = 0;
            if (HeroId != 0L)
            {
                // For HeroId 300 the varint takes 2 bytes, plus 1 for tag 8, giving 3; any
                // negative HeroId takes the full 10 varint bytes.
                size += 1 + pb::CodedOutputStream.ComputeInt64Size(HeroId);
            }
            if (TalentConfigId != 0)
            {
                // ComputeInt32Size sign-extends negatives to 64 bits, so a negative TalentConfigId
                // costs 10 bytes plus the tag byte, the same as WriteInt32 emits.
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(TalentConfigId);
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(ReqHeroTalentLearn other)
        {
            if (other == null)
            {
                return;
            }
            // Only nonzero values overwrite, so merging can never set a field back to zero; to
            // clear one, assign the property directly.
            if (other.HeroId != 0L)
            {
                HeroId = other.HeroId;
            }
            if (other.TalentConfigId != 0)
            {
                TalentConfigId = other.TalentConfigId;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                default:
                    input.SkipLastField();
                    break;
                // If a field appears twice in the stream, the later value overwrites the earlier
                // one, so the last occurrence wins.
                case 8:
                {
                    HeroId = input.ReadInt64();
                    break;
                }
                case 16:
                {
                    TalentConfigId = input.ReadInt32();
                    break;
                }
                }
            }
        }

        private static readonly pb::MessageParser<ReqHeroTalentLearn> _parser = new pb::MessageParser<ReqHeroTalentLearn>(() => new ReqHeroTalentLearn());
    }

    /// <summary>
    /// Response with the same layout and wire handling as ResHeroCompose: an optional ProtoHero in
    /// field 1 and a RewardInfo list in field 2.
    /// </summary>
    public sealed class ResHeroTalentLearn : pb::IMessage<ResHeroTalentLearn>
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ResHeroTalentLearn()
        {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ResHeroTalentLearn(ResHeroTalentLearn other) : this()
        {
            // Replaces the hero with the result of its own Clone and the list with its
            // RepeatedField clone, so the copy does not share those objects with the source.
            Hero = other.hero_ != null ? other.Hero.Clone() : null;
            costRewardInfos_ = other.costRewardInfos_.Clone();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<ResHeroTalentLearn> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor
        {
            // Position 90 in CommandsReflection.Descriptor.MessageTypes.
            get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[90]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ResHeroTalentLearn Clone()
        {
            return new ResHeroTalentLearn(this);
        }

        /// <summary>Field number for the "hero" field.</summary>
        public const int HeroFieldNumber = 1;
        private global::Com.Albetro.Cod.Protocol.ProtoHero hero_;

        /// <summary>Field number for the "costRewardInfos" field.</summary>
        public const int CostRewardInfosFieldNumber = 2;
        /// <summary>
        /// A separate static codec for this type, again with tag 18 for field 2 and
        /// RewardInfo.Parser for its elements.
        /// </summary>
        private static readonly pb::FieldCodec<global::Com.Albetro.Cod.Protocol.RewardInfo> _repeated_costRewardInfos_codec
            = pb::FieldCodec.ForMessage(18, global::Com.Albetro.Cod.Protocol.RewardInfo.Parser);

        private readonly pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo> costRewardInfos_ = new pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo>();


        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ProtoHero Hero
        {
            get { return hero_; }
            set
            {
                hero_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<global::Com.Albetro.Cod.Protocol.RewardInfo> CostRewardInfos
        {
            get { return costRewardInfos_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other)
        {
            return Equals(other as ResHeroTalentLearn);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(ResHeroTalentLearn other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            // A null hero on both sides counts as equal; a null on only one side makes the
            // messages unequal.
            if (!object.Equals(Hero, other.Hero)) return false;
            if (!costRewardInfos_.Equals(other.costRewardInfos_)) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode()
        {
            int hash = 1;
            if (hero_ != null) hash ^= Hero.GetHashCode();
            hash ^= costRewardInfos_.GetHashCode();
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
            // Tag 10 plus the hero's length-prefixed bytes, written only when a hero is present.
            if (hero_ != null)
            {
                output.WriteRawTag(10);
                output.WriteMessage(Hero);
            }
            costRewardInfos_.WriteTo(output, _repeated_costRewardInfos_codec);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize()
        {
            int size = 0;
            if (hero_ != null)
            {
                // One tag byte plus the length prefix and body that ComputeMessageSize reports,
                // matching what WriteTo emits.
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(Hero);
            }
            size += costRewardInfos_.CalculateSize(_repeated_costRewardInfos_codec);
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(ResHeroTalentLearn other)
        {
            if (other == null)
            {
                return;
            }
            if (other.hero_ != null)
            {
                if (hero_ == null)
                {
                    hero_ = new global::Com.Albetro.Cod.Protocol.ProtoHero();
                }
                // Merges into the existing hero so its fields survive unless the other hero sets
                // them.
                Hero.MergeFrom(other.Hero);
            }
            // Appends the other's rewards; nothing already in this list is removed.
            costRewardInfos_.Add(other.costRewardInfos_);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                default:
                    input.SkipLastField();
                    break;
                // Repeated field-1 entries merge into one hero, created on the first occurrence.
                case 10:
                {
                    if (hero_ == null)
                    {
                        hero_ = new global::Com.Albetro.Cod.Protocol.ProtoHero();
                    }
                    input.ReadMessage(hero_);
                    break;
                }
                case 18:
                {
                    // Every tag-18 entry adds one element to the list.
                    costRewardInfos_.AddEntriesFrom(input, _repeated_costRewardInfos_codec);
                    break;
                }
                }
            }
        }

        private static readonly pb::MessageParser<ResHeroTalentLearn> _parser = new pb::MessageParser<ResHeroTalentLearn>(() => new ResHeroTalentLearn());
    }

    /// <summary>
    /// Request with a 64-bit BuildingId in field 1 and a 32-bit Position in field 2, both
    /// defaulting to zero and omitted from the wire at zero.
    /// </summary>
    public sealed class ReqHeroCollegeOpen : pb::IMessage<ReqHeroCollegeOpen>
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ReqHeroCollegeOpen()
        {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ReqHeroCollegeOpen(ReqHeroCollegeOpen other) : this()
        {
            // Plain value copy of both fields.
            buildingId_ = other.buildingId_;
            position_ = other.position_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<ReqHeroCollegeOpen> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor
        {
            // Position 91 in CommandsReflection.Descriptor.MessageTypes.
            get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[91]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ReqHeroCollegeOpen Clone()
        {
            return new ReqHeroCollegeOpen(this);
        }

        /// <summary>Field number for the "buildingId" field.</summary>
        public const int BuildingIdFieldNumber = 1;
        private long buildingId_;

        /// <summary>Field number for the "position" field.</summary>
        public const int PositionFieldNumber = 2;
        private int position_;


        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public long BuildingId
        {
            get { return buildingId_; }
            set
            {
                buildingId_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Position
        {
            get { return position_; }
            set
            {
                position_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other)
        {
            return Equals(other as ReqHeroCollegeOpen);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(ReqHeroCollegeOpen other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            // Both fields are plain values, so equality is a direct comparison with no null
            // handling.
            if (BuildingId != other.BuildingId) return false;
            if (Position != other.Position) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode()
        {
            int hash = 1;
            if (BuildingId != 0L) hash ^= BuildingId.GetHashCode();
            if (Position != 0) hash ^= Position.GetHashCode();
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
            // Writes tag 8 then the varint BuildingId, only when nonzero.
            if (BuildingId != 0L)
            {
                output.WriteRawTag(8);
                output.WriteInt64(BuildingId);
            }
            if (Position != 0)
            {
                output.WriteRawTag(16);
                output.WriteInt32(Position);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize()
        {
            int size = 0;
            if (BuildingId != 0L)
            {
                // For BuildingId 5 the result is 2: one tag byte and one varint byte, since values
                // 0 to 127 fit in a single byte.
                size += 1 + pb::CodedOutputStream.ComputeInt64Size(BuildingId);
            }
            if (Position != 0)
            {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(Position);
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(ReqHeroCollegeOpen other)
        {
            if (other == null)
            {
                return;
            }
            // A zero BuildingId or Position in the source leaves this message's value as it was.
            if (other.BuildingId != 0L)
            {
                BuildingId = other.BuildingId;
            }
            if (other.Position != 0)
            {
                Position = other.Position;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                default:
                    input.SkipLastField();
                    break;
                case 8:
                {
                    BuildingId = input.ReadInt64();
                    break;
                }
                // Tag 16 reads field 2 as a varint and truncates it to int32, as ReadInt32 does.
                case 16:
                {
                    Position = input.ReadInt32();
                    break;
                }
                }
            }
        }

        private static readonly pb::MessageParser<ReqHeroCollegeOpen> _parser = new pb::MessageParser<ReqHeroCollegeOpen>(() => new ReqHeroCollegeOpen());
    }

    /// <summary>
    /// Response wrapping a single optional HeroCollegeInfo in field 1; with it null the message
    /// serializes to zero bytes.
    /// </summary>
    public sealed class ResHeroCollegeInfo : pb::IMessage<ResHeroCollegeInfo>
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ResHeroCollegeInfo()
        {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ResHeroCollegeInfo(ResHeroCollegeInfo other) : this()
        {
            // Clones the nested HeroCollegeInfo when present so the copy does not share it with
            // the source; null stays null.
            HeroCollegeInfo = other.heroCollegeInfo_ != null ? other.HeroCollegeInfo.Clone() : null;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<ResHeroCollegeInfo> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor
        {
            // Position 92 in CommandsReflection.Descriptor.MessageTypes.
            get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[92]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ResHeroCollegeInfo Clone()
        {
            return new ResHeroCollegeInfo(this);
        }

        /// <summary>Field number for the "heroCollegeInfo" field.</summary>
        public const int HeroCollegeInfoFieldNumber = 1;
        private global::Com.Albetro.Cod.Protocol.HeroCollegeInfo heroCollegeInfo_;


        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public HeroCollegeInfo HeroCollegeInfo
        {
            get { return heroCollegeInfo_; }
            set
            {
                // Stores the given reference as is; null clears field 1.
                heroCollegeInfo_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other)
        {
            return Equals(other as ResHeroCollegeInfo);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(ResHeroCollegeInfo other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            if (!object.Equals(HeroCollegeInfo, other.HeroCollegeInfo)) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode()
        {
            int hash = 1;
            // Without a nested message the hash is 1, matching an empty instance.
            if (heroCollegeInfo_ != null) hash ^= HeroCollegeInfo.GetHashCode();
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
            if (heroCollegeInfo_ != null)
            {
                // Tag 10 marks field 1 as length-delimited, followed by the nested message's
                // length and bytes.
                output.WriteRawTag(10);
                output.WriteMessage(HeroCollegeInfo);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize()
        {
            int size = 0;
            if (heroCollegeInfo_ != null)
            {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(HeroCollegeInfo);
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(ResHeroCollegeInfo other)
        {
            if (other == null)
            {
                return;
            }
            // A present source value is merged into this one, creating it first if absent; an
            // absent source value leaves this message's value untouched.
            if (other.heroCollegeInfo_ != null)
            {
                if (heroCollegeInfo_ == null)
                {
                    heroCollegeInfo_ = new global::Com.Albetro.Cod.Protocol.HeroCollegeInfo();
                }
                HeroCollegeInfo.MergeFrom(other.HeroCollegeInfo);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                default:
                    input.SkipLastField();
                    break;
                // Repeated occurrences of field 1 merge into the same HeroCollegeInfo instance.
                case 10:
                {
                    if (heroCollegeInfo_ == null)
                    {
                        heroCollegeInfo_ = new global::Com.Albetro.Cod.Protocol.HeroCollegeInfo();
                    }
                    input.ReadMessage(heroCollegeInfo_);
                    break;
                }
                }
            }
        }

        private static readonly pb::MessageParser<ResHeroCollegeInfo> _parser = new pb::MessageParser<ResHeroCollegeInfo>(() => new ResHeroCollegeInfo());
    }

    /// <summary>
    /// Request with three numeric fields, BuildingId (1, int64), Position (2, int32) and HeroId (3,
    /// int64), each omitted on the wire while zero.
    /// </summary>
    public sealed class ReqHeroCollegeTrain : pb::IMessage<ReqHeroCollegeTrain>
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ReqHeroCollegeTrain()
        {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ReqHeroCollegeTrain(ReqHeroCollegeTrain other) : this()
        {
            buildingId_ = other.buildingId_;
            position_ = other.position_;
            heroId_ = other.heroId_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<ReqHeroCollegeTrain> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor
        {
            // Position 93 in CommandsReflection.Descriptor.MessageTypes.
            get { return global::Com.Albetro.Cod.Protocol.CommandsReflection.Descriptor.MessageTypes[93]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ReqHeroCollegeTrain Clone()
        {
            return new ReqHeroCollegeTrain(this);
        }

        /// <summary>Field number for the "buildingId" field.</summary>
        public const int BuildingIdFieldNumber = 1;
        private long buildingId_;

        /// <summary>Field number for the "position" field.</summary>
        public const int PositionFieldNumber = 2;
        private int position_;

        /// <summary>Field number for the "heroId" field.</summary>
        public const int HeroIdFieldNumber = 3;
        private long heroId_;


        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public long BuildingId
        {
            get { return buildingId_; }
            set
            {
                buildingId_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Position
        {
            get { return position_; }
            set
            {
                position_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public long HeroId
        {
            get { return heroId_; }
            set
            {
                heroId_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other)
        {
            return Equals(other as ReqHeroCollegeTrain);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(ReqHeroCollegeTrain other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }
            if (ReferenceEquals(other, this))
            {
                return true;
            }
            if (BuildingId != other.BuildingId) return false;
            if (Position != other.Position) return false;
            if (HeroId != other.HeroId) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode()
        {
            int hash = 1;
            if (BuildingId != 0L) hash ^= BuildingId.GetHashCode();
            if (Position != 0) hash ^= Position.GetHashCode();
            // HeroId joins the XOR only when nonzero, like the other two fields.
            if (HeroId != 0L) hash ^= HeroId.GetHashCode();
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
            if (BuildingId != 0L)
            {
                output.WriteRawTag(8);
                output.WriteInt64(BuildingId);
            }
            if (Position != 0)
            {
                output.WriteRawTag(16);
                output.WriteInt32(Position);
            }
            // Tag 24 is field 3 shifted left three bits with wire type 0; it still fits in one
            // byte.
            if (HeroId != 0L)
            {
                output.WriteRawTag(24);
                output.WriteInt64(HeroId);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize()
        {
            int size = 0;
            if (BuildingId != 0L)
            {
                size += 1 + pb::CodedOutputStream.ComputeInt64Size(BuildingId);
            }
            if (Position != 0)
            {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(Position);
            }
            // For BuildingId 1, Position 2 and HeroId 300 the total is 2 + 2 + 3 = 7 bytes.
            if (HeroId != 0L)
            {
                size += 1 + pb::CodedOutputStream.ComputeInt64Size(HeroId);
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(ReqHeroCollegeTrain other)
        {
            if (other == null)
            {
                return;
            }
            if (other.BuildingId != 0L)
            {
                BuildingId = other.BuildingId;
            }
            if (other.Position != 0)
            {
                Position = other.Position;
            }
            // As with the other fields, a zero HeroId in the source is not copied.
            if (other.HeroId != 0L)
            {
                HeroId = other.HeroId;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                default:
                    input.SkipLastField();
                    break;
                case 8:
                {
                    BuildingId = input.ReadInt64();
                    break;
                }
                case 16:
                {
                    Position = input.ReadInt32();
                    break;
                }
                // Tag 24 reads field 3 as an int64 varint; a later occurrence overwrites an
                // earlier one.
                case 24:
                {
                    HeroId = input.ReadInt64();
                    break;
                }
                }
            }
        }

        /// <summary>
        /// Created once; every parse of this type starts from a new empty ReqHeroCollegeTrain.
        /// </summary>
        private static readonly pb::MessageParser<ReqHeroCollegeTrain> _parser = new pb::MessageParser<ReqHeroCollegeTrain>(() => new ReqHeroCollegeTrain());
    }
}
