/*
 * Defines a protobuf message for one hero talent record with 21 fields: ints, floats, strings and
 * one repeated int list. It also defines a static reflection holder that builds the file
 * descriptor shared by this message and a companion array message. The holder decodes an embedded
 * descriptor once, in its static constructor, and registers each CLR type, its parser and its
 * property names. HeroTalent.Descriptor then looks the message up by index. HeroTalent follows
 * proto3 defaults. Zero, empty-string and empty-list values are left out of WriteTo,
 * CalculateSize, GetHashCode and MergeFrom(HeroTalent), and they come back as defaults when
 * parsing. MergeFrom(CodedInputStream) maps each wire tag back to its property.
 */
using System.Diagnostics.CodeAnalysis;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using System;

namespace UFramework
{
    /// <summary>Holder for reflection information.</summary>
    public static class HeroTalentReflection
    {
        #region Descriptor

        /// <summary>File descriptor for HeroTalent.proto</summary>
        public static pbr::FileDescriptor Descriptor
        {
            // The static constructor runs before this getter's first use, so the field has already
            // been assigned when it is read.
            get { return descriptor; }
        }
        /// <summary>
        /// Assigned exactly once, by the static constructor, and never changed afterwards.
        /// </summary>
        private static pbr::FileDescriptor descriptor;

