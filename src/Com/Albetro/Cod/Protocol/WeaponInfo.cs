/*
 * Holds one weapon record as a protobuf message and adds helpers that join its stored values with
 * weapon config tables from GdsManager to compute stats for display. On the wire, nonzero scalars
 * are written by tag, the secondary-attribute map is written as one entry per key, and the reader
 * skips tags it does not know. Parse works like MergeFrom, but it empties the attribute map before
 * copying, so the map is replaced while zero scalars in the source are still ignored. The stat
 * helpers look up the config by WeaponConfigId, use InitRare as a 1-based index into per-rarity
 * lists, and scale the result by WeaponLevel.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

using System;
using System.Linq;
using System.Text;

using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using UFramework;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using UnityEngine.UI;
using UnityEngine;
using Assets.CustomAssets.Scripts.Foundation.Utils;
#pragma warning disable 1591, 0612, 3021
namespace Com.Albetro.Cod.Protocol {
  /// <summary>
  /// 武器
  /// </summary>
  public sealed partial class WeaponInfo : pb::IMessage<WeaponInfo> {
    private static readonly pb::MessageParser<WeaponInfo> _parser = new pb::MessageParser<WeaponInfo>(() => new WeaponInfo());
    /// <summary>
    /// Each map entry is a small nested message: the key is tagged 8 (field 1, varint), the value
    /// is tagged 16 (field 2, varint), and the entry itself is tagged 50 = (6 &lt;&lt; 3) | 2,
    /// length-delimited.
    /// </summary>
    private static readonly pbc::MapField<int, int>.Codec _map_secondAttr_codec
        = new pbc::MapField<int, int>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForInt32(16), 50);

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WeaponInfo() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WeaponInfo(WeaponInfo other) : this() {
      weaponId_ = other.weaponId_;
      weaponConfigId_ = other.weaponConfigId_;
      initRare_ = other.initRare_;
      weaponLevel_ = other.weaponLevel_;
      heroId_ = other.heroId_;
      // The map is cloned, so the copy gets its own entries and later edits to one weapon's
      // attributes do not change the other's.
      secondAttr_ = other.secondAttr_.Clone();
      gainTime_ = other.gainTime_;
      isNew_ = other.isNew_;
      strength_ = other.strength_;
      stamina_ = other.stamina_;
      tenacity_ = other.tenacity_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<WeaponInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is found by its position in the ModelsReflection message list, so this
      // index only holds while that list keeps its order.
      get { return global::Com.Albetro.Cod.Protocol.ModelsReflection.Descriptor.MessageTypes[48]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WeaponInfo Clone() {
      return new WeaponInfo(this);
    }

    /// <summary>Field number for the "weapon_id" field.</summary>
    public const int WeaponIdFieldNumber = 1;
    private long weaponId_;
    /// <summary>
    /// 武器id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long WeaponId {
      get { return weaponId_; }
      set {
        weaponId_ = value;
      }
    }

    /// <summary>Field number for the "weapon_config_id" field.</summary>
    public const int WeaponConfigIdFieldNumber = 2;
    private int weaponConfigId_;
    /// <summary>
    /// 武器配置id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WeaponConfigId {
      get { return weaponConfigId_; }
      set {
        weaponConfigId_ = value;
      }
    }

    /// <summary>Field number for the "init_rare" field.</summary>
    public const int InitRareFieldNumber = 3;
    private int initRare_;
    /// <summary>
    /// 起始稀有度
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int InitRare {
      get { return initRare_; }
      set {
        initRare_ = value;
      }
    }

    /// <summary>Field number for the "weapon_level" field.</summary>
    public const int WeaponLevelFieldNumber = 4;
    private int weaponLevel_;
    /// <summary>
    /// 武器等级
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WeaponLevel {
      get { return weaponLevel_; }
      set {
        weaponLevel_ = value;
      }
    }

    /// <summary>Field number for the "hero_id" field.</summary>
    public const int HeroIdFieldNumber = 5;
    private long heroId_;
    /// <summary>
    /// 英雄id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long HeroId {
      get { return heroId_; }
      set {
        heroId_ = value;
      }
    }

    /// <summary>Field number for the "second_attr" field.</summary>
    public const int SecondAttrFieldNumber = 6;
    /// <summary>
    /// Readonly with no setter: wire parsing adds entries with AddEntriesFrom, and Parse replaces
    /// the whole contents.
    /// </summary>
    private readonly pbc::MapField<int, int> secondAttr_ = new pbc::MapField<int, int>();
    /// <summary>
    /// 属性<id,value>  value是一个0-100的值
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, int> SecondAttr {
      get { return secondAttr_; }
    }

    /// <summary>Field number for the "gain_time" field.</summary>
    public const int GainTimeFieldNumber = 8;
    /// <summary>
    /// Field number 8 follows 6 here. With no case for field 7, a field 7 on the wire falls to the
    /// default branch and is skipped.
    /// </summary>
    private long gainTime_;
    /// <summary>
    /// 获得时间
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long GainTime {
      get { return gainTime_; }
      set {
        gainTime_ = value;
      }
    }

    /// <summary>Field number for the "is_new" field.</summary>
    public const int IsNewFieldNumber = 9;
    private int isNew_;
    /// <summary>
    /// 新的标记
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsNew {
      get { return isNew_; }
      set {
        isNew_ = value;
      }
    }

    /// <summary>Field number for the "strength" field.</summary>
    public const int StrengthFieldNumber = 10;
    /// <summary>
    /// This flat value is added after the per-level growth in GetCurrentStrength. Stamina and
    /// Tenacity play the same part for their own stats.
    /// </summary>
    private int strength_;
    /// <summary>
    /// 升级带来的属性值
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Strength {
      get { return strength_; }
      set {
        strength_ = value;
      }
    }

    /// <summary>Field number for the "stamina" field.</summary>
    public const int StaminaFieldNumber = 11;
    private int stamina_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Stamina {
      get { return stamina_; }
      set {
        stamina_ = value;
      }
    }

    /// <summary>Field number for the "tenacity" field.</summary>
    public const int TenacityFieldNumber = 12;
    private int tenacity_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Tenacity {
      get { return tenacity_; }
      set {
        tenacity_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as WeaponInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(WeaponInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (WeaponId != other.WeaponId) return false;
      if (WeaponConfigId != other.WeaponConfigId) return false;
      if (InitRare != other.InitRare) return false;
      if (WeaponLevel != other.WeaponLevel) return false;
      if (HeroId != other.HeroId) return false;
      if (!SecondAttr.Equals(other.SecondAttr)) return false;
      if (GainTime != other.GainTime) return false;
      if (IsNew != other.IsNew) return false;
      if (Strength != other.Strength) return false;
      if (Stamina != other.Stamina) return false;
      if (Tenacity != other.Tenacity) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (WeaponId != 0L) hash ^= WeaponId.GetHashCode();
      if (WeaponConfigId != 0) hash ^= WeaponConfigId.GetHashCode();
      if (InitRare != 0) hash ^= InitRare.GetHashCode();
      if (WeaponLevel != 0) hash ^= WeaponLevel.GetHashCode();
      if (HeroId != 0L) hash ^= HeroId.GetHashCode();
      hash ^= SecondAttr.GetHashCode();
      if (GainTime != 0L) hash ^= GainTime.GetHashCode();
      if (IsNew != 0) hash ^= IsNew.GetHashCode();
      if (Strength != 0) hash ^= Strength.GetHashCode();
      if (Stamina != 0) hash ^= Stamina.GetHashCode();
      if (Tenacity != 0) hash ^= Tenacity.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (WeaponId != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(WeaponId);
      }
      if (WeaponConfigId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(WeaponConfigId);
      }
      if (InitRare != 0) {
        // Tag 24 = (3 << 3) | 0, a varint for field 3. Rarity 0 is not written and reads back as
        // 0.
        output.WriteRawTag(24);
        output.WriteInt32(InitRare);
      }
      if (WeaponLevel != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(WeaponLevel);
      }
      if (HeroId != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(HeroId);
      }
      // Each key/value pair is written as its own entry under tag 50. An empty map writes nothing.
      secondAttr_.WriteTo(output, _map_secondAttr_codec);
      if (GainTime != 0L) {
        output.WriteRawTag(64);
        output.WriteInt64(GainTime);
      }
      if (IsNew != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(IsNew);
      }
      if (Strength != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(Strength);
      }
      if (Stamina != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(Stamina);
      }
      if (Tenacity != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(Tenacity);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (WeaponId != 0L) {
        // The 1 is the tag byte. All tags in this message are below 128, so each one is a single
        // varint byte.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(WeaponId);
      }
      if (WeaponConfigId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WeaponConfigId);
      }
      if (InitRare != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(InitRare);
      }
      if (WeaponLevel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WeaponLevel);
      }
      if (HeroId != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(HeroId);
      }
      size += secondAttr_.CalculateSize(_map_secondAttr_codec);
      if (GainTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(GainTime);
      }
      if (IsNew != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsNew);
      }
      if (Strength != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Strength);
      }
      if (Stamina != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Stamina);
      }
      if (Tenacity != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Tenacity);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(WeaponInfo other) {
      if (other == null) {
        return;
      }
      if (other.WeaponId != 0L) {
        WeaponId = other.WeaponId;
      }
      if (other.WeaponConfigId != 0) {
        WeaponConfigId = other.WeaponConfigId;
      }
      if (other.InitRare != 0) {
        InitRare = other.InitRare;
      }
      if (other.WeaponLevel != 0) {
        WeaponLevel = other.WeaponLevel;
      }
      if (other.HeroId != 0L) {
        HeroId = other.HeroId;
      }
      // The entries are added on top of any that already exist.
      secondAttr_.Add(other.secondAttr_);
      if (other.GainTime != 0L) {
        GainTime = other.GainTime;
      }
      if (other.IsNew != 0) {
        IsNew = other.IsNew;
      }
      if (other.Strength != 0) {
        Strength = other.Strength;
      }
      if (other.Stamina != 0) {
        Stamina = other.Stamina;
      }
      if (other.Tenacity != 0) {
        Tenacity = other.Tenacity;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at end of input. Each later value for a scalar field overwrites the
      // earlier one.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            WeaponId = input.ReadInt64();
            break;
          }
          case 16: {
            WeaponConfigId = input.ReadInt32();
            break;
          }
          case 24: {
            InitRare = input.ReadInt32();
            break;
          }
          case 32: {
            WeaponLevel = input.ReadInt32();
            break;
          }
          case 40: {
            HeroId = input.ReadInt64();
            break;
          }
          case 50: {
            // Tag 50 carries one map entry at a time, so a map with n keys arrives as n separate
            // tag-50 records.
            secondAttr_.AddEntriesFrom(input, _map_secondAttr_codec);
            break;
          }
          case 64: {
            GainTime = input.ReadInt64();
            break;
          }
          case 72: {
            IsNew = input.ReadInt32();
            break;
          }
          case 80: {
            Strength = input.ReadInt32();
            break;
          }
          case 88: {
            Stamina = input.ReadInt32();
            break;
          }
          case 96: {
            Tenacity = input.ReadInt32();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Replaces the attribute map with the source's entries, and copies each scalar only when the
    /// source value is nonzero. So a source HeroId of 0 keeps the old HeroId, and IsEquiped keeps
    /// its previous answer.
    /// </summary>
    public void Parse(WeaponInfo other) {
      if (other == null) {
          return;
       }
       if (other.WeaponId != 0L) {
         WeaponId = other.WeaponId;
       }
       if (other.WeaponConfigId != 0) {
         WeaponConfigId = other.WeaponConfigId;
       }
       if (other.InitRare != 0) {
         InitRare = other.InitRare;
       }
       if (other.WeaponLevel != 0) {
         WeaponLevel = other.WeaponLevel;
       }
       if (other.HeroId != 0L) {
         HeroId = other.HeroId;
       }
       // The map is cleared first, so after the Add it holds exactly the source's entries and none
       // left over from before.
       secondAttr_.Clear();
      
       secondAttr_.Add(other.secondAttr_);
       if (other.GainTime != 0L) {
         GainTime = other.GainTime;
       }
       if (other.IsNew != 0) {
         IsNew = other.IsNew;
       }
       if (other.Strength != 0) {
         Strength = other.Strength;
       }
       if (other.Stamina != 0) {
         Stamina = other.Stamina;
       }
       if (other.Tenacity != 0) {
         Tenacity = other.Tenacity;
       }
     }

    /// <summary>
    /// 获取该武器的配置
    /// </summary>
    /// <returns></returns>
    public WeaponBasic getWeaponBasic()
        {
            // The config row is looked up by the stored config id. The callers below treat a null
            // result as missing config and return 0.
            return GdsManager.Instance.GetGds<GdsWeaponBasic>().GetItemById(this.weaponConfigId_);
        }

        /// <summary>
        /// 获取该武器升级带来的力量加成
        /// </summary>
        /// <returns></returns>
        public int GetStrengthUp()
        {
            WeaponBasic cfg = this.getWeaponBasic();
            // Rarity is used as a 1-based index, so any rarity below 1 gives no bonus.
            if (cfg == null || this.initRare_ < 1)
                return 0;

            // For example, with InitRare 3 and five StrengthUp entries the result is
            // StrengthUp[2]; with only two entries it is 0 instead of going out of range.
            return cfg.StrengthUp.Count < this.initRare_ ? 0 : cfg.StrengthUp[this.initRare_ - 1];
        }

        /// <summary>
        /// 获取该武器升级带来的耐力加成
        /// </summary>
        /// <returns></returns>
        public int GetStaminaUp()
        {
            WeaponBasic cfg = this.getWeaponBasic();
            // The same rarity rules as GetStrengthUp apply, here to the StaminaUp list.
            if (cfg == null || this.initRare_ < 1)
                return 0;

            return cfg.StaminaUp.Count < this.initRare_ ? 0 : cfg.StaminaUp[this.initRare_ - 1];
        }

        /// <summary>
        /// 获取该武器升级带来的韧性加成
        /// </summary>
        /// <returns></returns>
        public int GetTenacityUp()
        {
            WeaponBasic cfg = this.getWeaponBasic();
            // The same rarity rules as GetStrengthUp apply, here to the TenacityUp list.
            if (cfg == null || this.initRare_ < 1)
                return 0;

            return cfg.TenacityUp.Count < this.initRare_ ? 0 : cfg.TenacityUp[this.initRare_ - 1];
        }

        /// <summary>
        /// 是否已装备了英雄
        /// </summary>
        /// <returns></returns>
        public bool IsEquiped()
        {
            // Only a positive hero id counts as equipped; 0 and negative values do not.
            return this.heroId_ > 0;
        }

        /// <summary>
        /// 通过附加属性id得到属性列表
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public WeaponAdditiveAtbList GetCurAdditiveAtbByEffectId(int id)
        {
            // This ignores the weapon's own fields and looks up the given id directly in the
            // additive attribute table.
            return GdsManager.Instance.GetGds<GdsWeaponAdditiveAtbList>().GetItemById(id);
        }

        /// <summary>
        /// 获取武器的品质名称
        /// </summary>
        /// <returns></returns>
        public string GetQualityName()
        {
            return GetQualityName(this.initRare_);
        }

        public string GetQualityName(int rare)
        {
            string name = string.Empty;
            // Rarities 2 through 5 map to localized color names. Any other value, including 1 and
            // 0, returns an empty string.
            switch (rare)
            {
                case 2:
                    name = LangUtil.GetString("UI_Filter_Green");
                    break;
                case 3:
                    name = LangUtil.GetString("UI_Filter_Blue");
                    break;
                case 4:
                    name = LangUtil.GetString("UI_Filter_Purple");
                    break;
                case 5:
                    name = LangUtil.GetString("UI_Filter_Orange");
                    break;
            }
            return name;
        }

        /// <summary>
        /// 获取该武器当前力量
        /// </summary>
        /// <returns></returns>
        public int GetCurrentStrength()
        {
            // Per-level growth plus the flat bonus: for example, level 4 with StrengthUp 10 and
            // Strength 7 gives 4 × 10 + 7 = 47. With a missing config, only the flat bonus is
            // left.
            return this.weaponLevel_ * this.GetStrengthUp() + this.strength_;
        }

        /// <summary>
        /// 获取该武器当前的耐力
        /// </summary>
        /// <returns></returns>
        public int GetCurrentStamia()
        {
            // The same formula as strength, using the stamina growth and the flat Stamina value.
            return this.weaponLevel_ * this.GetStaminaUp() + this.stamina_;
        }

        /// <summary>
        /// 获取该武器当前的韧性
        /// </summary>
        /// <returns></returns>
        public int GetCurrentTenacity()
        {
            // The same formula as strength, using the tenacity growth and the flat Tenacity value.
            return this.weaponLevel_ * this.GetTenacityUp() + this.tenacity_;
        }

        /// <summary>
        /// 当前战力
        /// </summary>
        /// <returns></returns>
        public int GetCurrentPower()
        {
            WeaponBasic cfg = this.getWeaponBasic();
            if (cfg == null)
                return 0;

            // The 1-based rarity is turned into an index into the power lists. A rarity above the
            // list length uses the last entry; for example, 3 entries with InitRare 5 gives index
            // 2.
            int realRare = this.initRare_ > cfg.WeaponBasePower.Count ? cfg.WeaponBasePower.Count - 1 : this.initRare_ - 1;
            // A rarity of 0 or below would give a negative index, so it is raised to 0: InitRare 0
            // gives -1, which becomes 0.
            realRare = realRare < 0 ? 0 : realRare;
            // UpgratePower is read at the same index as WeaponBasePower. For example, base 100,
            // upgrade 15 and level 4 give 100 + 15 × 4 = 160.
            return cfg.WeaponBasePower[realRare] + cfg.UpgratePower[realRare] * this.weaponLevel_;
        }
    }

}
