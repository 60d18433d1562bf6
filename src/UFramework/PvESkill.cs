#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace UFramework {

  /// <summary>PvE技能</summary>
  public sealed class PvESkill : pb::IMessage<PvESkill> {
    /// <summary>
    /// One parser is shared by the whole type, but its factory makes a new PvESkill for each parse,
    /// so parsed messages never share state with each other or with this field.
    /// </summary>
    private static readonly pb::MessageParser<PvESkill> _parser = new pb::MessageParser<PvESkill>(() => new PvESkill());

    /// <summary>
    /// Entry point for decoding. The library's parser builds an instance with the factory above and
    /// fills it through MergeFrom(CodedInputStream), so that method decides how bytes become
    /// fields. The debugger attribute makes a debugger step over these members.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PvESkill> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 selects the first message type in PvESkillReflection's file descriptor. If the
      // messages in that descriptor are reordered, this index has to follow, or reflection will
      // describe the wrong message.
      get { return global::UFramework.PvESkillReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit interface member that forwards to the static descriptor, so code holding only an
      // IMessage reference sees the same metadata as code using PvESkill directly.
      get { return Descriptor; }
    }

    /// <summary>
    /// The field initializers leave every int and float at 0 and every string at the empty string.
    /// That is exactly the state in which WriteTo writes no bytes and CalculateSize returns 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PvESkill() {
    }

    /// <summary>
    /// Copy constructor used by Clone. It assigns all 47 backing fields directly and bypasses the
    /// setters and their null checks, which is fine because the source's strings are never null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PvESkill(PvESkill other) : this() {
      // Every field is an int, a float or an immutable string, so these assignments give an object
      // that later changes to either side cannot affect. A field added to the class must also be
      // added to this list, or Clone will quietly drop it.
      id_ = other.id_;
      group_ = other.group_;
      name_ = other.name_;
      desc_ = other.desc_;
      desc2_ = other.desc2_;
      icon_ = other.icon_;
      type_ = other.type_;
      sequence_ = other.sequence_;
      level_ = other.level_;
      triggerSequence_ = other.triggerSequence_;
      triggerTiming_ = other.triggerTiming_;
      trigger1_ = other.trigger1_;
      triggerPara1_ = other.triggerPara1_;
      trigger2_ = other.trigger2_;
      triggerPara2_ = other.triggerPara2_;
      actionTarget_ = other.actionTarget_;
      targetNum_ = other.targetNum_;
      damage_ = other.damage_;
      antiArmyRate_ = other.antiArmyRate_;
      ignoreDef_ = other.ignoreDef_;
      eventPr_ = other.eventPr_;
      eventType_ = other.eventType_;
      eventPara1_ = other.eventPara1_;
      eventPara2_ = other.eventPara2_;
      buffPr_ = other.buffPr_;
      buffTarget_ = other.buffTarget_;
      buffId_ = other.buffId_;
      prefab_ = other.prefab_;
      fireEffect_ = other.fireEffect_;
      fireHangPoint_ = other.fireHangPoint_;
      fireAction_ = other.fireAction_;
      fireUnitPercent_ = other.fireUnitPercent_;
      fireInternalTime_ = other.fireInternalTime_;
      bulletDelayTime_ = other.bulletDelayTime_;
      bulletEffect_ = other.bulletEffect_;
      bulletHitType_ = other.bulletHitType_;
      bulletFly_ = other.bulletFly_;
      bulletSpeed_ = other.bulletSpeed_;
      targetHitEffect_ = other.targetHitEffect_;
      groundHitEffect_ = other.groundHitEffect_;
      damageDelay_ = other.damageDelay_;
      damageNum_ = other.damageNum_;
      nextUnitInternal_ = other.nextUnitInternal_;
      ifShake_ = other.ifShake_;
      fireSound_ = other.fireSound_;
      targetHitSound_ = other.targetHitSound_;
      groundHitSound_ = other.groundHitSound_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PvESkill Clone() {
      // Returns a separate object that compares equal to this one under Equals and hashes the
      // same.
      return new PvESkill(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Field 1 is a varint, so its tag is 1 &lt;&lt; 3 | 0 = 8. That is the value WriteTo emits and
    /// the case MergeFrom(CodedInputStream) matches.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "group" field.</summary>
    public const int GroupFieldNumber = 2;
    /// <summary>
    /// Field 2 gives tag 2 &lt;&lt; 3 | 0 = 16. Every field numbered 1 to 15 has a tag below 128
    /// and so costs one byte on the wire.
    /// </summary>
    private int group_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Group {
      get { return group_; }
      set {
        group_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 3;
    /// <summary>
    /// Strings start as empty rather than null. The Length checks in GetHashCode, WriteTo,
    /// CalculateSize and MergeFrom(PvESkill) depend on that.
    /// </summary>
    private string name_ = string.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // Assigning null throws ArgumentNullException here instead of storing it, which keeps
        // every string field non-null. To clear the field, assign the empty string.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "desc" field.</summary>
    public const int DescFieldNumber = 4;
    /// <summary>
    /// Field 4 is length-delimited (wire type 2), so its tag is 4 &lt;&lt; 3 | 2 = 34.
    /// </summary>
    private string desc_ = string.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Desc {
      get { return desc_; }
      set {
        desc_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "desc2" field.</summary>
    public const int Desc2FieldNumber = 5;
    private string desc2_ = string.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Desc2 {
      get { return desc2_; }
      set {
        desc2_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "icon" field.</summary>
    public const int IconFieldNumber = 6;
    private string icon_ = string.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Icon {
      get { return icon_; }
      set {
        icon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 7;
    /// <summary>
    /// Field 7 is a varint with tag 56. There is no range check, so any int32, negative values
    /// included, is stored and round-trips through WriteTo and MergeFrom.
    /// </summary>
    private int type_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "sequence" field.</summary>
    public const int SequenceFieldNumber = 8;
    private int sequence_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Sequence {
      get { return sequence_; }
      set {
        sequence_ = value;
      }
    }

    /// <summary>Field number for the "level" field.</summary>
    public const int LevelFieldNumber = 9;
    /// <summary>
    /// Field 9 is a varint with tag 72. A level of 0 cannot be told apart from an unset level once
    /// serialized.
    /// </summary>
    private int level_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "trigger_sequence" field.</summary>
    public const int TriggerSequenceFieldNumber = 10;
    /// <summary>
    /// Field 10 is a varint with tag 80.
    /// </summary>
    private int triggerSequence_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TriggerSequence {
      get { return triggerSequence_; }
      set {
        triggerSequence_ = value;
      }
    }

    /// <summary>Field number for the "trigger_timing" field.</summary>
    public const int TriggerTimingFieldNumber = 11;
    private int triggerTiming_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TriggerTiming {
      get { return triggerTiming_; }
      set {
        triggerTiming_ = value;
      }
    }

    /// <summary>Field number for the "trigger1" field.</summary>
    public const int Trigger1FieldNumber = 12;
    private int trigger1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Trigger1 {
      get { return trigger1_; }
      set {
        trigger1_ = value;
      }
    }

    /// <summary>Field number for the "trigger_para1" field.</summary>
    public const int TriggerPara1FieldNumber = 13;
    private int triggerPara1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TriggerPara1 {
      get { return triggerPara1_; }
      set {
        triggerPara1_ = value;
      }
    }

    /// <summary>Field number for the "trigger2" field.</summary>
    public const int Trigger2FieldNumber = 14;
    private int trigger2_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Trigger2 {
      get { return trigger2_; }
      set {
        trigger2_ = value;
      }
    }

    /// <summary>Field number for the "trigger_para2" field.</summary>
    public const int TriggerPara2FieldNumber = 15;
    /// <summary>
    /// Field 15 is the last field with a one-byte tag: 15 &lt;&lt; 3 | 0 = 120, just under the 128
    /// limit of a one-byte varint.
    /// </summary>
    private int triggerPara2_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TriggerPara2 {
      get { return triggerPara2_; }
      set {
        triggerPara2_ = value;
      }
    }

    /// <summary>Field number for the "action_target" field.</summary>
    public const int ActionTargetFieldNumber = 16;
    /// <summary>
    /// Field 16 is the first field whose tag, 16 &lt;&lt; 3 | 0 = 128, is larger than 127. It is
    /// written as the two varint bytes 128, 1, so CalculateSize adds 2 instead of 1 for this field
    /// and for every later one.
    /// </summary>
    private int actionTarget_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ActionTarget {
      get { return actionTarget_; }
      set {
        actionTarget_ = value;
      }
    }

    /// <summary>Field number for the "target_num" field.</summary>
    public const int TargetNumFieldNumber = 17;
    /// <summary>
    /// Field 17 is a varint with tag 136, written as 136, 1.
    /// </summary>
    private int targetNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TargetNum {
      get { return targetNum_; }
      set {
        targetNum_ = value;
      }
    }

    /// <summary>Field number for the "damage" field.</summary>
    public const int DamageFieldNumber = 18;
    private int damage_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Damage {
      get { return damage_; }
      set {
        damage_ = value;
      }
    }

    /// <summary>Field number for the "anti_army_rate" field.</summary>
    public const int AntiArmyRateFieldNumber = 19;
    /// <summary>
    /// Field 19 is a string: 19 &lt;&lt; 3 | 2 = 154, written as the bytes 154, 1. This class only
    /// stores the text and never parses what it holds.
    /// </summary>
    private string antiArmyRate_ = string.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AntiArmyRate {
      get { return antiArmyRate_; }
      set {
        antiArmyRate_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ignore_def" field.</summary>
    public const int IgnoreDefFieldNumber = 20;
    /// <summary>
    /// Field 20 is a varint with tag 160. It is kept as an int rather than a bool, so any int32
    /// value survives a round trip.
    /// </summary>
    private int ignoreDef_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IgnoreDef {
      get { return ignoreDef_; }
      set {
        ignoreDef_ = value;
      }
    }

    /// <summary>Field number for the "event_pr" field.</summary>
    public const int EventPrFieldNumber = 21;
    private int eventPr_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EventPr {
      get { return eventPr_; }
      set {
        eventPr_ = value;
      }
    }

    /// <summary>Field number for the "event_type" field.</summary>
    public const int EventTypeFieldNumber = 22;
    private int eventType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EventType {
      get { return eventType_; }
      set {
        eventType_ = value;
      }
    }

    /// <summary>Field number for the "event_para1" field.</summary>
    public const int EventPara1FieldNumber = 23;
    private int eventPara1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EventPara1 {
      get { return eventPara1_; }
      set {
        eventPara1_ = value;
      }
    }

    /// <summary>Field number for the "event_para2" field.</summary>
    public const int EventPara2FieldNumber = 24;
    private int eventPara2_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EventPara2 {
      get { return eventPara2_; }
      set {
        eventPara2_ = value;
      }
    }

    /// <summary>Field number for the "buff_pr" field.</summary>
    public const int BuffPrFieldNumber = 25;
    /// <summary>
    /// BuffPr, BuffTarget and BuffId are held as strings, not numbers. This class does not split or
    /// interpret their text.
    /// </summary>
    private string buffPr_ = string.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string BuffPr {
      get { return buffPr_; }
      set {
        buffPr_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "buff_target" field.</summary>
    public const int BuffTargetFieldNumber = 26;
    private string buffTarget_ = string.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string BuffTarget {
      get { return buffTarget_; }
      set {
        buffTarget_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "buff_id" field.</summary>
    public const int BuffIdFieldNumber = 27;
    private string buffId_ = string.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string BuffId {
      get { return buffId_; }
      set {
        buffId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "prefab" field.</summary>
    public const int PrefabFieldNumber = 28;
    private string prefab_ = string.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Prefab {
      get { return prefab_; }
      set {
        prefab_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "fire_effect" field.</summary>
    public const int FireEffectFieldNumber = 29;
    private string fireEffect_ = string.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string FireEffect {
      get { return fireEffect_; }
      set {
        fireEffect_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "fire_hang_point" field.</summary>
    public const int FireHangPointFieldNumber = 30;
    /// <summary>
    /// Field 30 is a varint: 30 &lt;&lt; 3 | 0 = 240, written as the bytes 240, 1.
    /// </summary>
    private int fireHangPoint_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FireHangPoint {
      get { return fireHangPoint_; }
      set {
        fireHangPoint_ = value;
      }
    }

    /// <summary>Field number for the "fire_action" field.</summary>
    public const int FireActionFieldNumber = 31;
    /// <summary>
    /// Field 31 is a string: 31 &lt;&lt; 3 | 2 = 250, written as 250, 1. It is the highest tag that
    /// still fits in two bytes starting with a second byte of 1.
    /// </summary>
    private string fireAction_ = string.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string FireAction {
      get { return fireAction_; }
      set {
        fireAction_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "fire_unit_percent" field.</summary>
    public const int FireUnitPercentFieldNumber = 32;
    /// <summary>
    /// This is the first float field. Floats use wire type 5, a fixed 4 bytes, so the tag is 32
    /// &lt;&lt; 3 | 5 = 261. That is sent as the varint bytes 133, 2: the low seven bits 261 &amp;
    /// 127 = 5, plus the continuation bit, give 133, and 261 &gt;&gt; 7 = 2.
    /// </summary>
    private float fireUnitPercent_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float FireUnitPercent {
      get { return fireUnitPercent_; }
      set {
        fireUnitPercent_ = value;
      }
    }

    /// <summary>Field number for the "fire_internal_time" field.</summary>
    public const int FireInternalTimeFieldNumber = 33;
    private float fireInternalTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float FireInternalTime {
      get { return fireInternalTime_; }
      set {
        fireInternalTime_ = value;
      }
    }

    /// <summary>Field number for the "bullet_delay_time" field.</summary>
    public const int BulletDelayTimeFieldNumber = 34;
    private float bulletDelayTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float BulletDelayTime {
      get { return bulletDelayTime_; }
      set {
        bulletDelayTime_ = value;
      }
    }

    /// <summary>Field number for the "bullet_effect" field.</summary>
    public const int BulletEffectFieldNumber = 35;
    /// <summary>
    /// Field 35 is a string: 35 &lt;&lt; 3 | 2 = 282, sent as 154, 2. The first byte is the same as
    /// field 19's, and only the second byte tells them apart.
    /// </summary>
    private string bulletEffect_ = string.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string BulletEffect {
      get { return bulletEffect_; }
      set {
        bulletEffect_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "bullet_hit_type" field.</summary>
    public const int BulletHitTypeFieldNumber = 36;
    /// <summary>
    /// Field 36 is a varint with tag 288, sent as 160, 2.
    /// </summary>
    private int bulletHitType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BulletHitType {
      get { return bulletHitType_; }
      set {
        bulletHitType_ = value;
      }
    }

    /// <summary>Field number for the "bullet_fly" field.</summary>
    public const int BulletFlyFieldNumber = 37;
    private int bulletFly_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BulletFly {
      get { return bulletFly_; }
      set {
        bulletFly_ = value;
      }
    }

    /// <summary>Field number for the "bullet_speed" field.</summary>
    public const int BulletSpeedFieldNumber = 38;
    /// <summary>
    /// Field 38 is a float: 38 &lt;&lt; 3 | 5 = 309, sent as the bytes 181, 2.
    /// </summary>
    private float bulletSpeed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float BulletSpeed {
      get { return bulletSpeed_; }
      set {
        bulletSpeed_ = value;
      }
    }

    /// <summary>Field number for the "target_hit_effect" field.</summary>
    public const int TargetHitEffectFieldNumber = 39;
    private string targetHitEffect_ = string.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TargetHitEffect {
      get { return targetHitEffect_; }
      set {
        targetHitEffect_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ground_hit_effect" field.</summary>
    public const int GroundHitEffectFieldNumber = 40;
    private string groundHitEffect_ = string.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GroundHitEffect {
      get { return groundHitEffect_; }
      set {
        groundHitEffect_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "damage_delay" field.</summary>
    public const int DamageDelayFieldNumber = 41;
    /// <summary>
    /// Field 41 is a float with tag 333, sent as 205, 2.
    /// </summary>
    private float damageDelay_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float DamageDelay {
      get { return damageDelay_; }
      set {
        damageDelay_ = value;
      }
    }

    /// <summary>Field number for the "damage_num" field.</summary>
    public const int DamageNumFieldNumber = 42;
    /// <summary>
    /// Field 42 is a varint with tag 336, sent as 208, 2.
    /// </summary>
    private int damageNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DamageNum {
      get { return damageNum_; }
      set {
        damageNum_ = value;
      }
    }

    /// <summary>Field number for the "next_unit_internal" field.</summary>
    public const int NextUnitInternalFieldNumber = 43;
    /// <summary>
    /// Field 43 is a float with tag 349, sent as 221, 2. A value of 0F is treated as unset and is
    /// not written.
    /// </summary>
    private float nextUnitInternal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float NextUnitInternal {
      get { return nextUnitInternal_; }
      set {
        nextUnitInternal_ = value;
      }
    }

    /// <summary>Field number for the "if_shake" field.</summary>
    public const int IfShakeFieldNumber = 44;
    /// <summary>
    /// Field 44 is a varint with tag 352. It is stored as an int, not a bool, so any int32 value is
    /// kept.
    /// </summary>
    private int ifShake_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IfShake {
      get { return ifShake_; }
      set {
        ifShake_ = value;
      }
    }

    /// <summary>Field number for the "fire_sound" field.</summary>
    public const int FireSoundFieldNumber = 45;
    private string fireSound_ = string.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string FireSound {
      get { return fireSound_; }
      set {
        fireSound_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "target_hit_sound" field.</summary>
    public const int TargetHitSoundFieldNumber = 46;
    private string targetHitSound_ = string.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TargetHitSound {
      get { return targetHitSound_; }
      set {
        targetHitSound_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ground_hit_sound" field.</summary>
    public const int GroundHitSoundFieldNumber = 47;
    /// <summary>
    /// Field 47 is the last field: 47 &lt;&lt; 3 | 2 = 378, sent as the bytes 250, 2. It is the
    /// highest tag MergeFrom(CodedInputStream) recognizes.
    /// </summary>
    private string groundHitSound_ = string.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GroundHitSound {
      get { return groundHitSound_; }
      set {
        groundHitSound_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The cast gives null for any object that is not a PvESkill, and the typed overload returns
      // false for null.
      return Equals(other as PvESkill);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PvESkill other) {
      // A null argument is never equal.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // The same instance is equal without comparing any fields.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are checked in field-number order, and the first difference returns false, so all
      // 47 have to match.
      if (Id != other.Id) return false;
      if (Group != other.Group) return false;
      // String == compares content by ordinal value, not by reference, so two separately decoded
      // copies of the same text count as equal.
      if (Name != other.Name) return false;
      if (Desc != other.Desc) return false;
      if (Desc2 != other.Desc2) return false;
      if (Icon != other.Icon) return false;
      if (Type != other.Type) return false;
      if (Sequence != other.Sequence) return false;
      if (Level != other.Level) return false;
      if (TriggerSequence != other.TriggerSequence) return false;
      if (TriggerTiming != other.TriggerTiming) return false;
      if (Trigger1 != other.Trigger1) return false;
      if (TriggerPara1 != other.TriggerPara1) return false;
      if (Trigger2 != other.Trigger2) return false;
      if (TriggerPara2 != other.TriggerPara2) return false;
      if (ActionTarget != other.ActionTarget) return false;
      if (TargetNum != other.TargetNum) return false;
      if (Damage != other.Damage) return false;
      if (AntiArmyRate != other.AntiArmyRate) return false;
      if (IgnoreDef != other.IgnoreDef) return false;
      if (EventPr != other.EventPr) return false;
      if (EventType != other.EventType) return false;
      if (EventPara1 != other.EventPara1) return false;
      if (EventPara2 != other.EventPara2) return false;
      if (BuffPr != other.BuffPr) return false;
      if (BuffTarget != other.BuffTarget) return false;
      if (BuffId != other.BuffId) return false;
      if (Prefab != other.Prefab) return false;
      if (FireEffect != other.FireEffect) return false;
      if (FireHangPoint != other.FireHangPoint) return false;
      if (FireAction != other.FireAction) return false;
      // Floats are compared with exact ==, with no tolerance, so values that differ only in their
      // last bit are unequal.
      if (FireUnitPercent != other.FireUnitPercent) return false;
      if (FireInternalTime != other.FireInternalTime) return false;
      if (BulletDelayTime != other.BulletDelayTime) return false;
      if (BulletEffect != other.BulletEffect) return false;
      if (BulletHitType != other.BulletHitType) return false;
      if (BulletFly != other.BulletFly) return false;
      if (BulletSpeed != other.BulletSpeed) return false;
      if (TargetHitEffect != other.TargetHitEffect) return false;
      if (GroundHitEffect != other.GroundHitEffect) return false;
      if (DamageDelay != other.DamageDelay) return false;
      if (DamageNum != other.DamageNum) return false;
      if (NextUnitInternal != other.NextUnitInternal) return false;
      if (IfShake != other.IfShake) return false;
      if (FireSound != other.FireSound) return false;
      if (TargetHitSound != other.TargetHitSound) return false;
      if (GroundHitSound != other.GroundHitSound) return false;
      // Reached only when all 47 fields matched.
      return true;
    }

    /// <summary>
    /// Builds the hash from the same fields Equals compares, so objects that are equal always get
    /// equal hashes. Each field is skipped under the same default test WriteTo uses.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each field that is not at its default. An all-default
      // message therefore hashes to 1.
      int hash = 1;
      // Example: with only Id = 5 set, the result is 1 ^ 5 = 4, because Int32.GetHashCode returns
      // the value itself.
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Group != 0) hash ^= Group.GetHashCode();
      // String hashes come from string.GetHashCode, which is randomized per process on .NET Core.
      // This value is therefore not fit for storing or for comparing across runs.
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Desc.Length != 0) hash ^= Desc.GetHashCode();
      if (Desc2.Length != 0) hash ^= Desc2.GetHashCode();
      if (Icon.Length != 0) hash ^= Icon.GetHashCode();
      if (Type != 0) hash ^= Type.GetHashCode();
      if (Sequence != 0) hash ^= Sequence.GetHashCode();
      if (Level != 0) hash ^= Level.GetHashCode();
      if (TriggerSequence != 0) hash ^= TriggerSequence.GetHashCode();
      if (TriggerTiming != 0) hash ^= TriggerTiming.GetHashCode();
      if (Trigger1 != 0) hash ^= Trigger1.GetHashCode();
      if (TriggerPara1 != 0) hash ^= TriggerPara1.GetHashCode();
      if (Trigger2 != 0) hash ^= Trigger2.GetHashCode();
      if (TriggerPara2 != 0) hash ^= TriggerPara2.GetHashCode();
      if (ActionTarget != 0) hash ^= ActionTarget.GetHashCode();
      if (TargetNum != 0) hash ^= TargetNum.GetHashCode();
      if (Damage != 0) hash ^= Damage.GetHashCode();
      if (AntiArmyRate.Length != 0) hash ^= AntiArmyRate.GetHashCode();
      if (IgnoreDef != 0) hash ^= IgnoreDef.GetHashCode();
      if (EventPr != 0) hash ^= EventPr.GetHashCode();
      if (EventType != 0) hash ^= EventType.GetHashCode();
      if (EventPara1 != 0) hash ^= EventPara1.GetHashCode();
      if (EventPara2 != 0) hash ^= EventPara2.GetHashCode();
      if (BuffPr.Length != 0) hash ^= BuffPr.GetHashCode();
      if (BuffTarget.Length != 0) hash ^= BuffTarget.GetHashCode();
      if (BuffId.Length != 0) hash ^= BuffId.GetHashCode();
      if (Prefab.Length != 0) hash ^= Prefab.GetHashCode();
      if (FireEffect.Length != 0) hash ^= FireEffect.GetHashCode();
      if (FireHangPoint != 0) hash ^= FireHangPoint.GetHashCode();
      if (FireAction.Length != 0) hash ^= FireAction.GetHashCode();
      // Float fields add Single.GetHashCode of the value, and only when the value is not 0F.
      if (FireUnitPercent != 0F) hash ^= FireUnitPercent.GetHashCode();
      if (FireInternalTime != 0F) hash ^= FireInternalTime.GetHashCode();
      if (BulletDelayTime != 0F) hash ^= BulletDelayTime.GetHashCode();
      if (BulletEffect.Length != 0) hash ^= BulletEffect.GetHashCode();
      if (BulletHitType != 0) hash ^= BulletHitType.GetHashCode();
      if (BulletFly != 0) hash ^= BulletFly.GetHashCode();
      if (BulletSpeed != 0F) hash ^= BulletSpeed.GetHashCode();
      if (TargetHitEffect.Length != 0) hash ^= TargetHitEffect.GetHashCode();
      if (GroundHitEffect.Length != 0) hash ^= GroundHitEffect.GetHashCode();
      if (DamageDelay != 0F) hash ^= DamageDelay.GetHashCode();
      if (DamageNum != 0) hash ^= DamageNum.GetHashCode();
      if (NextUnitInternal != 0F) hash ^= NextUnitInternal.GetHashCode();
      if (IfShake != 0) hash ^= IfShake.GetHashCode();
      if (FireSound.Length != 0) hash ^= FireSound.GetHashCode();
      if (TargetHitSound.Length != 0) hash ^= TargetHitSound.GetHashCode();
      if (GroundHitSound.Length != 0) hash ^= GroundHitSound.GetHashCode();
      // XOR does not depend on order, so the sequence of the lines above does not change the
      // result.
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text through the library's formatter, for logs and debugging.
      // This is not the binary form that WriteTo produces.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes each non-default field as a tag followed by its value, in ascending field-number
    /// order. The conditions here must match CalculateSize one for one; otherwise a buffer sized
    /// from CalculateSize will not fit the bytes actually written.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // A zero Id is skipped. A reader that finds no tag 8 leaves Id at 0, so nothing is lost.
      if (Id != 0) {
        // Tag 8 is field 1 with wire type 0, a varint.
        output.WriteRawTag(8);
        // WriteInt32 sign-extends negative values to a 10-byte varint, while values from 0 to 127
        // take a single byte.
        output.WriteInt32(Id);
      }
      if (Group != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Group);
      }
      if (Name.Length != 0) {
        // Tag 26 is field 3 with wire type 2. WriteString then writes the UTF-8 byte length as a
        // varint, followed by the bytes.
        output.WriteRawTag(26);
        output.WriteString(Name);
      }
      if (Desc.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Desc);
      }
      if (Desc2.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Desc2);
      }
      if (Icon.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(Icon);
      }
      if (Type != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Type);
      }
      if (Sequence != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(Sequence);
      }
      if (Level != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(Level);
      }
      if (TriggerSequence != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(TriggerSequence);
      }
      if (TriggerTiming != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(TriggerTiming);
      }
      if (Trigger1 != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(Trigger1);
      }
      if (TriggerPara1 != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(TriggerPara1);
      }
      if (Trigger2 != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(Trigger2);
      }
      if (TriggerPara2 != 0) {
        output.WriteRawTag(120);
        output.WriteInt32(TriggerPara2);
      }
      if (ActionTarget != 0) {
        // WriteRawTag takes the tag's encoded bytes, not the tag number. Tag 128 needs two varint
        // bytes, 128 and 1.
        output.WriteRawTag(128, 1);
        output.WriteInt32(ActionTarget);
      }
      if (TargetNum != 0) {
        output.WriteRawTag(136, 1);
        output.WriteInt32(TargetNum);
      }
      if (Damage != 0) {
        output.WriteRawTag(144, 1);
        output.WriteInt32(Damage);
      }
      if (AntiArmyRate.Length != 0) {
        // Tag 154 for field 19, sent as the two bytes 154, 1.
        output.WriteRawTag(154, 1);
        output.WriteString(AntiArmyRate);
      }
      if (IgnoreDef != 0) {
        output.WriteRawTag(160, 1);
        output.WriteInt32(IgnoreDef);
      }
      if (EventPr != 0) {
        output.WriteRawTag(168, 1);
        output.WriteInt32(EventPr);
      }
      if (EventType != 0) {
        output.WriteRawTag(176, 1);
        output.WriteInt32(EventType);
      }
      if (EventPara1 != 0) {
        output.WriteRawTag(184, 1);
        output.WriteInt32(EventPara1);
      }
      if (EventPara2 != 0) {
        output.WriteRawTag(192, 1);
        output.WriteInt32(EventPara2);
      }
      if (BuffPr.Length != 0) {
        output.WriteRawTag(202, 1);
        output.WriteString(BuffPr);
      }
      if (BuffTarget.Length != 0) {
        output.WriteRawTag(210, 1);
        output.WriteString(BuffTarget);
      }
      if (BuffId.Length != 0) {
        output.WriteRawTag(218, 1);
        output.WriteString(BuffId);
      }
      if (Prefab.Length != 0) {
        output.WriteRawTag(226, 1);
        output.WriteString(Prefab);
      }
      if (FireEffect.Length != 0) {
        output.WriteRawTag(234, 1);
        output.WriteString(FireEffect);
      }
      if (FireHangPoint != 0) {
        output.WriteRawTag(240, 1);
        output.WriteInt32(FireHangPoint);
      }
      if (FireAction.Length != 0) {
        output.WriteRawTag(250, 1);
        output.WriteString(FireAction);
      }
      if (FireUnitPercent != 0F) {
        // Tag 261, field 32 with wire type 5, as the bytes 133, 2.
        output.WriteRawTag(133, 2);
        // WriteFloat writes the 4 bytes of the IEEE 754 single in little-endian order.
        output.WriteFloat(FireUnitPercent);
      }
      if (FireInternalTime != 0F) {
        output.WriteRawTag(141, 2);
        output.WriteFloat(FireInternalTime);
      }
      if (BulletDelayTime != 0F) {
        output.WriteRawTag(149, 2);
        output.WriteFloat(BulletDelayTime);
      }
      if (BulletEffect.Length != 0) {
        output.WriteRawTag(154, 2);
        output.WriteString(BulletEffect);
      }
      if (BulletHitType != 0) {
        output.WriteRawTag(160, 2);
        output.WriteInt32(BulletHitType);
      }
      if (BulletFly != 0) {
        output.WriteRawTag(168, 2);
        output.WriteInt32(BulletFly);
      }
      if (BulletSpeed != 0F) {
        // Tag 309, field 38 with wire type 5.
        output.WriteRawTag(181, 2);
        output.WriteFloat(BulletSpeed);
      }
      if (TargetHitEffect.Length != 0) {
        output.WriteRawTag(186, 2);
        output.WriteString(TargetHitEffect);
      }
      if (GroundHitEffect.Length != 0) {
        output.WriteRawTag(194, 2);
        output.WriteString(GroundHitEffect);
      }
      if (DamageDelay != 0F) {
        output.WriteRawTag(205, 2);
        output.WriteFloat(DamageDelay);
      }
      if (DamageNum != 0) {
        output.WriteRawTag(208, 2);
        output.WriteInt32(DamageNum);
      }
      if (NextUnitInternal != 0F) {
        // Tag 349, field 43 with wire type 5.
        output.WriteRawTag(221, 2);
        output.WriteFloat(NextUnitInternal);
      }
      if (IfShake != 0) {
        output.WriteRawTag(224, 2);
        output.WriteInt32(IfShake);
      }
      if (FireSound.Length != 0) {
        output.WriteRawTag(234, 2);
        output.WriteString(FireSound);
      }
      if (TargetHitSound.Length != 0) {
        output.WriteRawTag(242, 2);
        output.WriteString(TargetHitSound);
      }
      if (GroundHitSound.Length != 0) {
        output.WriteRawTag(250, 2);
        // This is the last field written. No end marker follows, so whoever reads the bytes has to
        // know where the message ends.
        output.WriteString(GroundHitSound);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Adds tag bytes plus value bytes for each field that WriteTo would write, under the same
      // conditions, and returns 0 for an all-default message.
      int size = 0;
      if (Id != 0) {
        // Example: Id = 300 needs 2 varint bytes, because 300 is above 127 but below 16384, so
        // size grows by 1 + 2 = 3. A negative Id costs 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Group != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Group);
      }
      if (Name.Length != 0) {
        // ComputeStringSize counts the varint length prefix plus the UTF-8 bytes. For example,
        // Name = "abc" adds 1 + (1 + 3) = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Desc.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Desc);
      }
      if (Desc2.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Desc2);
      }
      if (Icon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Icon);
      }
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Type);
      }
      if (Sequence != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Sequence);
      }
      if (Level != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Level);
      }
      if (TriggerSequence != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TriggerSequence);
      }
      if (TriggerTiming != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TriggerTiming);
      }
      if (Trigger1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Trigger1);
      }
      if (TriggerPara1 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TriggerPara1);
      }
      if (Trigger2 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Trigger2);
      }
      if (TriggerPara2 != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TriggerPara2);
      }
      if (ActionTarget != 0) {
        // From field 16 on, the tag costs 2 bytes, matching the two raw bytes WriteTo emits for
        // these fields.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ActionTarget);
      }
      if (TargetNum != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(TargetNum);
      }
      if (Damage != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Damage);
      }
      if (AntiArmyRate.Length != 0) {
        // String fields at 16 and above cost 2 tag bytes, plus the length prefix and the UTF-8
        // bytes.
        size += 2 + pb::CodedOutputStream.ComputeStringSize(AntiArmyRate);
      }
      if (IgnoreDef != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(IgnoreDef);
      }
      if (EventPr != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(EventPr);
      }
      if (EventType != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(EventType);
      }
      if (EventPara1 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(EventPara1);
      }
      if (EventPara2 != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(EventPara2);
      }
      if (BuffPr.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(BuffPr);
      }
      if (BuffTarget.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(BuffTarget);
      }
      if (BuffId.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(BuffId);
      }
      if (Prefab.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(Prefab);
      }
      if (FireEffect.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(FireEffect);
      }
      if (FireHangPoint != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(FireHangPoint);
      }
      if (FireAction.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(FireAction);
      }
      if (FireUnitPercent != 0F) {
        // Floats are fixed width: 2 tag bytes plus 4 value bytes, whatever the value is.
        size += 2 + 4;
      }
      if (FireInternalTime != 0F) {
        size += 2 + 4;
      }
      if (BulletDelayTime != 0F) {
        size += 2 + 4;
      }
      if (BulletEffect.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(BulletEffect);
      }
      if (BulletHitType != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(BulletHitType);
      }
      if (BulletFly != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(BulletFly);
      }
      if (BulletSpeed != 0F) {
        size += 2 + 4;
      }
      if (TargetHitEffect.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(TargetHitEffect);
      }
      if (GroundHitEffect.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(GroundHitEffect);
      }
      if (DamageDelay != 0F) {
        size += 2 + 4;
      }
      if (DamageNum != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(DamageNum);
      }
      if (NextUnitInternal != 0F) {
        size += 2 + 4;
      }
      if (IfShake != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(IfShake);
      }
      if (FireSound.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(FireSound);
      }
      if (TargetHitSound.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(TargetHitSound);
      }
      if (GroundHitSound.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(GroundHitSound);
      }
      // Example: with only Id = 5 and FireUnitPercent = 0.5F set, the size is (1 + 1) + (2 + 4) =
      // 8 bytes.
      return size;
    }

    /// <summary>
    /// Copies field values from another message into this one. Fields that are non-default in other
    /// overwrite the fields here, and all others stay as they are.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PvESkill other) {
      // A null source leaves this object unchanged instead of throwing.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a merge can set fields but never reset one to 0, 0F
      // or empty. For example, Id = 7 merged with other.Id = 0 stays 7, and merged with other.Id =
      // 9 becomes 9.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Group != 0) {
        Group = other.Group;
      }
      // Goes through the setter, whose null check cannot fail here because other's strings are
      // never null.
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Desc.Length != 0) {
        Desc = other.Desc;
      }
      if (other.Desc2.Length != 0) {
        Desc2 = other.Desc2;
      }
      if (other.Icon.Length != 0) {
        Icon = other.Icon;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.Sequence != 0) {
        Sequence = other.Sequence;
      }
      if (other.Level != 0) {
        Level = other.Level;
      }
      if (other.TriggerSequence != 0) {
        TriggerSequence = other.TriggerSequence;
      }
      if (other.TriggerTiming != 0) {
        TriggerTiming = other.TriggerTiming;
      }
      if (other.Trigger1 != 0) {
        Trigger1 = other.Trigger1;
      }
      if (other.TriggerPara1 != 0) {
        TriggerPara1 = other.TriggerPara1;
      }
      if (other.Trigger2 != 0) {
        Trigger2 = other.Trigger2;
      }
      if (other.TriggerPara2 != 0) {
        TriggerPara2 = other.TriggerPara2;
      }
      if (other.ActionTarget != 0) {
        ActionTarget = other.ActionTarget;
      }
      if (other.TargetNum != 0) {
        TargetNum = other.TargetNum;
      }
      if (other.Damage != 0) {
        Damage = other.Damage;
      }
      if (other.AntiArmyRate.Length != 0) {
        AntiArmyRate = other.AntiArmyRate;
      }
      if (other.IgnoreDef != 0) {
        IgnoreDef = other.IgnoreDef;
      }
      if (other.EventPr != 0) {
        EventPr = other.EventPr;
      }
      if (other.EventType != 0) {
        EventType = other.EventType;
      }
      if (other.EventPara1 != 0) {
        EventPara1 = other.EventPara1;
      }
      if (other.EventPara2 != 0) {
        EventPara2 = other.EventPara2;
      }
      if (other.BuffPr.Length != 0) {
        BuffPr = other.BuffPr;
      }
      if (other.BuffTarget.Length != 0) {
        BuffTarget = other.BuffTarget;
      }
      if (other.BuffId.Length != 0) {
        BuffId = other.BuffId;
      }
      if (other.Prefab.Length != 0) {
        Prefab = other.Prefab;
      }
      if (other.FireEffect.Length != 0) {
        FireEffect = other.FireEffect;
      }
      if (other.FireHangPoint != 0) {
        FireHangPoint = other.FireHangPoint;
      }
      if (other.FireAction.Length != 0) {
        FireAction = other.FireAction;
      }
      // Floats follow the same rule: a source value of 0F does not overwrite the current value.
      if (other.FireUnitPercent != 0F) {
        FireUnitPercent = other.FireUnitPercent;
      }
      if (other.FireInternalTime != 0F) {
        FireInternalTime = other.FireInternalTime;
      }
      if (other.BulletDelayTime != 0F) {
        BulletDelayTime = other.BulletDelayTime;
      }
      if (other.BulletEffect.Length != 0) {
        BulletEffect = other.BulletEffect;
      }
      if (other.BulletHitType != 0) {
        BulletHitType = other.BulletHitType;
      }
      if (other.BulletFly != 0) {
        BulletFly = other.BulletFly;
      }
      if (other.BulletSpeed != 0F) {
        BulletSpeed = other.BulletSpeed;
      }
      if (other.TargetHitEffect.Length != 0) {
        TargetHitEffect = other.TargetHitEffect;
      }
      if (other.GroundHitEffect.Length != 0) {
        GroundHitEffect = other.GroundHitEffect;
      }
      if (other.DamageDelay != 0F) {
        DamageDelay = other.DamageDelay;
      }
      if (other.DamageNum != 0) {
        DamageNum = other.DamageNum;
      }
      if (other.NextUnitInternal != 0F) {
        NextUnitInternal = other.NextUnitInternal;
      }
      if (other.IfShake != 0) {
        IfShake = other.IfShake;
      }
      if (other.FireSound.Length != 0) {
        FireSound = other.FireSound;
      }
      if (other.TargetHitSound.Length != 0) {
        TargetHitSound = other.TargetHitSound;
      }
      if (other.GroundHitSound.Length != 0) {
        // Last field. To clear fields of this object, assign them directly, since a merge cannot
        // clear them.
        GroundHitSound = other.GroundHitSound;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 when the input, or its current length limit, is used up, and that ends
      // the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          // Tags not listed below are skipped and their data is dropped. This includes a known
          // field number sent with a different wire type. Extra fields do not break decoding, but
          // they are also not kept for WriteTo.
          default:
            input.SkipLastField();
            break;
          // Each case is the whole decoded tag, (field number << 3) | wire type, so field 1 as a
          // varint matches 8.
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            Group = input.ReadInt32();
            break;
          }
          // ReadString decodes a length-prefixed UTF-8 string, and the setter stores it. The
          // result is never null, so the setter's check passes.
          case 26: {
            Name = input.ReadString();
            break;
          }
          case 34: {
            Desc = input.ReadString();
            break;
          }
          case 42: {
            Desc2 = input.ReadString();
            break;
          }
          case 50: {
            Icon = input.ReadString();
            break;
          }
          case 56: {
            Type = input.ReadInt32();
            break;
          }
          case 64: {
            Sequence = input.ReadInt32();
            break;
          }
          case 72: {
            Level = input.ReadInt32();
            break;
          }
          case 80: {
            TriggerSequence = input.ReadInt32();
            break;
          }
          case 88: {
            TriggerTiming = input.ReadInt32();
            break;
          }
          case 96: {
            Trigger1 = input.ReadInt32();
            break;
          }
          case 104: {
            TriggerPara1 = input.ReadInt32();
            break;
          }
          case 112: {
            Trigger2 = input.ReadInt32();
            break;
          }
          case 120: {
            TriggerPara2 = input.ReadInt32();
            break;
          }
          // Case 128 is the decoded value of the two-byte tag 128, 1 that WriteTo writes for field
          // 16.
          case 128: {
            ActionTarget = input.ReadInt32();
            break;
          }
          case 136: {
            TargetNum = input.ReadInt32();
            break;
          }
          case 144: {
            Damage = input.ReadInt32();
            break;
          }
          case 154: {
            AntiArmyRate = input.ReadString();
            break;
          }
          case 160: {
            IgnoreDef = input.ReadInt32();
            break;
          }
          case 168: {
            EventPr = input.ReadInt32();
            break;
          }
          case 176: {
            EventType = input.ReadInt32();
            break;
          }
          case 184: {
            EventPara1 = input.ReadInt32();
            break;
          }
          case 192: {
            EventPara2 = input.ReadInt32();
            break;
          }
          case 202: {
            BuffPr = input.ReadString();
            break;
          }
          case 210: {
            BuffTarget = input.ReadString();
            break;
          }
          case 218: {
            BuffId = input.ReadString();
            break;
          }
          case 226: {
            Prefab = input.ReadString();
            break;
          }
          case 234: {
            FireEffect = input.ReadString();
            break;
          }
          case 240: {
            FireHangPoint = input.ReadInt32();
            break;
          }
          case 250: {
            FireAction = input.ReadString();
            break;
          }
          // Case 261 is field 32 with wire type 5, and ReadFloat reads exactly 4 bytes.
          case 261: {
            FireUnitPercent = input.ReadFloat();
            break;
          }
          case 269: {
            FireInternalTime = input.ReadFloat();
            break;
          }
          case 277: {
            BulletDelayTime = input.ReadFloat();
            break;
          }
          case 282: {
            BulletEffect = input.ReadString();
            break;
          }
          case 288: {
            BulletHitType = input.ReadInt32();
            break;
          }
          case 296: {
            BulletFly = input.ReadInt32();
            break;
          }
          // Field 38 as a float: 38 * 8 + 5 = 309.
          case 309: {
            BulletSpeed = input.ReadFloat();
            break;
          }
          case 314: {
            TargetHitEffect = input.ReadString();
            break;
          }
          case 322: {
            GroundHitEffect = input.ReadString();
            break;
          }
          case 333: {
            DamageDelay = input.ReadFloat();
            break;
          }
          case 336: {
            DamageNum = input.ReadInt32();
            break;
          }
          case 349: {
            NextUnitInternal = input.ReadFloat();
            break;
          }
          case 352: {
            IfShake = input.ReadInt32();
            break;
          }
          case 362: {
            FireSound = input.ReadString();
            break;
          }
          case 370: {
            TargetHitSound = input.ReadString();
            break;
          }
          // Field 47 as a string: 47 * 8 + 2 = 378, the highest tag handled here.
          case 378: {
            GroundHitSound = input.ReadString();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
