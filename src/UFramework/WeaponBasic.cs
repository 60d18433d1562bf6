/*
 * Holds one weapon's static data record as a Google.Protobuf message with 36 numbered fields: 18
 * int scalars, 5 strings and 13 repeated int lists. Bytes come in through Parser, which creates an
 * empty instance and feeds it to MergeFrom(CodedInputStream). Bytes go out through CalculateSize
 * and WriteTo, which must agree exactly, because serializing to a byte array sizes the buffer from
 * one and fills it with the other. Zero ints and empty strings count as unset: they are not
 * written, hashed or merged. Both MergeFrom overloads append to repeated lists rather than replace
 * them, so an instance reused for a second parse accumulates entries.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace UFramework {

  /// <summary>
  /// 武器静态数据
  /// </summary>
  public sealed class WeaponBasic : pb::IMessage<WeaponBasic> {
    /// <summary>
    /// The factory lambda gives each parse a fresh, empty message, so parsed results never share
    /// lists or state; the parser then fills that instance through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<WeaponBasic> _parser = new pb::MessageParser<WeaponBasic>(() => new WeaponBasic());
    /// <summary>
    /// Every member carries DebuggerNonUserCodeAttribute, so the debugger steps over these members
    /// when Just My Code is enabled.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<WeaponBasic> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up the first message type in WeaponBasicReflection's file descriptor; index 0 ties
      // this class to whichever message is listed first there.
      get { return global::UFramework.WeaponBasicReflection.Descriptor.MessageTypes[0]; }
    }

    /// <summary>
    /// Explicit interface implementation that forwards to the static property, so code holding an
    /// IMessage gets the same descriptor object as code using the type directly.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// The body is empty because the field initializers already set every field to its default: 0
    /// for ints, "" for strings and a new empty list for each repeated field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WeaponBasic() {
    }

    /// <summary>
    /// Copies ints by value and shares the strings, which is harmless because strings are
    /// immutable, but clones each RepeatedField so that adding to the copy's lists leaves the
    /// source's lists unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WeaponBasic(WeaponBasic other) : this() {
      // Reads other's backing fields directly, so passing null throws NullReferenceException on
      // this first access.
      id_ = other.id_;
      name_ = other.name_;
      descript_ = other.descript_;
      modelName_ = other.modelName_;
      iconName_ = other.iconName_;
      stateName_ = other.stateName_;
      weaponTypeId_ = other.weaponTypeId_;
      attributeValue_ = other.attributeValue_.Clone();
      maxTenacity_ = other.maxTenacity_.Clone();
      minTenacity_ = other.minTenacity_.Clone();
      minStrength_ = other.minStrength_.Clone();
      minStamina_ = other.minStamina_.Clone();
      strengthUp_ = other.strengthUp_.Clone();
      tenacityUp_ = other.tenacityUp_.Clone();
      staminaUp_ = other.staminaUp_.Clone();
      weaponSkillId_ = other.weaponSkillId_;
      partsId1_ = other.partsId1_;
      partsId2_ = other.partsId2_;
      partsId3_ = other.partsId3_;
      partsId4_ = other.partsId4_;
      randomGroup_ = other.randomGroup_;
      makeUseId_ = other.makeUseId_;
      makeUseValue_ = other.makeUseValue_;
      makeTime_ = other.makeTime_;
      makeRate_ = other.makeRate_.Clone();
      canbeDismantled_ = other.canbeDismantled_;
      dismantleValue_ = other.dismantleValue_.Clone();
      getweapon_ = other.getweapon_;
      getweaponValue_ = other.getweaponValue_;
      superweapon_ = other.superweapon_;
      superweaponValue_ = other.superweaponValue_;
      strengweapon_ = other.strengweapon_;
      strengweaponValue_ = other.strengweaponValue_;
      requireBuildLv_ = other.requireBuildLv_.Clone();
      weaponBasePower_ = other.weaponBasePower_.Clone();
      upgratePower_ = other.upgratePower_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WeaponBasic Clone() {
      // Clone relies entirely on the copy constructor, so a field added to the class must also be
      // copied there, or clones will carry that field's default.
      return new WeaponBasic(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Proto3 int32 whose default is 0; WriteTo, CalculateSize, GetHashCode and
    /// MergeFrom(WeaponBasic) all treat 0 as absent, so a weapon with Id 0 produces no Id bytes at
    /// all.
    /// </summary>
    private int id_;
    /// <summary>
    ///武器id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        // No range check: any int is stored, including negatives, which CalculateSize prices at 10
        // varint bytes each.
        id_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;
    /// <summary>
    /// Starts as "" rather than null, so the Length checks in WriteTo, CalculateSize, GetHashCode
    /// and MergeFrom never meet a null string.
    /// </summary>
    private string name_ = "";
    /// <summary>
    ///名称_武器
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so this field can become empty but
        // never null; the same guard sits on all five string setters.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "descript" field.</summary>
    public const int DescriptFieldNumber = 3;
    private string descript_ = "";
    /// <summary>
    ///描述
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Descript {
      get { return descript_; }
      set {
        descript_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "modelName" field.</summary>
    public const int ModelNameFieldNumber = 4;
    /// <summary>
    /// Like the other strings, an empty value means unset: WriteTo omits it and
    /// MergeFrom(WeaponBasic) never copies it over a non-empty value.
    /// </summary>
    private string modelName_ = "";
    /// <summary>
    ///武器模型（校正文件）
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ModelName {
      get { return modelName_; }
      set {
        modelName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "iconName" field.</summary>
    public const int IconNameFieldNumber = 5;
    private string iconName_ = "";
    /// <summary>
    ///武器图标
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string IconName {
      get { return iconName_; }
      set {
        iconName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "stateName" field.</summary>
    public const int StateNameFieldNumber = 6;
    private string stateName_ = "";
    /// <summary>
    ///状态机预制
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string StateName {
      get { return stateName_; }
      set {
        stateName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "weaponTypeId" field.</summary>
    public const int WeaponTypeIdFieldNumber = 7;
    private int weaponTypeId_;
    /// <summary>
    ///类型Id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WeaponTypeId {
      get { return weaponTypeId_; }
      set {
        weaponTypeId_ = value;
      }
    }

    /// <summary>Field number for the "attributeValue" field.</summary>
    public const int AttributeValueFieldNumber = 8;
    /// <summary>
    /// The codec tag 66 is field 8 with wire type 2 (8 &lt;&lt; 3 | 2 = 66), so WriteTo emits the
    /// list packed into one length-delimited record, and an empty list writes nothing.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_attributeValue_codec
        = pb::FieldCodec.ForInt32(66);
    /// <summary>
    /// Readonly and exposed only through a getter, so callers edit the list in place with Add or
    /// Clear and can never replace it with another list or null.
    /// </summary>
    private readonly pbc::RepeatedField<int> attributeValue_ = new pbc::RepeatedField<int>();
    /// <summary>
    ///(iron,wood,coal,steel)属性
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> AttributeValue {
      get { return attributeValue_; }
    }

    /// <summary>Field number for the "maxTenacity" field.</summary>
    public const int MaxTenacityFieldNumber = 9;
    /// <summary>
    /// Tag 74 = 9 &lt;&lt; 3 | 2, the packed tag for field 9; every repeated codec here follows the
    /// same rule, for example 82 for field 10 and 122 for field 15.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_maxTenacity_codec
        = pb::FieldCodec.ForInt32(74);
    /// <summary>
    /// No code here fixes how many entries this or the similar lists hold; any count, including
    /// none, is stored, written and compared.
    /// </summary>
    private readonly pbc::RepeatedField<int> maxTenacity_ = new pbc::RepeatedField<int>();
    /// <summary>
    ///耐久:(iron,wood,coal,steel)
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> MaxTenacity {
      get { return maxTenacity_; }
    }

    /// <summary>Field number for the "minTenacity" field.</summary>
    public const int MinTenacityFieldNumber = 10;
    private static readonly pb::FieldCodec<int> _repeated_minTenacity_codec
        = pb::FieldCodec.ForInt32(82);
    private readonly pbc::RepeatedField<int> minTenacity_ = new pbc::RepeatedField<int>();
    /// <summary>
    /// 剩余耐久损失比
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> MinTenacity {
      get { return minTenacity_; }
    }

    /// <summary>Field number for the "minStrength" field.</summary>
    public const int MinStrengthFieldNumber = 11;
    private static readonly pb::FieldCodec<int> _repeated_minStrength_codec
        = pb::FieldCodec.ForInt32(90);
    private readonly pbc::RepeatedField<int> minStrength_ = new pbc::RepeatedField<int>();
    /// <summary>
    ///损失体力(iron,wood,coal,steel)
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> MinStrength {
      get { return minStrength_; }
    }

    /// <summary>Field number for the "minStamina" field.</summary>
    public const int MinStaminaFieldNumber = 12;
    private static readonly pb::FieldCodec<int> _repeated_minStamina_codec
        = pb::FieldCodec.ForInt32(98);
    private readonly pbc::RepeatedField<int> minStamina_ = new pbc::RepeatedField<int>();
    /// <summary>
    ///损失精力(iron,wood,coal,steel)
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> MinStamina {
      get { return minStamina_; }
    }

    /// <summary>Field number for the "strengthUp" field.</summary>
    public const int StrengthUpFieldNumber = 13;
    private static readonly pb::FieldCodec<int> _repeated_strengthUp_codec
        = pb::FieldCodec.ForInt32(106);
    private readonly pbc::RepeatedField<int> strengthUp_ = new pbc::RepeatedField<int>();
    /// <summary>
    ///体力提升(iron,wood,coal,steel)
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> StrengthUp {
      get { return strengthUp_; }
    }

    /// <summary>Field number for the "tenacityUp" field.</summary>
    public const int TenacityUpFieldNumber = 14;
    private static readonly pb::FieldCodec<int> _repeated_tenacityUp_codec
        = pb::FieldCodec.ForInt32(114);
    private readonly pbc::RepeatedField<int> tenacityUp_ = new pbc::RepeatedField<int>();
    /// <summary>
    ///耐久度提升(iron,wood,coal,steel)
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> TenacityUp {
      get { return tenacityUp_; }
    }

    /// <summary>Field number for the "staminaUp" field.</summary>
    public const int StaminaUpFieldNumber = 15;
    private static readonly pb::FieldCodec<int> _repeated_staminaUp_codec
        = pb::FieldCodec.ForInt32(122);
    private readonly pbc::RepeatedField<int> staminaUp_ = new pbc::RepeatedField<int>();
    /// <summary>
    ///精力提升(iron,wood,coal,steel)
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> StaminaUp {
      get { return staminaUp_; }
    }

    /// <summary>Field number for the "weaponSkillId" field.</summary>
    public const int WeaponSkillIdFieldNumber = 16;
    /// <summary>
    /// Field 16 is the first whose tag needs two varint bytes: 16 &lt;&lt; 3 = 128 exceeds 127,
    /// which is why WriteTo uses WriteRawTag(128, 1) and CalculateSize adds 2 for this field and
    /// for every later scalar.
    /// </summary>
    private int weaponSkillId_;
    /// <summary>
    ///武器技能id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WeaponSkillId {
      get { return weaponSkillId_; }
      set {
        weaponSkillId_ = value;
      }
    }

    /// <summary>Field number for the "partsId1" field.</summary>
    public const int PartsId1FieldNumber = 17;
    /// <summary>
    /// The four part ids are separate scalars, not a list, so each slot is written, hashed and
    /// merged on its own, and a 0 in one slot leaves the others unaffected.
    /// </summary>
    private int partsId1_;
    /// <summary>
    ///武器配件1id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PartsId1 {
      get { return partsId1_; }
      set {
        partsId1_ = value;
      }
    }

    /// <summary>Field number for the "partsId2" field.</summary>
    public const int PartsId2FieldNumber = 18;
    private int partsId2_;
    /// <summary>
    ///武器配件2id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PartsId2 {
      get { return partsId2_; }
      set {
        partsId2_ = value;
      }
    }

    /// <summary>Field number for the "partsId3" field.</summary>
    public const int PartsId3FieldNumber = 19;
    private int partsId3_;
    /// <summary>
    ///武器配件3id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PartsId3 {
      get { return partsId3_; }
      set {
        partsId3_ = value;
      }
    }

    /// <summary>Field number for the "partsId4" field.</summary>
    public const int PartsId4FieldNumber = 20;
    private int partsId4_;
    /// <summary>
    ///武器配件4id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PartsId4 {
      get { return partsId4_; }
      set {
        partsId4_ = value;
      }
    }

    /// <summary>Field number for the "randomGroup" field.</summary>
    public const int RandomGroupFieldNumber = 21;
    private int randomGroup_;
    /// <summary>
    ///武器配件随机组
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RandomGroup {
      get { return randomGroup_; }
      set {
        randomGroup_ = value;
      }
    }

    /// <summary>Field number for the "makeUseId" field.</summary>
    public const int MakeUseIdFieldNumber = 22;
    private int makeUseId_;
    /// <summary>
    ///制作使用
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MakeUseId {
      get { return makeUseId_; }
      set {
        makeUseId_ = value;
      }
    }

    /// <summary>Field number for the "makeUseValue" field.</summary>
    public const int MakeUseValueFieldNumber = 23;
    private int makeUseValue_;
    /// <summary>
    ///使用数量
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MakeUseValue {
      get { return makeUseValue_; }
      set {
        makeUseValue_ = value;
      }
    }

    /// <summary>Field number for the "makeTime" field.</summary>
    public const int MakeTimeFieldNumber = 24;
    private int makeTime_;
    /// <summary>
    ///制作时间（分钟）
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MakeTime {
      get { return makeTime_; }
      set {
        makeTime_ = value;
      }
    }

    /// <summary>Field number for the "makeRate" field.</summary>
    public const int MakeRateFieldNumber = 25;
    /// <summary>
    /// Field 25 packed is 25 &lt;&lt; 3 | 2 = 202, which is above 127, so inside
    /// RepeatedField.WriteTo this list's tag takes two varint bytes.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_makeRate_codec
        = pb::FieldCodec.ForInt32(202);
    private readonly pbc::RepeatedField<int> makeRate_ = new pbc::RepeatedField<int>();
    /// <summary>
    ///制作成功概率  
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> MakeRate {
      get { return makeRate_; }
    }

    /// <summary>Field number for the "canbeDismantled" field.</summary>
    public const int CanbeDismantledFieldNumber = 26;
    /// <summary>
    /// Stored as an int, not a bool: any non-zero value is written and survives merging, and only 0
    /// counts as unset.
    /// </summary>
    private int canbeDismantled_;
    /// <summary>
    ///是否能分解
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CanbeDismantled {
      get { return canbeDismantled_; }
      set {
        canbeDismantled_ = value;
      }
    }

    /// <summary>Field number for the "dismantleValue" field.</summary>
    public const int DismantleValueFieldNumber = 27;
    private static readonly pb::FieldCodec<int> _repeated_dismantleValue_codec
        = pb::FieldCodec.ForInt32(218);
    private readonly pbc::RepeatedField<int> dismantleValue_ = new pbc::RepeatedField<int>();
    /// <summary>
    ///分解获得资源数量
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> DismantleValue {
      get { return dismantleValue_; }
    }

    /// <summary>Field number for the "getweapon" field.</summary>
    public const int GetweaponFieldNumber = 28;
    /// <summary>
    /// Field 28 gives tag 28 &lt;&lt; 3 = 224, which WriteTo writes as the bytes 224, 1 (96 with
    /// the continuation bit set, then 1 × 128).
    /// </summary>
    private int getweapon_;
    /// <summary>
    ///获得后自动装备
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Getweapon {
      get { return getweapon_; }
      set {
        getweapon_ = value;
      }
    }

    /// <summary>Field number for the "getweaponValue" field.</summary>
    public const int GetweaponValueFieldNumber = 29;
    private int getweaponValue_;
    /// <summary>
    ///get参数
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GetweaponValue {
      get { return getweaponValue_; }
      set {
        getweaponValue_ = value;
      }
    }

    /// <summary>Field number for the "superweapon" field.</summary>
    public const int SuperweaponFieldNumber = 30;
    private int superweapon_;
    /// <summary>
    ///主动释放技能后出现
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Superweapon {
      get { return superweapon_; }
      set {
        superweapon_ = value;
      }
    }

    /// <summary>Field number for the "superweaponValue" field.</summary>
    public const int SuperweaponValueFieldNumber = 31;
    private int superweaponValue_;
    /// <summary>
    ///主动后的持续时间
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SuperweaponValue {
      get { return superweaponValue_; }
      set {
        superweaponValue_ = value;
      }
    }

    /// <summary>Field number for the "strengweapon" field.</summary>
    public const int StrengweaponFieldNumber = 32;
    /// <summary>
    /// Field 32 gives tag 32 &lt;&lt; 3 = 256, which is written as the bytes 128, 2 and read back
    /// by MergeFrom as the decoded value 256.
    /// </summary>
    private int strengweapon_;
    /// <summary>
    ///强化的武器
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Strengweapon {
      get { return strengweapon_; }
      set {
        strengweapon_ = value;
      }
    }

    /// <summary>Field number for the "strengweaponValue" field.</summary>
    public const int StrengweaponValueFieldNumber = 33;
    private int strengweaponValue_;
    /// <summary>
    ///强化的值
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int StrengweaponValue {
      get { return strengweaponValue_; }
      set {
        strengweaponValue_ = value;
      }
    }

    /// <summary>Field number for the "requireBuildLv" field.</summary>
    public const int RequireBuildLvFieldNumber = 34;
    /// <summary>
    /// 34 &lt;&lt; 3 | 2 = 274 is the packed tag; MergeFrom also accepts 272, the unpacked form of
    /// the same field.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_requireBuildLv_codec
        = pb::FieldCodec.ForInt32(274);
    private readonly pbc::RepeatedField<int> requireBuildLv_ = new pbc::RepeatedField<int>();
    /// <summary>
    ///制作所需建筑等级(iron,wood,coal,steel)
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> RequireBuildLv {
      get { return requireBuildLv_; }
    }

    /// <summary>Field number for the "weaponBasePower" field.</summary>
    public const int WeaponBasePowerFieldNumber = 35;
    private static readonly pb::FieldCodec<int> _repeated_weaponBasePower_codec
        = pb::FieldCodec.ForInt32(282);
    private readonly pbc::RepeatedField<int> weaponBasePower_ = new pbc::RepeatedField<int>();
    /// <summary>
    ///武器制作基础战力(iron,wood,coal,steel)
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> WeaponBasePower {
      get { return weaponBasePower_; }
    }

    /// <summary>Field number for the "upgratePower" field.</summary>
    public const int UpgratePowerFieldNumber = 36;
    /// <summary>
    /// Field 36 is the highest number in the message; its packed tag is 36 &lt;&lt; 3 | 2 = 290.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_upgratePower_codec
        = pb::FieldCodec.ForInt32(290);
    private readonly pbc::RepeatedField<int> upgratePower_ = new pbc::RepeatedField<int>();
    /// <summary>
    ///武器升级战力
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> UpgratePower {
      get { return upgratePower_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast turns null or any object that is not a WeaponBasic into null, and the typed
      // overload then returns false.
      return Equals(other as WeaponBasic);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(WeaponBasic other) {
      // Null is never equal, even though a default instance and null might look alike.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // The same instance is equal to itself; this shortcut skips all 36 comparisons without
      // changing the result.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Scalars compare by value and strings by content through string !=; the order of checks
      // only affects speed, because the first mismatch returns false.
      if (Id != other.Id) return false;
      if (Name != other.Name) return false;
      if (Descript != other.Descript) return false;
      if (ModelName != other.ModelName) return false;
      if (IconName != other.IconName) return false;
      if (StateName != other.StateName) return false;
      if (WeaponTypeId != other.WeaponTypeId) return false;
      // RepeatedField.Equals compares the count and each element in order, so [1, 2] and [2, 1]
      // are unequal.
      if(!attributeValue_.Equals(other.attributeValue_)) return false;
      if(!maxTenacity_.Equals(other.maxTenacity_)) return false;
      if(!minTenacity_.Equals(other.minTenacity_)) return false;
      if(!minStrength_.Equals(other.minStrength_)) return false;
      if(!minStamina_.Equals(other.minStamina_)) return false;
      if(!strengthUp_.Equals(other.strengthUp_)) return false;
      if(!tenacityUp_.Equals(other.tenacityUp_)) return false;
      if(!staminaUp_.Equals(other.staminaUp_)) return false;
      if (WeaponSkillId != other.WeaponSkillId) return false;
      if (PartsId1 != other.PartsId1) return false;
      if (PartsId2 != other.PartsId2) return false;
      if (PartsId3 != other.PartsId3) return false;
      if (PartsId4 != other.PartsId4) return false;
      if (RandomGroup != other.RandomGroup) return false;
      if (MakeUseId != other.MakeUseId) return false;
      if (MakeUseValue != other.MakeUseValue) return false;
      if (MakeTime != other.MakeTime) return false;
      if(!makeRate_.Equals(other.makeRate_)) return false;
      if (CanbeDismantled != other.CanbeDismantled) return false;
      if(!dismantleValue_.Equals(other.dismantleValue_)) return false;
      if (Getweapon != other.Getweapon) return false;
      if (GetweaponValue != other.GetweaponValue) return false;
      if (Superweapon != other.Superweapon) return false;
      if (SuperweaponValue != other.SuperweaponValue) return false;
      if (Strengweapon != other.Strengweapon) return false;
      if (StrengweaponValue != other.StrengweaponValue) return false;
      if(!requireBuildLv_.Equals(other.requireBuildLv_)) return false;
      if(!weaponBasePower_.Equals(other.weaponBasePower_)) return false;
      if(!upgratePower_.Equals(other.upgratePower_)) return false;
      // Reaching this line means all 36 fields matched.
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each set field's hash, skipping the same defaults that WriteTo
      // skips. For example, Id = 3 contributes 3, because int.GetHashCode returns the value
      // itself, turning the starting 1 into 1 ^ 3 = 2 before the later fields are folded in.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Descript.Length != 0) hash ^= Descript.GetHashCode();
      if (ModelName.Length != 0) hash ^= ModelName.GetHashCode();
      if (IconName.Length != 0) hash ^= IconName.GetHashCode();
      if (StateName.Length != 0) hash ^= StateName.GetHashCode();
      if (WeaponTypeId != 0) hash ^= WeaponTypeId.GetHashCode();
      // Lists have no presence test and are always folded in, whatever number of entries they
      // hold.
      hash ^= attributeValue_.GetHashCode();
      hash ^= maxTenacity_.GetHashCode();
      hash ^= minTenacity_.GetHashCode();
      hash ^= minStrength_.GetHashCode();
      hash ^= minStamina_.GetHashCode();
      hash ^= strengthUp_.GetHashCode();
      hash ^= tenacityUp_.GetHashCode();
      hash ^= staminaUp_.GetHashCode();
      if (WeaponSkillId != 0) hash ^= WeaponSkillId.GetHashCode();
      if (PartsId1 != 0) hash ^= PartsId1.GetHashCode();
      if (PartsId2 != 0) hash ^= PartsId2.GetHashCode();
      if (PartsId3 != 0) hash ^= PartsId3.GetHashCode();
      if (PartsId4 != 0) hash ^= PartsId4.GetHashCode();
      if (RandomGroup != 0) hash ^= RandomGroup.GetHashCode();
      if (MakeUseId != 0) hash ^= MakeUseId.GetHashCode();
      if (MakeUseValue != 0) hash ^= MakeUseValue.GetHashCode();
      if (MakeTime != 0) hash ^= MakeTime.GetHashCode();
      hash ^= makeRate_.GetHashCode();
      if (CanbeDismantled != 0) hash ^= CanbeDismantled.GetHashCode();
      hash ^= dismantleValue_.GetHashCode();
      if (Getweapon != 0) hash ^= Getweapon.GetHashCode();
      if (GetweaponValue != 0) hash ^= GetweaponValue.GetHashCode();
      if (Superweapon != 0) hash ^= Superweapon.GetHashCode();
      if (SuperweaponValue != 0) hash ^= SuperweaponValue.GetHashCode();
      if (Strengweapon != 0) hash ^= Strengweapon.GetHashCode();
      if (StrengweaponValue != 0) hash ^= StrengweaponValue.GetHashCode();
      hash ^= requireBuildLv_.GetHashCode();
      hash ^= weaponBasePower_.GetHashCode();
      hash ^= upgratePower_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text through JsonFormatter.ToDiagnosticString, so ToString
      // reflects field values rather than an object reference.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in ascending field-number order, each as its tag bytes followed by its value,
    /// and skips zero ints and empty strings, so a default instance writes nothing. For example, Id
    /// = 5 alone with empty lists produces the bytes 8, 5: tag 1 &lt;&lt; 3 | 0 = 8, then varint 5.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Name.Length != 0) {
        // 18 = 2 << 3 | 2 marks field 2 as length-delimited; WriteString writes the UTF-8 byte
        // length and then the bytes.
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (Descript.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Descript);
      }
      if (ModelName.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(ModelName);
      }
      if (IconName.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(IconName);
      }
      if (StateName.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(StateName);
      }
      if (WeaponTypeId != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(WeaponTypeId);
      }
      // Each list writes itself with its own codec, which supplies the packed tag; no presence
      // test is needed here.
      attributeValue_.WriteTo(output, _repeated_attributeValue_codec);
      maxTenacity_.WriteTo(output, _repeated_maxTenacity_codec);
      minTenacity_.WriteTo(output, _repeated_minTenacity_codec);
      minStrength_.WriteTo(output, _repeated_minStrength_codec);
      minStamina_.WriteTo(output, _repeated_minStamina_codec);
      strengthUp_.WriteTo(output, _repeated_strengthUp_codec);
      tenacityUp_.WriteTo(output, _repeated_tenacityUp_codec);
      staminaUp_.WriteTo(output, _repeated_staminaUp_codec);
      if (WeaponSkillId != 0) {
        // The two-byte tag for field 16: 128 is 0 with the continuation bit set, and 1 adds 1 ×
        // 128, which decodes to 16 << 3 = 128.
        output.WriteRawTag(128, 1);
        output.WriteInt32(WeaponSkillId);
      }
      if (PartsId1 != 0) {
        output.WriteRawTag(136, 1);
        output.WriteInt32(PartsId1);
      }
      if (PartsId2 != 0) {
        output.WriteRawTag(144, 1);
        output.WriteInt32(PartsId2);
      }
      if (PartsId3 != 0) {
        output.WriteRawTag(152, 1);
        output.WriteInt32(PartsId3);
      }
      if (PartsId4 != 0) {
        output.WriteRawTag(160, 1);
        output.WriteInt32(PartsId4);
      }
      if (RandomGroup != 0) {
        output.WriteRawTag(168, 1);
        output.WriteInt32(RandomGroup);
      }
      if (MakeUseId != 0) {
        output.WriteRawTag(176, 1);
        output.WriteInt32(MakeUseId);
      }
      if (MakeUseValue != 0) {
        output.WriteRawTag(184, 1);
        output.WriteInt32(MakeUseValue);
      }
      if (MakeTime != 0) {
        output.WriteRawTag(192, 1);
        output.WriteInt32(MakeTime);
      }
      // makeRate sits between MakeTime (24) and CanbeDismantled (26), so the output stays in
      // ascending field order.
      makeRate_.WriteTo(output, _repeated_makeRate_codec);
      if (CanbeDismantled != 0) {
        output.WriteRawTag(208, 1);
        output.WriteInt32(CanbeDismantled);
      }
      dismantleValue_.WriteTo(output, _repeated_dismantleValue_codec);
      if (Getweapon != 0) {
        output.WriteRawTag(224, 1);
        output.WriteInt32(Getweapon);
      }
      if (GetweaponValue != 0) {
        output.WriteRawTag(232, 1);
        output.WriteInt32(GetweaponValue);
      }
      if (Superweapon != 0) {
        output.WriteRawTag(240, 1);
        output.WriteInt32(Superweapon);
      }
      if (SuperweaponValue != 0) {
        output.WriteRawTag(248, 1);
        output.WriteInt32(SuperweaponValue);
      }
      if (Strengweapon != 0) {
        // 256 = 32 << 3 encodes as 128 (0 with the continuation bit set) followed by 2 (2 × 128).
        output.WriteRawTag(128, 2);
        output.WriteInt32(Strengweapon);
      }
      if (StrengweaponValue != 0) {
        output.WriteRawTag(136, 2);
        output.WriteInt32(StrengweaponValue);
      }
      // The three highest-numbered lists come last, keeping the order ascending through field 36.
      requireBuildLv_.WriteTo(output, _repeated_requireBuildLv_codec);
      weaponBasePower_.WriteTo(output, _repeated_weaponBasePower_codec);
      upgratePower_.WriteTo(output, _repeated_upgratePower_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors WriteTo step by step: the same presence tests, 1 tag byte for fields 1 to 15, 2
      // for fields 16 to 36, and the same codecs. Any divergence would break serialization into a
      // buffer sized from this result.
      int size = 0;
      if (Id != 0) {
        // For example, Id = 300 costs 1 tag byte plus 2 varint bytes, 3 in all; a negative Id
        // costs 1 + 10, because int32 negatives are sign-extended to 64 bits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Name.Length != 0) {
        // ComputeStringSize already includes the length prefix, so Name "abc" counts 1 tag + 1
        // length + 3 bytes = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Descript.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Descript);
      }
      if (ModelName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ModelName);
      }
      if (IconName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(IconName);
      }
      if (StateName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(StateName);
      }
      if (WeaponTypeId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WeaponTypeId);
      }
      size += attributeValue_.CalculateSize(_repeated_attributeValue_codec);
      size += maxTenacity_.CalculateSize(_repeated_maxTenacity_codec);
      size += minTenacity_.CalculateSize(_repeated_minTenacity_codec);
      size += minStrength_.CalculateSize(_repeated_minStrength_codec);
      size += minStamina_.CalculateSize(_repeated_minStamina_codec);
      size += strengthUp_.CalculateSize(_repeated_strengthUp_codec);
      size += tenacityUp_.CalculateSize(_repeated_tenacityUp_codec);
      size += staminaUp_.CalculateSize(_repeated_staminaUp_codec);
      if (WeaponSkillId != 0) {
        // The 2 here covers the two-byte tag that every field from 16 upward needs.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(WeaponSkillId);
      }
      if (PartsId1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(PartsId1);
      }
      if (PartsId2 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(PartsId2);
      }
      if (PartsId3 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(PartsId3);
      }
      if (PartsId4 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(PartsId4);
      }
      if (RandomGroup != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(RandomGroup);
      }
      if (MakeUseId != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(MakeUseId);
      }
      if (MakeUseValue != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(MakeUseValue);
      }
      if (MakeTime != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(MakeTime);
      }
      size += makeRate_.CalculateSize(_repeated_makeRate_codec);
      if (CanbeDismantled != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(CanbeDismantled);
      }
      size += dismantleValue_.CalculateSize(_repeated_dismantleValue_codec);
      if (Getweapon != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Getweapon);
      }
      if (GetweaponValue != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(GetweaponValue);
      }
      if (Superweapon != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Superweapon);
      }
      if (SuperweaponValue != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(SuperweaponValue);
      }
      if (Strengweapon != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Strengweapon);
      }
      if (StrengweaponValue != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(StrengweaponValue);
      }
      size += requireBuildLv_.CalculateSize(_repeated_requireBuildLv_codec);
      size += weaponBasePower_.CalculateSize(_repeated_weaponBasePower_codec);
      size += upgratePower_.CalculateSize(_repeated_upgratePower_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(WeaponBasic other) {
      // A null argument is ignored rather than throwing. Non-default scalars and strings from
      // other overwrite ours, while zero or empty ones leave ours untouched, so merging can never
      // clear a field: merging Id 0 into Id 7 keeps 7.
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Descript.Length != 0) {
        Descript = other.Descript;
      }
      if (other.ModelName.Length != 0) {
        ModelName = other.ModelName;
      }
      if (other.IconName.Length != 0) {
        IconName = other.IconName;
      }
      if (other.StateName.Length != 0) {
        StateName = other.StateName;
      }
      if (other.WeaponTypeId != 0) {
        WeaponTypeId = other.WeaponTypeId;
      }
      // Lists append other's entries after ours instead of replacing them: [1, 2] merged with [3]
      // gives [1, 2, 3].
      attributeValue_.Add(other.attributeValue_);
      maxTenacity_.Add(other.maxTenacity_);
      minTenacity_.Add(other.minTenacity_);
      minStrength_.Add(other.minStrength_);
      minStamina_.Add(other.minStamina_);
      strengthUp_.Add(other.strengthUp_);
      tenacityUp_.Add(other.tenacityUp_);
      staminaUp_.Add(other.staminaUp_);
      if (other.WeaponSkillId != 0) {
        WeaponSkillId = other.WeaponSkillId;
      }
      if (other.PartsId1 != 0) {
        PartsId1 = other.PartsId1;
      }
      if (other.PartsId2 != 0) {
        PartsId2 = other.PartsId2;
      }
      if (other.PartsId3 != 0) {
        PartsId3 = other.PartsId3;
      }
      if (other.PartsId4 != 0) {
        PartsId4 = other.PartsId4;
      }
      if (other.RandomGroup != 0) {
        RandomGroup = other.RandomGroup;
      }
      if (other.MakeUseId != 0) {
        MakeUseId = other.MakeUseId;
      }
      if (other.MakeUseValue != 0) {
        MakeUseValue = other.MakeUseValue;
      }
      if (other.MakeTime != 0) {
        MakeTime = other.MakeTime;
      }
      makeRate_.Add(other.makeRate_);
      if (other.CanbeDismantled != 0) {
        CanbeDismantled = other.CanbeDismantled;
      }
      dismantleValue_.Add(other.dismantleValue_);
      if (other.Getweapon != 0) {
        Getweapon = other.Getweapon;
      }
      if (other.GetweaponValue != 0) {
        GetweaponValue = other.GetweaponValue;
      }
      if (other.Superweapon != 0) {
        Superweapon = other.Superweapon;
      }
      if (other.SuperweaponValue != 0) {
        SuperweaponValue = other.SuperweaponValue;
      }
      if (other.Strengweapon != 0) {
        Strengweapon = other.Strengweapon;
      }
      if (other.StrengweaponValue != 0) {
        StrengweaponValue = other.StrengweaponValue;
      }
      requireBuildLv_.Add(other.requireBuildLv_);
      weaponBasePower_.Add(other.weaponBasePower_);
      upgratePower_.Add(other.upgratePower_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. The tag arrives decoded,
      // so field 16's written bytes 128, 1 appear here as 128.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and not kept, so such data is lost if this message is
            // written out again.
            input.SkipLastField();
            break;
          case 8: {
            // If a scalar tag appears twice, the later value wins; an explicit 0 on the wire does
            // set the field to 0, unlike MergeFrom(WeaponBasic).
            Id = input.ReadInt32();
            break;
          }
          case 18: {
            // The value goes through the Name setter and therefore through its null check.
            Name = input.ReadString();
            break;
          }
          case 26: {
            Descript = input.ReadString();
            break;
          }
          case 34: {
            ModelName = input.ReadString();
            break;
          }
          case 42: {
            IconName = input.ReadString();
            break;
          }
          case 50: {
            StateName = input.ReadString();
            break;
          }
          case 56: {
            WeaponTypeId = input.ReadInt32();
            break;
          }
          // Both wire forms are accepted for each list: 66 (8 << 3 | 2) is a packed block and 64
          // (8 << 3 | 0) is one unpacked varint; AddEntriesFrom appends in either case.
          case 66:
          case 64: {
            attributeValue_.AddEntriesFrom(input, _repeated_attributeValue_codec);
            break;
          }
          case 74:
          case 72: {
            maxTenacity_.AddEntriesFrom(input, _repeated_maxTenacity_codec);
            break;
          }
          case 82:
          case 80: {
            minTenacity_.AddEntriesFrom(input, _repeated_minTenacity_codec);
            break;
          }
          case 90:
          case 88: {
            minStrength_.AddEntriesFrom(input, _repeated_minStrength_codec);
            break;
          }
          case 98:
          case 96: {
            minStamina_.AddEntriesFrom(input, _repeated_minStamina_codec);
            break;
          }
          case 106:
          case 104: {
            strengthUp_.AddEntriesFrom(input, _repeated_strengthUp_codec);
            break;
          }
          case 114:
          case 112: {
            tenacityUp_.AddEntriesFrom(input, _repeated_tenacityUp_codec);
            break;
          }
          case 122:
          case 120: {
            staminaUp_.AddEntriesFrom(input, _repeated_staminaUp_codec);
            break;
          }
          // Cases from 128 upward are field numbers 16 to 36 shifted left by 3, for example 136 =
          // 17 << 3 for PartsId1.
          case 128: {
            WeaponSkillId = input.ReadInt32();
            break;
          }
          case 136: {
            PartsId1 = input.ReadInt32();
            break;
          }
          case 144: {
            PartsId2 = input.ReadInt32();
            break;
          }
          case 152: {
            PartsId3 = input.ReadInt32();
            break;
          }
          case 160: {
            PartsId4 = input.ReadInt32();
            break;
          }
          case 168: {
            RandomGroup = input.ReadInt32();
            break;
          }
          case 176: {
            MakeUseId = input.ReadInt32();
            break;
          }
          case 184: {
            MakeUseValue = input.ReadInt32();
            break;
          }
          case 192: {
            MakeTime = input.ReadInt32();
            break;
          }
          // 200 and 202 are field 25 in unpacked and packed form; either way the entries are
          // appended to makeRate_.
          case 202:
          case 200: {
            makeRate_.AddEntriesFrom(input, _repeated_makeRate_codec);
            break;
          }
          case 208: {
            CanbeDismantled = input.ReadInt32();
            break;
          }
          case 218:
          case 216: {
            dismantleValue_.AddEntriesFrom(input, _repeated_dismantleValue_codec);
            break;
          }
          case 224: {
            Getweapon = input.ReadInt32();
            break;
          }
          case 232: {
            GetweaponValue = input.ReadInt32();
            break;
          }
          case 240: {
            Superweapon = input.ReadInt32();
            break;
          }
          case 248: {
            SuperweaponValue = input.ReadInt32();
            break;
          }
          // 256 = 32 << 3 and 264 = 33 << 3 are the decoded forms of the byte pairs 128, 2 and
          // 136, 2 that WriteTo emits.
          case 256: {
            Strengweapon = input.ReadInt32();
            break;
          }
          case 264: {
            StrengweaponValue = input.ReadInt32();
            break;
          }
          case 274:
          case 272: {
            requireBuildLv_.AddEntriesFrom(input, _repeated_requireBuildLv_codec);
            break;
          }
          case 282:
          case 280: {
            weaponBasePower_.AddEntriesFrom(input, _repeated_weaponBasePower_codec);
            break;
          }
          // 290 and 288 belong to field 36, the last field; any higher tag falls through to the
          // default branch and is skipped.
          case 290:
          case 288: {
            upgratePower_.AddEntriesFrom(input, _repeated_upgratePower_codec);
            break;
          }
        }
      }
    }

  }

}