        /// <summary>
        /// The runtime runs this once, before the first access to any static member of the class.
        /// </summary>
        static HeroTalentReflection()
        {
            // The concatenated Base64 text decodes to the serialized descriptor bytes that
            // FromGeneratedCode parses below.
            byte[] descriptorData = global::System.Convert.FromBase64String(
            string.Concat(
              "Cht4bHN4X3Byb3RvL0hlcm9UYWxlbnQucHJvdG8SCnVGcmFtZXdvcmsi3QMK",
              "Ckhlcm9UYWxlbnQSCgoCSWQYASABKAUSDAoETmFtZRgCIAEoCRITCgtEZXNj",
              "cmlwdGlvbhgDIAEoCRIMCgRJY29uGAQgASgJEhAKCEhlcm9UeXBlGAUgASgF",
              "EhUKDUhlcm9TdGFyTGV2ZWwYBiABKAUSFQoNUG9pbnRQb3NpdGlvbhgHIAEo",
              "BRIQCghQcmVQb2ludBgIIAMoBRITCgtDb3N0Q2FyZE51bRgJIAEoBRIXCg9T",
              "dHJlbmd0aEltcHJvdmUYCiABKAUSFwoPVGVuYWNpdHlJbXByb3ZlGAsgASgF",
              "EhgKEEFsZXJ0bmVzc0ltcHJvdmUYDCABKAISFAoMR3VpZGVJbXByb3ZlGA0g",
              "ASgCEhYKDlN0YW1pbmFJbXByb3ZlGA4gASgFEhsKE1N0cmVuZ3RoR3Jvd0lt",
              "cHJvdmUYDyABKAISGwoTVGVuYWNpdHlHcm93SW1wcm92ZRgQIAEoAhIcChRB",
              "bGVydG5lc3NHcm93SW1wcm92ZRgRIAEoAhIYChBHdWlkZUdyb3dJbXByb3Zl",
              "GBIgASgCEhoKElN0YW1pbmFHcm93SW1wcm92ZRgTIAEoAhIUCgxTa2lsbEdl",
              "dEdyb3cYFCABKAUSDQoFUG93ZXIYFSABKAUiOQoQSGVyb1RhbGVudF9BUlJB",
              "WRIlCgVpdGVtcxgBIAMoCzIWLnVGcmFtZXdvcmsuSGVyb1RhbGVudGIGcHJv",
              "dG8z"));
            // Takes no dependency descriptors. The type-info entries must appear in the same order
            // as the messages in the descriptor: HeroTalent first (MessageTypes[0]), then
            // HeroTalent_ARRAY. Each property-name array must list the properties in field order
            // so reflection can bind them to the descriptor's fields.
            descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
                new pbr::FileDescriptor[] { },
                new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
                    new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.HeroTalent), global::UFramework.HeroTalent.Parser, new[]{ "Id", "Name", "Description", "Icon", "HeroType", "HeroStarLevel", "PointPosition", "PrePoint", "CostCardNum", "StrengthImprove", "TenacityImprove", "AlertnessImprove", "GuideImprove", "StaminaImprove", "StrengthGrowImprove", "TenacityGrowImprove", "AlertnessGrowImprove", "GuideGrowImprove", "StaminaGrowImprove", "SkillGetGrow", "Power" }, null, null, null),
                    new pbr::GeneratedClrTypeInfo(typeof(global::UFramework.HeroTalent_ARRAY), global::UFramework.HeroTalent_ARRAY.Parser, new[]{ "Items" }, null, null, null)
                }));
        }
        #endregion
    }

    #region Messages
    /// <summary>
    ///  /英雄天赋表
    /// </summary>
    public sealed class HeroTalent : pb::IMessage<HeroTalent>
    {
        /// <summary>
        /// One parser shared by all callers. Its factory returns an empty HeroTalent, which is then
        /// filled through MergeFrom(CodedInputStream).
        /// </summary>
        private static readonly pb::MessageParser<HeroTalent> _parser = new pb::MessageParser<HeroTalent>(() => new HeroTalent());

        /// <summary>Field number for the "Id" field.</summary>
        public const int IdFieldNumber = 1;
        private int id_;

        /// <summary>Field number for the "Name" field.</summary>
        public const int NameFieldNumber = 2;
        /// <summary>
        /// The string fields start as "" rather than null, and their setters reject null, so the
        /// Length checks in the methods below never see a null string.
        /// </summary>
        private string name_ = "";

        /// <summary>Field number for the "Description" field.</summary>
        public const int DescriptionFieldNumber = 3;
        private string description_ = "";

        /// <summary>Field number for the "Icon" field.</summary>
        public const int IconFieldNumber = 4;
        private string icon_ = "";

        /// <summary>Field number for the "HeroType" field.</summary>
        public const int HeroTypeFieldNumber = 5;
        private int heroType_;

        /// <summary>Field number for the "HeroStarLevel" field.</summary>
        public const int HeroStarLevelFieldNumber = 6;
        private int heroStarLevel_;

        /// <summary>Field number for the "PointPosition" field.</summary>
        public const int PointPositionFieldNumber = 7;
        private int pointPosition_;

        /// <summary>Field number for the "PrePoint" field.</summary>
        public const int PrePointFieldNumber = 8;
        /// <summary>
        /// Tag 66 is field 8 with wire type 2 (8 &lt;&lt; 3 | 2 = 66), the packed form in which all
        /// list values go in one length-prefixed block.
        /// </summary>
        private static readonly pb::FieldCodec<int> _repeated_prePoint_codec
            = pb::FieldCodec.ForInt32(66);
        /// <summary>
        /// Read-only and exposed without a setter, so callers change PrePoint by adding to or
        /// clearing this list, never by replacing it.
        /// </summary>
        private readonly pbc::RepeatedField<int> prePoint_ = new pbc::RepeatedField<int>();

        /// <summary>Field number for the "CostCardNum" field.</summary>
        public const int CostCardNumFieldNumber = 9;
        private int costCardNum_;

        /// <summary>Field number for the "StrengthImprove" field.</summary>
        public const int StrengthImproveFieldNumber = 10;
        private int strengthImprove_;

        /// <summary>Field number for the "TenacityImprove" field.</summary>
        public const int TenacityImproveFieldNumber = 11;
        private int tenacityImprove_;

        /// <summary>Field number for the "AlertnessImprove" field.</summary>
        public const int AlertnessImproveFieldNumber = 12;
        /// <summary>
        /// The float fields travel as fixed 4-byte values (wire type 5), unlike the int fields,
        /// which are variable-length varints.
        /// </summary>
        private float alertnessImprove_;

        /// <summary>Field number for the "GuideImprove" field.</summary>
        public const int GuideImproveFieldNumber = 13;
        private float guideImprove_;

        /// <summary>Field number for the "StaminaImprove" field.</summary>
        public const int StaminaImproveFieldNumber = 14;
        private int staminaImprove_;

        /// <summary>Field number for the "StrengthGrowImprove" field.</summary>
        public const int StrengthGrowImproveFieldNumber = 15;
        private float strengthGrowImprove_;

        /// <summary>Field number for the "TenacityGrowImprove" field.</summary>
        public const int TenacityGrowImproveFieldNumber = 16;
        private float tenacityGrowImprove_;

        /// <summary>Field number for the "AlertnessGrowImprove" field.</summary>
        public const int AlertnessGrowImproveFieldNumber = 17;
        private float alertnessGrowImprove_;

        /// <summary>Field number for the "GuideGrowImprove" field.</summary>
        public const int GuideGrowImproveFieldNumber = 18;
        private float guideGrowImprove_;

        /// <summary>Field number for the "StaminaGrowImprove" field.</summary>
        public const int StaminaGrowImproveFieldNumber = 19;
        private float staminaGrowImprove_;

        /// <summary>Field number for the "SkillGetGrow" field.</summary>
        public const int SkillGetGrowFieldNumber = 20;
        private int skillGetGrow_;

        /// <summary>Field number for the "Power" field.</summary>
        public const int PowerFieldNumber = 21;
        private int power_;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public HeroTalent()
        {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public HeroTalent(HeroTalent other) : this()
        {
            // Strings are immutable, so sharing them with the source is enough. Only the PrePoint
            // list needs its own clone.
            id_ = other.id_;
            name_ = other.name_;
            description_ = other.description_;
            icon_ = other.icon_;
            heroType_ = other.heroType_;
            heroStarLevel_ = other.heroStarLevel_;
            pointPosition_ = other.pointPosition_;
            // Cloned so that later changes to either message's PrePoint do not show in the other.
            prePoint_ = other.prePoint_.Clone();
            costCardNum_ = other.costCardNum_;
            strengthImprove_ = other.strengthImprove_;
            tenacityImprove_ = other.tenacityImprove_;
            alertnessImprove_ = other.alertnessImprove_;
            guideImprove_ = other.guideImprove_;
            staminaImprove_ = other.staminaImprove_;
            strengthGrowImprove_ = other.strengthGrowImprove_;
            tenacityGrowImprove_ = other.tenacityGrowImprove_;
            alertnessGrowImprove_ = other.alertnessGrowImprove_;
            guideGrowImprove_ = other.guideGrowImprove_;
            staminaGrowImprove_ = other.staminaGrowImprove_;
            skillGetGrow_ = other.skillGetGrow_;
            power_ = other.power_;
        }

        /// <summary>
        /// Parser for HeroTalent instances.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<HeroTalent> Parser { get { return _parser; } }

        /// <summary>
        /// Descriptor for this message.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor
        {
            // Index 0 matches HeroTalent's place as the first type-info entry registered in
            // HeroTalentReflection.
            get { return global::UFramework.HeroTalentReflection.Descriptor.MessageTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor
        {
            get { return Descriptor; }
        }

        /// <summary>
        /// Returns an independent copy through the copy constructor, with its own PrePoint list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public HeroTalent Clone()
        {
            return new HeroTalent(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Id
        {
            get { return id_; }
            set
            {
                // The int and float setters take any value, including negatives, with no range
                // check.
                id_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string Name
        {
            get { return name_; }
            set
            {
                // CheckNotNull throws ArgumentNullException for null and otherwise returns the
                // value unchanged. This keeps every string field non-null.
                name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string Description
        {
            get { return description_; }
            set
            {
                description_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string Icon
        {
            get { return icon_; }
            set
            {
                icon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int HeroType
        {
            get { return heroType_; }
            set
            {
                heroType_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int HeroStarLevel
        {
            get { return heroStarLevel_; }
            set
            {
                heroStarLevel_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int PointPosition
        {
            get { return pointPosition_; }
            set
            {
                pointPosition_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<int> PrePoint
        {
            // No setter here; see the note on the backing field.
            get { return prePoint_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CostCardNum
        {
            get { return costCardNum_; }
            set
            {
                costCardNum_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int StrengthImprove
        {
            get { return strengthImprove_; }
            set
            {
                strengthImprove_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int TenacityImprove
        {
            get { return tenacityImprove_; }
            set
            {
                tenacityImprove_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float AlertnessImprove
        {
            get { return alertnessImprove_; }
            set
            {
                alertnessImprove_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float GuideImprove
        {
            get { return guideImprove_; }
            set
            {
                guideImprove_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int StaminaImprove
        {
            get { return staminaImprove_; }
            set
            {
                staminaImprove_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float StrengthGrowImprove
        {
            get { return strengthGrowImprove_; }
            set
            {
                strengthGrowImprove_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float TenacityGrowImprove
        {
            get { return tenacityGrowImprove_; }
            set
            {
                tenacityGrowImprove_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float AlertnessGrowImprove
        {
            get { return alertnessGrowImprove_; }
            set
            {
                alertnessGrowImprove_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float GuideGrowImprove
        {
            get { return guideGrowImprove_; }
            set
            {
                guideGrowImprove_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float StaminaGrowImprove
        {
            get { return staminaGrowImprove_; }
            set
            {
                staminaGrowImprove_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int SkillGetGrow
        {
            get { return skillGetGrow_; }
            set
            {
                skillGetGrow_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Power
        {
            get { return power_; }
            set
            {
                power_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other)
        {
            return Equals(other as HeroTalent);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(HeroTalent other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }

            if (ReferenceEquals(other, this))
            {
                return true;
            }
            // Fields are compared in declaration order, and the first mismatch returns false.
            if (Id != other.Id) return false;
            if (Name != other.Name) return false;
            if (Description != other.Description) return false;
            if (Icon != other.Icon) return false;
            if (HeroType != other.HeroType) return false;
            if (HeroStarLevel != other.HeroStarLevel) return false;
            if (PointPosition != other.PointPosition) return false;
            // The list comparison is ordered: [1, 2] and [2, 1] are unequal.
            if (!prePoint_.Equals(other.prePoint_)) return false;
            if (CostCardNum != other.CostCardNum) return false;
            if (StrengthImprove != other.StrengthImprove) return false;
            if (TenacityImprove != other.TenacityImprove) return false;
            // The float fields are compared exactly with !=, so values that differ only in their
            // last bits count as different.
            if (AlertnessImprove != other.AlertnessImprove) return false;
            if (GuideImprove != other.GuideImprove) return false;
            if (StaminaImprove != other.StaminaImprove) return false;
            if (StrengthGrowImprove != other.StrengthGrowImprove) return false;
            if (TenacityGrowImprove != other.TenacityGrowImprove) return false;
            if (AlertnessGrowImprove != other.AlertnessGrowImprove) return false;
            if (GuideGrowImprove != other.GuideGrowImprove) return false;
            if (StaminaGrowImprove != other.StaminaGrowImprove) return false;
            if (SkillGetGrow != other.SkillGetGrow) return false;
            if (Power != other.Power) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode()
        {
            int hash = 1;
            // Each field is mixed in only when it is non-default, which matches WriteTo's
            // skipping. A message with every field at its default hashes to 1 XOR the empty list's
            // hash.
            if (Id != 0) hash ^= Id.GetHashCode();
            if (Name.Length != 0) hash ^= Name.GetHashCode();
            if (Description.Length != 0) hash ^= Description.GetHashCode();
            if (Icon.Length != 0) hash ^= Icon.GetHashCode();
            if (HeroType != 0) hash ^= HeroType.GetHashCode();
            if (HeroStarLevel != 0) hash ^= HeroStarLevel.GetHashCode();
            if (PointPosition != 0) hash ^= PointPosition.GetHashCode();
            // The list hash is always mixed in, even when the list is empty.
            hash ^= prePoint_.GetHashCode();
            if (CostCardNum != 0) hash ^= CostCardNum.GetHashCode();
            if (StrengthImprove != 0) hash ^= StrengthImprove.GetHashCode();
            if (TenacityImprove != 0) hash ^= TenacityImprove.GetHashCode();
            if (AlertnessImprove != 0F) hash ^= AlertnessImprove.GetHashCode();
            if (GuideImprove != 0F) hash ^= GuideImprove.GetHashCode();
            if (StaminaImprove != 0) hash ^= StaminaImprove.GetHashCode();
            if (StrengthGrowImprove != 0F) hash ^= StrengthGrowImprove.GetHashCode();
            if (TenacityGrowImprove != 0F) hash ^= TenacityGrowImprove.GetHashCode();
            if (AlertnessGrowImprove != 0F) hash ^= AlertnessGrowImprove.GetHashCode();
            if (GuideGrowImprove != 0F) hash ^= GuideGrowImprove.GetHashCode();
            if (StaminaGrowImprove != 0F) hash ^= StaminaGrowImprove.GetHashCode();
            if (SkillGetGrow != 0) hash ^= SkillGetGrow.GetHashCode();
            if (Power != 0) hash ^= Power.GetHashCode();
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
            // Tag 8 is field 1 with varint wire type 0 (1 << 3 | 0). A zero Id is never written,
            // and a reader restores the missing value as 0.
            if (Id != 0)
            {
                output.WriteRawTag(8);
                output.WriteInt32(Id);
            }
            if (Name.Length != 0)
            {
                // Tag 18 is field 2 with wire type 2 (2 << 3 | 2): a length prefix followed by
                // UTF-8 bytes. Empty strings are skipped.
                output.WriteRawTag(18);
                output.WriteString(Name);
            }
            if (Description.Length != 0)
            {
                output.WriteRawTag(26);
                output.WriteString(Description);
            }
            if (Icon.Length != 0)
            {
                output.WriteRawTag(34);
                output.WriteString(Icon);
            }
            if (HeroType != 0)
            {
                output.WriteRawTag(40);
                output.WriteInt32(HeroType);
            }
            if (HeroStarLevel != 0)
            {
                output.WriteRawTag(48);
                output.WriteInt32(HeroStarLevel);
            }
            if (PointPosition != 0)
            {
                output.WriteRawTag(56);
                output.WriteInt32(PointPosition);
            }
            // Packed output: one tag, one total length, then every value. An empty list writes
            // nothing, not even the tag.
            prePoint_.WriteTo(output, _repeated_prePoint_codec);
            if (CostCardNum != 0)
            {
                output.WriteRawTag(72);
                output.WriteInt32(CostCardNum);
            }
            if (StrengthImprove != 0)
            {
                output.WriteRawTag(80);
                output.WriteInt32(StrengthImprove);
            }
            if (TenacityImprove != 0)
            {
                output.WriteRawTag(88);
                output.WriteInt32(TenacityImprove);
            }
            if (AlertnessImprove != 0F)
            {
                // Tag 101 is field 12 with wire type 5 (12 << 3 | 5), the fixed 4-byte float
                // encoding.
                output.WriteRawTag(101);
                output.WriteFloat(AlertnessImprove);
            }
            if (GuideImprove != 0F)
            {
                output.WriteRawTag(109);
                output.WriteFloat(GuideImprove);
            }
            if (StaminaImprove != 0)
            {
                output.WriteRawTag(112);
                output.WriteInt32(StaminaImprove);
            }
            if (StrengthGrowImprove != 0F)
            {
                output.WriteRawTag(125);
                output.WriteFloat(StrengthGrowImprove);
            }
            if (TenacityGrowImprove != 0F)
            {
                // Field 16 gives 16 << 3 | 5 = 133, which is over 127, so the tag is a two-byte
                // varint. Its bytes are 133 and 1: the low seven bits (5) with the continuation
                // bit set, then 1.
                output.WriteRawTag(133, 1);
                output.WriteFloat(TenacityGrowImprove);
            }
            if (AlertnessGrowImprove != 0F)
            {
                output.WriteRawTag(141, 1);
                output.WriteFloat(AlertnessGrowImprove);
            }
            if (GuideGrowImprove != 0F)
            {
                output.WriteRawTag(149, 1);
                output.WriteFloat(GuideGrowImprove);
            }
            if (StaminaGrowImprove != 0F)
            {
                output.WriteRawTag(157, 1);
                output.WriteFloat(StaminaGrowImprove);
            }
            if (SkillGetGrow != 0)
            {
                // Tag 160 is field 20 with varint wire type (20 << 3 = 160), also written as the
                // two bytes 160 and 1.
                output.WriteRawTag(160, 1);
                output.WriteInt32(SkillGetGrow);
            }
            if (Power != 0)
            {
                // Tag 168 is field 21 with varint wire type (21 << 3 | 0 = 168). Written as two
                // bytes, it is 168 and 1.
                output.WriteRawTag(168, 1);
                output.WriteInt32(Power);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize()
        {
            // This sum has to equal what WriteTo emits, byte for byte, because it sizes the
            // message's length prefix when the message is nested.
            int size = 0;
            if (Id != 0)
            {
                // One tag byte plus the varint length of the value. For example, Id = 300 takes 1
                // + 2 = 3 bytes, and any negative int32 takes 1 + 10.
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
            }
            if (Name.Length != 0)
            {
                // ComputeStringSize covers both the length prefix and the UTF-8 byte count. For
                // example, a 3-letter ASCII name takes 1 + 1 + 3 = 5 bytes.
                size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
            }
            if (Description.Length != 0)
            {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(Description);
            }
            if (Icon.Length != 0)
            {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(Icon);
            }
            if (HeroType != 0)
            {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(HeroType);
            }
            if (HeroStarLevel != 0)
            {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(HeroStarLevel);
            }
            if (PointPosition != 0)
            {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(PointPosition);
            }
            // Includes the tag, the length prefix and every varint in the packed list. It returns
            // 0 for an empty list, matching WriteTo.
            size += prePoint_.CalculateSize(_repeated_prePoint_codec);
            if (CostCardNum != 0)
            {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(CostCardNum);
            }
            if (StrengthImprove != 0)
            {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(StrengthImprove);
            }
            if (TenacityImprove != 0)
            {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(TenacityImprove);
            }
            if (AlertnessImprove != 0F)
            {
                // One tag byte plus four fixed bytes, whatever the float's value.
                size += 1 + 4;
            }
            if (GuideImprove != 0F)
            {
                size += 1 + 4;
            }
            if (StaminaImprove != 0)
            {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(StaminaImprove);
            }
            if (StrengthGrowImprove != 0F)
            {
                size += 1 + 4;
            }
            if (TenacityGrowImprove != 0F)
            {
                // Two tag bytes because fields numbered 16 and up push the tag past 127, plus four
                // fixed bytes.
                size += 2 + 4;
            }
            if (AlertnessGrowImprove != 0F)
            {
                size += 2 + 4;
            }
            if (GuideGrowImprove != 0F)
            {
                size += 2 + 4;
            }
            if (StaminaGrowImprove != 0F)
            {
                size += 2 + 4;
            }
            if (SkillGetGrow != 0)
            {
                // Also a two-byte tag. For example, SkillGetGrow = 5 takes 2 + 1 = 3 bytes.
                size += 2 + pb::CodedOutputStream.ComputeInt32Size(SkillGetGrow);
            }
            if (Power != 0)
            {
                size += 2 + pb::CodedOutputStream.ComputeInt32Size(Power);
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(HeroTalent other)
        {
            // Merging from null leaves the message as it is.
            if (other == null)
            {
                return;
            }
            // Only non-default values overwrite. A merge can therefore never reset a field to 0 or
            // "", and a zero Id in other keeps this message's Id.
            if (other.Id != 0)
            {
                Id = other.Id;
            }
            if (other.Name.Length != 0)
            {
                Name = other.Name;
            }
            if (other.Description.Length != 0)
            {
                Description = other.Description;
            }
            if (other.Icon.Length != 0)
            {
                Icon = other.Icon;
            }
            if (other.HeroType != 0)
            {
                HeroType = other.HeroType;
            }
            if (other.HeroStarLevel != 0)
            {
                HeroStarLevel = other.HeroStarLevel;
            }
            if (other.PointPosition != 0)
            {
                PointPosition = other.PointPosition;
            }
            // Appends the other list's values after this list's values. Duplicates are kept.
            prePoint_.Add(other.prePoint_);
            if (other.CostCardNum != 0)
            {
                CostCardNum = other.CostCardNum;
            }
            if (other.StrengthImprove != 0)
            {
                StrengthImprove = other.StrengthImprove;
            }
            if (other.TenacityImprove != 0)
            {
                TenacityImprove = other.TenacityImprove;
            }
            if (other.AlertnessImprove != 0F)
            {
                AlertnessImprove = other.AlertnessImprove;
            }
            if (other.GuideImprove != 0F)
            {
                GuideImprove = other.GuideImprove;
            }
            if (other.StaminaImprove != 0)
            {
                StaminaImprove = other.StaminaImprove;
            }
            if (other.StrengthGrowImprove != 0F)
            {
                StrengthGrowImprove = other.StrengthGrowImprove;
            }
            if (other.TenacityGrowImprove != 0F)
            {
                TenacityGrowImprove = other.TenacityGrowImprove;
            }
            if (other.AlertnessGrowImprove != 0F)
            {
                AlertnessGrowImprove = other.AlertnessGrowImprove;
            }
            if (other.GuideGrowImprove != 0F)
            {
                GuideGrowImprove = other.GuideGrowImprove;
            }
            if (other.StaminaGrowImprove != 0F)
            {
                StaminaGrowImprove = other.StaminaGrowImprove;
            }
            if (other.SkillGetGrow != 0)
            {
                SkillGetGrow = other.SkillGetGrow;
            }
            if (other.Power != 0)
            {
                Power = other.Power;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input)
        {
            uint tag;
            // ReadTag returns 0 when the input or the current nested limit runs out, which ends
            // the loop.
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        // Unrecognized tags are read past and dropped, so unknown fields do not
                        // survive a parse-then-write round trip.
                        input.SkipLastField();
                        break;
                    case 8:
                        {
                            // If a field's tag appears more than once, each read overwrites the
                            // last, so the final occurrence wins.
                            Id = input.ReadInt32();
                            break;
                        }
                    case 18:
                        {
                            // The value goes through the Name setter, so the null check there
                            // applies here too.
                            Name = input.ReadString();
                            break;
                        }
                    case 26:
                        {
                            Description = input.ReadString();
                            break;
                        }
                    case 34:
                        {
                            Icon = input.ReadString();
                            break;
                        }
                    case 40:
                        {
                            HeroType = input.ReadInt32();
                            break;
                        }
                    case 48:
                        {
                            HeroStarLevel = input.ReadInt32();
                            break;
                        }
                    case 56:
                        {
                            PointPosition = input.ReadInt32();
                            break;
                        }
                    // Accepts both encodings of field 8: 66, a packed block, and 64 (8 << 3 | 0),
                    // a single unpacked varint. The codec appends values from either form.
                    case 66:
                    case 64:
                        {
                            prePoint_.AddEntriesFrom(input, _repeated_prePoint_codec);
                            break;
                        }
                    case 72:
                        {
                            CostCardNum = input.ReadInt32();
                            break;
                        }
                    case 80:
                        {
                            StrengthImprove = input.ReadInt32();
                            break;
                        }
                    case 88:
                        {
                            TenacityImprove = input.ReadInt32();
                            break;
                        }
                    // Tag 101 carries AlertnessImprove as a fixed 4-byte float.
                    case 101: {
                            AlertnessImprove = input.ReadFloat();
                            break;
                        }
                    case 109: {
                            GuideImprove = input.ReadFloat();
                            break;
                        }
                    case 112:
                        {
                            StaminaImprove = input.ReadInt32();
                            break;
                        }
                    case 125: {
                            StrengthGrowImprove = input.ReadFloat();
                            break;
                        }
                    // ReadTag decodes the two-byte tag 133, 1 back to the single number 133, so
                    // one case value is enough for field 16.
                    case 133: {
                            TenacityGrowImprove = input.ReadFloat();
                            break;
                        }
                    case 141: {
                            AlertnessGrowImprove = input.ReadFloat();
                            break;
                        }
                    case 149: {
                            GuideGrowImprove = input.ReadFloat();
                            break;
                        }
                    case 157: {
                            StaminaGrowImprove = input.ReadFloat();
                            break;
                        }
                    // Tag 160 decodes from the two bytes 160, 1 written by WriteTo.
                    case 160:
                        {
                            SkillGetGrow = input.ReadInt32();
                            break;
                        }
                    // Tag 168 decodes from the two bytes 168, 1 written by WriteTo.
                    case 168:
                        {
                            Power = input.ReadInt32();
                            break;
                        }
                }
            }
        }

        #region Nested types
        #endregion

    }

    #endregion

}
