/*
 * Holds one row of a hero table as a protobuf message and converts it to and from the protobuf
 * binary wire format. It has 35 numbered fields: star range, sort key, rarity, display and
 * resource names, base attributes with float growth rates, skill ids, card and AI ids, power
 * values, a timeline path and a repeated list of weapon types. Data comes in through Parser or
 * MergeFrom(CodedInputStream), which dispatch on each wire tag and store values through the
 * properties. Data goes out through CalculateSize and WriteTo, which walk the fields in
 * field-number order and leave out every scalar that holds its default of 0, 0F or an empty
 * string. The weapon type list is the only mutable shared object: Clone copies it, and
 * MergeFrom(HeroList) appends to it.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace UFramework {

    /// <summary>
    /// 角色表
    /// </summary>
    public sealed class HeroList : pb::IMessage<HeroList> {
        /// <summary>
        /// A single parser is shared by every caller; its factory lambda gives each parse a fresh
        /// empty HeroList to fill, so parsed messages never share state through the parser.
        /// </summary>
        private static readonly pb::MessageParser<HeroList> _parser = new pb::MessageParser<HeroList>(() => new HeroList());
        /// <summary>
        /// Tag 106 is field 13 with wire type 2 (13 &lt;&lt; 3 | 2 = 106), which makes WriteTo and
        /// CalculateSize emit the weapon list as one packed, length-prefixed block of varints
        /// rather than one tag per entry.
        /// </summary>
        private static readonly pb::FieldCodec<int> _repeated_weaponType_codec
            = pb::FieldCodec.ForInt32(106);
        /// <summary>
        /// Each FieldNumber constant is the protobuf field number, and every wire tag used below is
        /// derived from it as (number &lt;&lt; 3) | wireType; for Id that gives 1 &lt;&lt; 3 | 0 =
        /// 8, the tag tested in MergeFrom(CodedInputStream) and written in WriteTo.
        /// </summary>
        public const int IdFieldNumber = 1;
        private int id_;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public HeroList() {
        }

        /// <summary>
        /// Copy constructor behind Clone; afterwards the copy and other can be changed
        /// independently because the only mutable member, the weapon list, is cloned, while strings
        /// are immutable and ints and floats are values.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public HeroList(HeroList other) : this() {
            id_ = other.id_;
            starMin_ = other.starMin_;
            starMax_ = other.starMax_;
            sort_ = other.sort_;
            name_ = other.name_;
            rare_ = other.rare_;
            icon_ = other.icon_;
            portrait_ = other.portrait_;
            modelName_ = other.modelName_;
            descript_ = other.descript_;
            heroTalentType_ = other.heroTalentType_;
            armsType_ = other.armsType_;
            // Cloning matters here: a plain reference copy would make both messages share one
            // RepeatedField, so adding a weapon type to the clone would also change the source.
            weaponType_ = other.weaponType_.Clone();
            baseStrength_ = other.baseStrength_;
            baseTenacity_ = other.baseTenacity_;
            alertness_ = other.alertness_;
            guide_ = other.guide_;
            baseStamina_ = other.baseStamina_;
            strengthGrow_ = other.strengthGrow_;
            tenacityGrow_ = other.tenacityGrow_;
            alertnessGrow_ = other.alertnessGrow_;
            guideGrow_ = other.guideGrow_;
            staminaGrow_ = other.staminaGrow_;
            pVESkillId1_ = other.pVESkillId1_;
            pVESkillId2_ = other.pVESkillId2_;
            pVESkillId3_ = other.pVESkillId3_;
            pVESkillId4_ = other.pVESkillId4_;
            battleSkill1_ = other.battleSkill1_;
            battleSkill2_ = other.battleSkill2_;
            battleSkill3_ = other.battleSkill3_;
            heroCardId_ = other.heroCardId_;
            heroAIId_ = other.heroAIId_;
            basePower_ = other.basePower_;
            powerGrow_ = other.powerGrow_;
            timeLine_ = other.timeLine_;
        }

        /// <summary>
        /// Entry point for decoding, e.g. HeroList.Parser.ParseFrom(bytes), which builds a new
        /// instance through the factory above and fills it through MergeFrom(CodedInputStream).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<HeroList> Parser { get { return _parser; } }

        /// <summary>
        /// Returns the first message type in the file descriptor held by HeroListReflection; the
        /// reflection-based JSON output in ToString reads field names and types from it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
            get { return HeroListReflection.Descriptor.MessageTypes[0]; }
        }

        /// <summary>
        /// Explicit interface member so code holding only an IMessage can reach the same static
        /// descriptor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        /// <summary>
        /// Produces a full copy through the copy constructor, including a separate weapon list;
        /// Equals between the copy and the source is true until either is changed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public HeroList Clone() {
            return new HeroList(this);
        }

        /// <summary>
        /// 角色ID
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Id {
            get { return id_; }
            set {
                id_ = value;
            }
        }
        /// <summary>
        /// StarMin and StarMax are plain ints with no check that the minimum stays at or below the
        /// maximum; the setters accept any value.
        /// </summary>
        public const int StarMinFieldNumber = 2;
        private int starMin_;

        public const int StarMaxFieldNumber = 3;
        private int starMax_;

        /// <summary>
        /// 排序ID（比如三国的排序ID：吕布=1101，凯撒=1201）
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Sort {
            get { return sort_; }
            set {
                sort_ = value;
            }
        }
        public const int SortFieldNumber = 4;
        private int sort_;

        /// <summary>
        /// 角色名称
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string Name {
            get { return name_; }
            set {
                // Every string setter rejects null through CheckNotNull, which throws
                // ArgumentNullException; together with the "" field initialisers this keeps the
                // string fields non-null, so the Length checks in GetHashCode, WriteTo,
                // CalculateSize and MergeFrom can never dereference null.
                name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }
        public const int NameFieldNumber = 5;
        /// <summary>
        /// Starts as the empty string, the protobuf default, so an unset name is not written and
        /// reads back as "" rather than null.
        /// </summary>
        private string name_ = "";

        public const int RareFieldNumber = 6;
        private int rare_;

        /// <summary>
        /// 头像图片资源名
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string Icon {
            get { return icon_; }
            set {
                icon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }
        public const int IconFieldNumber = 7;
        private string icon_ = "";

        /// <summary>
        /// 全身像图片资源名
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string Portrait {
            get { return portrait_; }
            set {
                portrait_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }
        public const int PortraitFieldNumber = 8;
        private string portrait_ = "";

        /// <summary>
        /// 角色预制资源名
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string ModelName {
            get { return modelName_; }
            set {
                modelName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }
        public const int ModelNameFieldNumber = 9;
        private string modelName_ = "";

        /// <summary>
        /// 角色描述
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string Descript {
            get { return descript_; }
            set {
                descript_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }
        public const int DescriptFieldNumber = 10;
        private string descript_ = "";

        public const int HeroTalentTypeFieldNumber = 11;
        private int heroTalentType_;

        public const int ArmsTypeFieldNumber = 12;
        private int armsType_;

        public const int WeaponTypeFieldNumber = 13;
        /// <summary>
        /// Readonly and exposed only through a getter, so callers edit the list in place (Add,
        /// Clear and so on) instead of replacing it; parsing and merging also append into this same
        /// instance.
        /// </summary>
        private readonly pbc::RepeatedField<int> weaponType_ = new pbc::RepeatedField<int>();

        public const int BaseStrengthFieldNumber = 14;
        private int baseStrength_;

        public const int BaseTenacityFieldNumber = 15;
        private int baseTenacity_;

        /// <summary>
        /// 警戒
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Alertness {
            get { return alertness_; }
            set {
                alertness_ = value;
            }
        }
        public const int AlertnessFieldNumber = 16;
        private int alertness_;

        public const int GuideFieldNumber = 17;
        private int guide_;

        public const int BaseStaminaFieldNumber = 18;
        private int baseStamina_;

        public const int StrengthGrowFieldNumber = 19;
        /// <summary>
        /// The five growth fields are floats and go on the wire as fixed 32-bit values (wire type
        /// 5), always four bytes each when present, unlike the varint-encoded int fields.
        /// </summary>
        private float strengthGrow_;

        public const int TenacityGrowFieldNumber = 20;
        private float tenacityGrow_;

        public const int AlertnessGrowFieldNumber = 21;
        private float alertnessGrow_;

        public const int GuideGrowFieldNumber = 22;
        private float guideGrow_;

        public const int StaminaGrowFieldNumber = 23;
        private float staminaGrow_;

        public const int PVESkillId1FieldNumber = 24;
        private int pVESkillId1_;

        public const int PVESkillId2FieldNumber = 25;
        private int pVESkillId2_;

        public const int PVESkillId3FieldNumber = 26;
        private int pVESkillId3_;

        public const int PVESkillId4FieldNumber = 27;
        private int pVESkillId4_;

        public const int BattleSkill1FieldNumber = 28;
        private int battleSkill1_;

        public const int BattleSkill2FieldNumber = 29;
        private int battleSkill2_;

        public const int BattleSkill3FieldNumber = 30;
        private int battleSkill3_;

        /// <summary>
        /// 角色卡片 ID
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int HeroCardId {
            get { return heroCardId_; }
            set {
                heroCardId_ = value;
            }
        }
        public const int HeroCardIdFieldNumber = 31;
        private int heroCardId_;

        /// <summary>
        /// 角色AIId
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int HeroAIId {
            get { return heroAIId_; }
            set {
                heroAIId_ = value;
            }
        }
        public const int HeroAIIdFieldNumber = 32;
        private int heroAIId_;

        public const int BasePowerFieldNumber = 33;
        private int basePower_;

        public const int PowerGrowFieldNumber = 34;
        private int powerGrow_;

        public const int TimeLineFieldNumber = 35;
        /// <summary>
        /// Field 35 is the highest field number here; because it exceeds 15 its tag needs two bytes
        /// on the wire, like every field from 16 on.
        /// </summary>
        private string timeLine_ = "";

        /// <summary>
        /// 角色星级的下限
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int StarMin {
            get { return starMin_; }
            set {
                starMin_ = value;
            }
        }

        /// <summary>
        /// 角色星级的上限
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int StarMax {
            get { return starMax_; }
            set {
                starMax_ = value;
            }
        }

        /// <summary>
        /// 稀有度（如：普通，史诗，神话，传说）
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Rare {
            get { return rare_; }
            set {
                rare_ = value;
            }
        }

        /// <summary>
        /// 武将专属流派
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int HeroTalentType {
            get { return heroTalentType_; }
            set {
                heroTalentType_ = value;
            }
        }

        /// <summary>
        /// 类别（美术用）
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int ArmsType {
            get { return armsType_; }
            set {
                armsType_ = value;
            }
        }

        /// <summary>
        /// 可装备武器类型
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<int> WeaponType {
            // Getter only; assigning a new list is not possible, and a list left empty produces
            // nothing on the wire and no bytes in CalculateSize.
            get { return weaponType_; }
        }

        /// <summary>
        /// 基础力量值
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int BaseStrength {
            get { return baseStrength_; }
            set {
                baseStrength_ = value;
            }
        }

        /// <summary>
        /// 基础韧性值
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int BaseTenacity {
            get { return baseTenacity_; }
            set {
                baseTenacity_ = value;
            }
        }

        /// <summary>
        /// 引导
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int Guide {
            get { return guide_; }
            set {
                guide_ = value;
            }
        }

        /// <summary>
        /// 基础耐力值
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int BaseStamina {
            get { return baseStamina_; }
            set {
                baseStamina_ = value;
            }
        }

        /// <summary>
        /// 力量成长系数
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float StrengthGrow {
            get { return strengthGrow_; }
            set {
                strengthGrow_ = value;
            }
        }

        /// <summary>
        /// 韧性成长系数
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float TenacityGrow {
            get { return tenacityGrow_; }
            set {
                tenacityGrow_ = value;
            }
        }

        /// <summary>
        /// 警戒成长系数
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float AlertnessGrow {
            get { return alertnessGrow_; }
            set {
                alertnessGrow_ = value;
            }
        }

        /// <summary>
        /// 引导成长系数
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float GuideGrow {
            get { return guideGrow_; }
            set {
                guideGrow_ = value;
            }
        }

        /// <summary>
        /// 耐力成长系数
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float StaminaGrow {
            get { return staminaGrow_; }
            set {
                staminaGrow_ = value;
            }
        }

        /// <summary>
        /// PVE技能Id1
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int PVESkillId1 {
            get { return pVESkillId1_; }
            set {
                pVESkillId1_ = value;
            }
        }

        /// <summary>
        /// PVE技能Id2
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int PVESkillId2 {
            get { return pVESkillId2_; }
            set {
                pVESkillId2_ = value;
            }
        }

        /// <summary>
        /// PVE技能Id3
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int PVESkillId3 {
            get { return pVESkillId3_; }
            set {
                pVESkillId3_ = value;
            }
        }

        /// <summary>
        /// PVE技能Id4
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int PVESkillId4 {
            get { return pVESkillId4_; }
            set {
                pVESkillId4_ = value;
            }
        }

        /// <summary>
        /// 战令技能Id1
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int BattleSkill1 {
            get { return battleSkill1_; }
            set {
                battleSkill1_ = value;
            }
        }

        /// <summary>
        /// 战令技能Id2
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int BattleSkill2 {
            get { return battleSkill2_; }
            set {
                battleSkill2_ = value;
            }
        }

        /// <summary>
        /// 战令技能Id3
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int BattleSkill3 {
            get { return battleSkill3_; }
            set {
                battleSkill3_ = value;
            }
        }

        /// <summary>
        /// 基础战力
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int BasePower {
            get { return basePower_; }
            set {
                basePower_ = value;
            }
        }

        /// <summary>
        /// 战力成长系数
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int PowerGrow {
            get { return powerGrow_; }
            set {
                powerGrow_ = value;
            }
        }

        /// <summary>
        /// TimeLine路径
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string TimeLine {
            get { return timeLine_; }
            set {
                // Same null guard as the other string setters; MergeFrom(CodedInputStream) sets
                // this from ReadString, which yields a string rather than null.
                timeLine_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        /// <summary>
        /// Routes object equality to the typed overload; a non-HeroList argument becomes null
        /// through the as cast and so compares unequal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
            return Equals(other as HeroList);
        }

        /// <summary>
        /// Field-by-field value equality in field-number order, returning false at the first
        /// difference; the weapon list is compared through RepeatedField.Equals, which compares
        /// entries in order, so the same types in a different order are unequal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(HeroList other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            // Short-cut for comparing an instance with itself, which skips the 35 field checks.
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (Id != other.Id) return false;
            if (StarMin != other.StarMin) return false;
            if (StarMax != other.StarMax) return false;
            if (Sort != other.Sort) return false;
            if (Name != other.Name) return false;
            if (Rare != other.Rare) return false;
            if (Icon != other.Icon) return false;
            if (Portrait != other.Portrait) return false;
            if (ModelName != other.ModelName) return false;
            if (Descript != other.Descript) return false;
            if (HeroTalentType != other.HeroTalentType) return false;
            if (ArmsType != other.ArmsType) return false;
            // Compares list contents rather than references, so two separately built lists holding
            // [1, 2] count as equal.
            if(!weaponType_.Equals(other.weaponType_)) return false;
            if (BaseStrength != other.BaseStrength) return false;
            if (BaseTenacity != other.BaseTenacity) return false;
            if (Alertness != other.Alertness) return false;
            if (Guide != other.Guide) return false;
            if (BaseStamina != other.BaseStamina) return false;
            // Floats are compared with plain !=, so 1.5F and 1.5F match, while values that differ
            // only in the last bit do not.
            if (StrengthGrow != other.StrengthGrow) return false;
            if (TenacityGrow != other.TenacityGrow) return false;
            if (AlertnessGrow != other.AlertnessGrow) return false;
            if (GuideGrow != other.GuideGrow) return false;
            if (StaminaGrow != other.StaminaGrow) return false;
            if (PVESkillId1 != other.PVESkillId1) return false;
            if (PVESkillId2 != other.PVESkillId2) return false;
            if (PVESkillId3 != other.PVESkillId3) return false;
            if (PVESkillId4 != other.PVESkillId4) return false;
            if (BattleSkill1 != other.BattleSkill1) return false;
            if (BattleSkill2 != other.BattleSkill2) return false;
            if (BattleSkill3 != other.BattleSkill3) return false;
            if (HeroCardId != other.HeroCardId) return false;
            if (HeroAIId != other.HeroAIId) return false;
            if (BasePower != other.BasePower) return false;
            if (PowerGrow != other.PowerGrow) return false;
            if (TimeLine != other.TimeLine) return false;
            return true;
        }

        /// <summary>
        /// Mixes only the fields that differ from their default into the hash, matching Equals:
        /// equal messages have equal default fields and so XOR the same set of values.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
            // Starts from 1; a message whose fields are all default and whose list is empty hashes
            // to 1 XOR the empty list's hash.
            int hash = 1;
            if (Id != 0) hash ^= Id.GetHashCode();
            if (StarMin != 0) hash ^= StarMin.GetHashCode();
            if (StarMax != 0) hash ^= StarMax.GetHashCode();
            if (Sort != 0) hash ^= Sort.GetHashCode();
            // Strings are tested by Length instead of null; the setters make null impossible, so
            // an empty name simply adds nothing to the hash.
            if (Name.Length != 0) hash ^= Name.GetHashCode();
            if (Rare != 0) hash ^= Rare.GetHashCode();
            if (Icon.Length != 0) hash ^= Icon.GetHashCode();
            if (Portrait.Length != 0) hash ^= Portrait.GetHashCode();
            if (ModelName.Length != 0) hash ^= ModelName.GetHashCode();
            if (Descript.Length != 0) hash ^= Descript.GetHashCode();
            if (HeroTalentType != 0) hash ^= HeroTalentType.GetHashCode();
            if (ArmsType != 0) hash ^= ArmsType.GetHashCode();
            // The list is mixed in unconditionally; its own GetHashCode reflects its entries in
            // order, so reordering weapon types usually changes the hash.
            hash ^= weaponType_.GetHashCode();
            if (BaseStrength != 0) hash ^= BaseStrength.GetHashCode();
            if (BaseTenacity != 0) hash ^= BaseTenacity.GetHashCode();
            if (Alertness != 0) hash ^= Alertness.GetHashCode();
            if (Guide != 0) hash ^= Guide.GetHashCode();
            if (BaseStamina != 0) hash ^= BaseStamina.GetHashCode();
            if (StrengthGrow != 0F) hash ^= StrengthGrow.GetHashCode();
            if (TenacityGrow != 0F) hash ^= TenacityGrow.GetHashCode();
            if (AlertnessGrow != 0F) hash ^= AlertnessGrow.GetHashCode();
            if (GuideGrow != 0F) hash ^= GuideGrow.GetHashCode();
            if (StaminaGrow != 0F) hash ^= StaminaGrow.GetHashCode();
            if (PVESkillId1 != 0) hash ^= PVESkillId1.GetHashCode();
            if (PVESkillId2 != 0) hash ^= PVESkillId2.GetHashCode();
            if (PVESkillId3 != 0) hash ^= PVESkillId3.GetHashCode();
            if (PVESkillId4 != 0) hash ^= PVESkillId4.GetHashCode();
            if (BattleSkill1 != 0) hash ^= BattleSkill1.GetHashCode();
            if (BattleSkill2 != 0) hash ^= BattleSkill2.GetHashCode();
            if (BattleSkill3 != 0) hash ^= BattleSkill3.GetHashCode();
            if (HeroCardId != 0) hash ^= HeroCardId.GetHashCode();
            if (HeroAIId != 0) hash ^= HeroAIId.GetHashCode();
            if (BasePower != 0) hash ^= BasePower.GetHashCode();
            if (PowerGrow != 0) hash ^= PowerGrow.GetHashCode();
            if (TimeLine.Length != 0) hash ^= TimeLine.GetHashCode();
            return hash;
        }

        /// <summary>
        /// Returns the message as JSON text built through the descriptor, e.g. {"id": 5, "name":
        /// "x"}, with default-valued fields left out; meant for logs and debugging rather than as a
        /// storage format.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// Serialises fields in ascending field-number order, writing each present scalar as a raw
        /// tag followed by its value; the bytes written must match CalculateSize exactly, so any
        /// change here must be mirrored there.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
            if (Id != 0) {
                // Tag byte 8 is field 1 with wire type 0 (varint); Id = 300 then writes 08 AC 02,
                // three bytes in all.
                output.WriteRawTag(8);
                output.WriteInt32(Id);
            }
            if (StarMin != 0) {
                output.WriteRawTag(16);
                output.WriteInt32(StarMin);
            }
            if (StarMax != 0) {
                output.WriteRawTag(24);
                output.WriteInt32(StarMax);
            }
            if (Sort != 0) {
                output.WriteRawTag(32);
                output.WriteInt32(Sort);
            }
            if (Name.Length != 0) {
                // 42 is 5 << 3 | 2, the length-delimited wire type; WriteString emits the UTF-8
                // byte count as a varint and then the bytes, so "ab" becomes 2A 02 61 62.
                output.WriteRawTag(42);
                output.WriteString(Name);
            }
            if (Rare != 0) {
                output.WriteRawTag(48);
                output.WriteInt32(Rare);
            }
            if (Icon.Length != 0) {
                output.WriteRawTag(58);
                output.WriteString(Icon);
            }
            if (Portrait.Length != 0) {
                output.WriteRawTag(66);
                output.WriteString(Portrait);
            }
            if (ModelName.Length != 0) {
                output.WriteRawTag(74);
                output.WriteString(ModelName);
            }
            if (Descript.Length != 0) {
                output.WriteRawTag(82);
                output.WriteString(Descript);
            }
            if (HeroTalentType != 0) {
                output.WriteRawTag(88);
                output.WriteInt32(HeroTalentType);
            }
            if (ArmsType != 0) {
                output.WriteRawTag(96);
                output.WriteInt32(ArmsType);
            }
            // Writes the whole list as one packed record under tag 106, a length prefix and then
            // each int as a varint; an empty list writes nothing, matching the default-omission
            // rule of the scalars.
            weaponType_.WriteTo(output, _repeated_weaponType_codec);
            if (BaseStrength != 0) {
                output.WriteRawTag(112);
                output.WriteInt32(BaseStrength);
            }
            if (BaseTenacity != 0) {
                output.WriteRawTag(120);
                output.WriteInt32(BaseTenacity);
            }
            if (Alertness != 0) {
                // From field 16 on, the tag value is 128 or more and no longer fits one varint
                // byte: 16 << 3 | 0 = 128 is encoded as 0x80 0x01, which is why these calls pass
                // two bytes.
                output.WriteRawTag(128, 1);
                output.WriteInt32(Alertness);
            }
            if (Guide != 0) {
                output.WriteRawTag(136, 1);
                output.WriteInt32(Guide);
            }
            if (BaseStamina != 0) {
                output.WriteRawTag(144, 1);
                output.WriteInt32(BaseStamina);
            }
            if (StrengthGrow != 0F) {
                // 157 = 19 << 3 | 5, the fixed 32-bit wire type; the tag varint is 0x9D 0x01,
                // followed by the four little-endian bytes of the float.
                output.WriteRawTag(157, 1);
                output.WriteFloat(StrengthGrow);
            }
            if (TenacityGrow != 0F) {
                output.WriteRawTag(165, 1);
                output.WriteFloat(TenacityGrow);
            }
            if (AlertnessGrow != 0F) {
                output.WriteRawTag(173, 1);
                output.WriteFloat(AlertnessGrow);
            }
            if (GuideGrow != 0F) {
                output.WriteRawTag(181, 1);
                output.WriteFloat(GuideGrow);
            }
            if (StaminaGrow != 0F) {
                output.WriteRawTag(189, 1);
                output.WriteFloat(StaminaGrow);
            }
            if (PVESkillId1 != 0) {
                output.WriteRawTag(192, 1);
                output.WriteInt32(PVESkillId1);
            }
            if (PVESkillId2 != 0) {
                output.WriteRawTag(200, 1);
                output.WriteInt32(PVESkillId2);
            }
            if (PVESkillId3 != 0) {
                output.WriteRawTag(208, 1);
                output.WriteInt32(PVESkillId3);
            }
            if (PVESkillId4 != 0) {
                output.WriteRawTag(216, 1);
                output.WriteInt32(PVESkillId4);
            }
            if (BattleSkill1 != 0) {
                output.WriteRawTag(224, 1);
                output.WriteInt32(BattleSkill1);
            }
            if (BattleSkill2 != 0) {
                output.WriteRawTag(232, 1);
                output.WriteInt32(BattleSkill2);
            }
            if (BattleSkill3 != 0) {
                output.WriteRawTag(240, 1);
                output.WriteInt32(BattleSkill3);
            }
            if (HeroCardId != 0) {
                output.WriteRawTag(248, 1);
                output.WriteInt32(HeroCardId);
            }
            if (HeroAIId != 0) {
                // Field 32 gives tag 256, whose varint is 0x80 0x02; 128 + 2 × 128 would be wrong,
                // the second byte carries bits 7 and up, so 0 + 2 × 128 = 256.
                output.WriteRawTag(128, 2);
                output.WriteInt32(HeroAIId);
            }
            if (BasePower != 0) {
                output.WriteRawTag(136, 2);
                output.WriteInt32(BasePower);
            }
            if (PowerGrow != 0) {
                output.WriteRawTag(144, 2);
                output.WriteInt32(PowerGrow);
            }
            if (TimeLine.Length != 0) {
                // 35 << 3 | 2 = 282, encoded as 282 − 256 = 26 with the continuation bit set (26 +
                // 128 = 154), then 2.
                output.WriteRawTag(154, 2);
                output.WriteString(TimeLine);
            }
        }

        /// <summary>
        /// Returns the exact number of bytes WriteTo will produce, using the same default checks
        /// and the same order; protobuf callers use it to size buffers and length prefixes before
        /// writing, so a mismatch corrupts output.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
            int size = 0;
            if (Id != 0) {
                // One byte for the tag of fields 1 to 15 plus the varint size of the value; e.g.
                // Id = 5 costs 1 + 1 = 2 bytes, Id = 300 costs 1 + 2 = 3, and a negative Id costs
                // 1 + 10 because negative int32 values are sign-extended to 64 bits on the wire.
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
            }
            if (StarMin != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(StarMin);
            }
            if (StarMax != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(StarMax);
            }
            if (Sort != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(Sort);
            }
            if (Name.Length != 0) {
                // ComputeStringSize covers the length prefix and the UTF-8 bytes, so Name = "ab"
                // adds 1 + (1 + 2) = 4 bytes.
                size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
            }
            if (Rare != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(Rare);
            }
            if (Icon.Length != 0) {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(Icon);
            }
            if (Portrait.Length != 0) {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(Portrait);
            }
            if (ModelName.Length != 0) {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(ModelName);
            }
            if (Descript.Length != 0) {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(Descript);
            }
            if (HeroTalentType != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(HeroTalentType);
            }
            if (ArmsType != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(ArmsType);
            }
            // Includes the tag, the length prefix and the packed varints of all entries, or 0 for
            // an empty list, mirroring the conditional-free call in WriteTo.
            size += weaponType_.CalculateSize(_repeated_weaponType_codec);
            if (BaseStrength != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(BaseStrength);
            }
            if (BaseTenacity != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(BaseTenacity);
            }
            if (Alertness != 0) {
                // Two tag bytes from field 16 on, matching the two-byte WriteRawTag calls in
                // WriteTo.
                size += 2 + pb::CodedOutputStream.ComputeInt32Size(Alertness);
            }
            if (Guide != 0) {
                size += 2 + pb::CodedOutputStream.ComputeInt32Size(Guide);
            }
            if (BaseStamina != 0) {
                size += 2 + pb::CodedOutputStream.ComputeInt32Size(BaseStamina);
            }
            if (StrengthGrow != 0F) {
                // Two tag bytes plus a fixed four-byte float, so each nonzero growth rate adds
                // exactly 6 bytes whatever its value.
                size += 2 + 4;
            }
            if (TenacityGrow != 0F) {
                size += 2 + 4;
            }
            if (AlertnessGrow != 0F) {
                size += 2 + 4;
            }
            if (GuideGrow != 0F) {
                size += 2 + 4;
            }
            if (StaminaGrow != 0F) {
                size += 2 + 4;
            }
            if (PVESkillId1 != 0) {
                size += 2 + pb::CodedOutputStream.ComputeInt32Size(PVESkillId1);
            }
            if (PVESkillId2 != 0) {
                size += 2 + pb::CodedOutputStream.ComputeInt32Size(PVESkillId2);
            }
            if (PVESkillId3 != 0) {
                size += 2 + pb::CodedOutputStream.ComputeInt32Size(PVESkillId3);
            }
            if (PVESkillId4 != 0) {
                size += 2 + pb::CodedOutputStream.ComputeInt32Size(PVESkillId4);
            }
            if (BattleSkill1 != 0) {
                size += 2 + pb::CodedOutputStream.ComputeInt32Size(BattleSkill1);
            }
            if (BattleSkill2 != 0) {
                size += 2 + pb::CodedOutputStream.ComputeInt32Size(BattleSkill2);
            }
            if (BattleSkill3 != 0) {
                size += 2 + pb::CodedOutputStream.ComputeInt32Size(BattleSkill3);
            }
            if (HeroCardId != 0) {
                size += 2 + pb::CodedOutputStream.ComputeInt32Size(HeroCardId);
            }
            if (HeroAIId != 0) {
                size += 2 + pb::CodedOutputStream.ComputeInt32Size(HeroAIId);
            }
            if (BasePower != 0) {
                size += 2 + pb::CodedOutputStream.ComputeInt32Size(BasePower);
            }
            if (PowerGrow != 0) {
                size += 2 + pb::CodedOutputStream.ComputeInt32Size(PowerGrow);
            }
            if (TimeLine.Length != 0) {
                // Two tag bytes for field 35 plus the string's length prefix and UTF-8 bytes.
                size += 2 + pb::CodedOutputStream.ComputeStringSize(TimeLine);
            }
            return size;
        }

        /// <summary>
        /// Overlays other onto this message: each field of other that is not default overwrites the
        /// local value, default fields in other leave local values untouched, and weapon types are
        /// appended.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(HeroList other) {
            // A null source is treated as an empty message, so merging null changes nothing rather
            // than throwing.
            if (other == null) {
                return;
            }
            if (other.Id != 0) {
                Id = other.Id;
            }
            if (other.StarMin != 0) {
                StarMin = other.StarMin;
            }
            if (other.StarMax != 0) {
                StarMax = other.StarMax;
            }
            if (other.Sort != 0) {
                Sort = other.Sort;
            }
            // Because only non-empty values are copied, a merge can never clear a field: if this
            // has Name "a" and other has Name "", the result keeps "a".
            if (other.Name.Length != 0) {
                Name = other.Name;
            }
            if (other.Rare != 0) {
                Rare = other.Rare;
            }
            if (other.Icon.Length != 0) {
                Icon = other.Icon;
            }
            if (other.Portrait.Length != 0) {
                Portrait = other.Portrait;
            }
            if (other.ModelName.Length != 0) {
                ModelName = other.ModelName;
            }
            if (other.Descript.Length != 0) {
                Descript = other.Descript;
            }
            if (other.HeroTalentType != 0) {
                HeroTalentType = other.HeroTalentType;
            }
            if (other.ArmsType != 0) {
                ArmsType = other.ArmsType;
            }
            // Appends rather than replaces: merging [3] into [1, 2] gives [1, 2, 3], and merging
            // the same source twice duplicates its entries.
            weaponType_.Add(other.weaponType_);
            if (other.BaseStrength != 0) {
                BaseStrength = other.BaseStrength;
            }
            if (other.BaseTenacity != 0) {
                BaseTenacity = other.BaseTenacity;
            }
            if (other.Alertness != 0) {
                Alertness = other.Alertness;
            }
            if (other.Guide != 0) {
                Guide = other.Guide;
            }
            if (other.BaseStamina != 0) {
                BaseStamina = other.BaseStamina;
            }
            // A growth rate of exactly 0F in other is indistinguishable from unset and is not
            // copied, so a merge cannot set a local growth rate back to zero.
            if (other.StrengthGrow != 0F) {
                StrengthGrow = other.StrengthGrow;
            }
            if (other.TenacityGrow != 0F) {
                TenacityGrow = other.TenacityGrow;
            }
            if (other.AlertnessGrow != 0F) {
                AlertnessGrow = other.AlertnessGrow;
            }
            if (other.GuideGrow != 0F) {
                GuideGrow = other.GuideGrow;
            }
            if (other.StaminaGrow != 0F) {
                StaminaGrow = other.StaminaGrow;
            }
            if (other.PVESkillId1 != 0) {
                PVESkillId1 = other.PVESkillId1;
            }
            if (other.PVESkillId2 != 0) {
                PVESkillId2 = other.PVESkillId2;
            }
            if (other.PVESkillId3 != 0) {
                PVESkillId3 = other.PVESkillId3;
            }
            if (other.PVESkillId4 != 0) {
                PVESkillId4 = other.PVESkillId4;
            }
            if (other.BattleSkill1 != 0) {
                BattleSkill1 = other.BattleSkill1;
            }
            if (other.BattleSkill2 != 0) {
                BattleSkill2 = other.BattleSkill2;
            }
            if (other.BattleSkill3 != 0) {
                BattleSkill3 = other.BattleSkill3;
            }
            if (other.HeroCardId != 0) {
                HeroCardId = other.HeroCardId;
            }
            if (other.HeroAIId != 0) {
                HeroAIId = other.HeroAIId;
            }
            if (other.BasePower != 0) {
                BasePower = other.BasePower;
            }
            if (other.PowerGrow != 0) {
                PowerGrow = other.PowerGrow;
            }
            if (other.TimeLine.Length != 0) {
                TimeLine = other.TimeLine;
            }
        }

        /// <summary>
        /// Reads tag/value pairs until the stream ends, assigning each recognised field through its
        /// property; values are merged into whatever the message already holds, so a scalar seen
        /// twice keeps the last value read and repeated entries accumulate.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            // ReadTag returns 0 at the end of the input, which ends the loop; a nonzero tag is
            // handled by the switch below.
            while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
                    default:
                        // Tags for field numbers this message does not know, or known numbers
                        // arriving with an unexpected wire type, are skipped and discarded, so
                        // newer data with extra fields still parses, but those fields are lost if
                        // the message is written again.
                        input.SkipLastField();
                        break;
                    case 8: {
                        Id = input.ReadInt32();
                        break;
                    }
                    case 16: {
                        StarMin = input.ReadInt32();
                        break;
                    }
                    case 24: {
                        StarMax = input.ReadInt32();
                        break;
                    }
                    case 32: {
                        Sort = input.ReadInt32();
                        break;
                    }
                    // Tag 42 only matches field 5 sent as length-delimited; the string is decoded
                    // from UTF-8 and assigned through the Name setter.
                    case 42: {
                        Name = input.ReadString();
                        break;
                    }
                    case 48: {
                        Rare = input.ReadInt32();
                        break;
                    }
                    case 58: {
                        Icon = input.ReadString();
                        break;
                    }
                    case 66: {
                        Portrait = input.ReadString();
                        break;
                    }
                    case 74: {
                        ModelName = input.ReadString();
                        break;
                    }
                    case 82: {
                        Descript = input.ReadString();
                        break;
                    }
                    case 88: {
                        HeroTalentType = input.ReadInt32();
                        break;
                    }
                    case 96: {
                        ArmsType = input.ReadInt32();
                        break;
                    }
                    // Accepts the weapon list in both encodings: 106 is the packed form WriteTo
                    // produces, and 104 (13 << 3 | 0) is one unpacked varint per entry;
                    // AddEntriesFrom reads either and appends.
                    case 106:
                    case 104: {
                        weaponType_.AddEntriesFrom(input, _repeated_weaponType_codec);
                        break;
                    }
                    case 112: {
                        BaseStrength = input.ReadInt32();
                        break;
                    }
                    case 120: {
                        BaseTenacity = input.ReadInt32();
                        break;
                    }
                    // Here the switch compares the decoded tag value 128 (field 16, varint), not
                    // the two raw bytes 0x80 0x01 that WriteTo emits for it.
                    case 128: {
                        Alertness = input.ReadInt32();
                        break;
                    }
                    case 136: {
                        Guide = input.ReadInt32();
                        break;
                    }
                    case 144: {
                        BaseStamina = input.ReadInt32();
                        break;
                    }
                    // 157 means field 19 as a fixed 32-bit value; ReadFloat consumes exactly four
                    // bytes.
                    case 157: {
                        StrengthGrow = input.ReadFloat();
                        break;
                    }
                    case 165: {
                        TenacityGrow = input.ReadFloat();
                        break;
                    }
                    case 173: {
                        AlertnessGrow = input.ReadFloat();
                        break;
                    }
                    case 181: {
                        GuideGrow = input.ReadFloat();
                        break;
                    }
                    case 189: {
                        StaminaGrow = input.ReadFloat();
                        break;
                    }
                    case 192: {
                        PVESkillId1 = input.ReadInt32();
                        break;
                    }
                    case 200: {
                        PVESkillId2 = input.ReadInt32();
                        break;
                    }
                    case 208: {
                        PVESkillId3 = input.ReadInt32();
                        break;
                    }
                    case 216: {
                        PVESkillId4 = input.ReadInt32();
                        break;
                    }
                    case 224: {
                        BattleSkill1 = input.ReadInt32();
                        break;
                    }
                    case 232: {
                        BattleSkill2 = input.ReadInt32();
                        break;
                    }
                    case 240: {
                        BattleSkill3 = input.ReadInt32();
                        break;
                    }
                    case 248: {
                        HeroCardId = input.ReadInt32();
                        break;
                    }
                    // Decoded tag 256 is field 32 with wire type 0, the value WriteTo wrote as the
                    // bytes 0x80 0x02.
                    case 256: {
                        HeroAIId = input.ReadInt32();
                        break;
                    }
                    case 264: {
                        BasePower = input.ReadInt32();
                        break;
                    }
                    case 272: {
                        PowerGrow = input.ReadInt32();
                        break;
                    }
                    // Tag 282 is field 35 as length-delimited; this is the last known field, and
                    // anything with a higher number reaches the default branch and is skipped.
                    case 282: {
                        TimeLine = input.ReadString();
                        break;
                    }
                }
            }
        }
    }
}

#endregion Designer generated code
